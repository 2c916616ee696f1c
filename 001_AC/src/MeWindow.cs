/*
 * Shows the player's name and thumbnail and opens the attendance window on request. Init caches
 * the label and sprite by child path; the thumbnail comes from an ActorInfo, either passed
 * directly or looked up by proto ID through ActorManager.
 */
using UnityEngine;

public class MeWindow : BaseWindow
{
	private UILabel lblMyName;
	private UISprite sprMyThum;

	protected override void Init()
	{
		base.Init();

		lblMyName = transform.Find("LabelMyname").GetComponent<UILabel>();
		sprMyThum = transform.Find("MyThumb").GetComponent<UISprite>();
	}
	public void SetMyThumb(uint ProtoID)
	{
		// Proto ID 0, a null ActorInfo or an empty name leave the current display unchanged.
		if (ProtoID == 0)
			return;
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(ProtoID);

		SetMyThumb(actorInfo);
	}
	/// <summary>
	/// 자신의 Thum을 설정하는 함수
	/// </summary>
	/// <param name="actorInfo"></param>
	public void SetMyThumb(ActorInfo actorInfo)
	{
		if (actorInfo == null) return;

		sprMyThum.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
		sprMyThum.spriteName = actorInfo.ThumbnailIcon;
	}

	/// <summary>
	/// 플레이어의 이름을 설정하는 함수
	/// </summary>
	/// <param name="sName"></param>
	public void SetMyName(string sName)
	{
		if (string.IsNullOrEmpty(sName)) return;
		lblMyName.text = sName;
	}

	public void OnClickAttendance()
	{
		MonoSingleton<UIManager>.Instance.AttendanceWindow.Open(false);
	}
}
