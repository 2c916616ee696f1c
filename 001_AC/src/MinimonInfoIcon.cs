using UnityEngine;

/// <summary>
/// 미니몬 정보를 보여주기 위한 아이콘. 
/// </summary>
public class MinimonInfoIcon : MonoBehaviour
{
	public UILabel Level;
	public UILabel ELevel;
	public UISprite Type;
	public UISprite Attribute;
	public UISprite Portrait;
	public GameObject Empty;
	public GameObject BG;

	/// <summary>
	/// UI 연출 / 캐릭터 정보 나오도록
	/// </summary>
	/// <param name="level">Level.</param>
	/// <param name="eLevel">E level.</param>
	/// <param name="actorInfo">Actor info.</param>
	public void SetInfo(uint level, uint eLevel, ActorInfo actorInfo)
	{
		// A null actor leaves every widget unchanged, including the Empty and BG objects.
		if(actorInfo == null) return;

		// 레벨
		if (Level != null) Level.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString (StringTableId.UI_Level_Lv), level);
		// E 레벨.
		if (ELevel != null) ELevel.text = MonoSingleton<UIManager>.Instance.GetReinforcementString((int)eLevel, actorInfo.MaxReinforceLevel, true);
		// Type
		if (Type != null) Type.spriteName = MonoSingleton<UIManager>.Instance.GetCategorySpriteName(actorInfo.Category, false);
		// 속성
		if (Attribute != null) Attribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);
		// 포트레잇..?
		if (Portrait != null) 
		{
			Portrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
			Portrait.spriteName = actorInfo.ThumbnailIcon;
		}
		// Empty
		if (Empty != null) Empty.SetActive(false);
		// BG
		if (BG != null) BG.SetActive(false);
	}

	/// <summary>
	/// 빈 칸이라는 연출.
	/// </summary>
	public void SetEmpty()
	{
		// 레벨
		if (Level != null) Level.gameObject.SetActive(false);
		// E 레벨.
		if (ELevel != null) ELevel.gameObject.SetActive(false);
		// Type
		if (Type != null) Type.gameObject.SetActive(false);
		// 속성
		if (Attribute != null) Attribute.gameObject.SetActive(false);
	}
}
