/*
 * Holds one owned character as plain fields copied from the login record, so later replies can
 * change them in place. All fields except Serial are EncUInt. SetInfo copies each field across
 * once and does nothing else.
 */
using AvoEx.EncryptType;
using AC;

/// <summary>
/// 로그인 때 받은 캐릭터(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER)의 값을 고칠 수 있게 옮겨 담는다.
/// 레벨, 경험치, 장비 강화는 서버 응답마다 여기서 바뀐다.
/// </summary>
public class CharacterInfoWrapper
{
	public ulong Serial;
	/// <summary>
	/// Id selects the ActorInfo table row. A Transformer's cloned character gets the transformer's
	/// table id written here.
	/// </summary>
	public EncUInt Id;
	public EncUInt Lv;
	public EncUInt ELv;
	public EncUInt Exp;
	public EncUInt EBonus;
	public EncUInt WeaponId;
	public EncUInt WeaponELv;
	public EncUInt WeaponEBonus;
	public EncUInt ArmorId;
	public EncUInt ArmorELv;
	public EncUInt ArmorEBonus;
	public EncUInt AccessoryId;
	public EncUInt AccessoryELv;
	public EncUInt AccessoryEBonus;
	public EncUInt SoulStoneId;

	public void SetInfo(P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER character)
	{
		Serial = character.Serial;
		Id = character.Id;
		Lv = character.Lv;
		ELv = character.ELv;
		Exp = character.Exp;
		EBonus = character.EBonus;
		WeaponId = character.WeaponId;
		WeaponELv = character.WeaponELv;
		WeaponEBonus = character.WeaponEBonus;
		ArmorId = character.ArmorId;
		ArmorELv = character.ArmorELv;
		ArmorEBonus = character.ArmorEBonus;
		AccessoryId = character.AccessoryId;
		AccessoryELv = character.AccessoryELv;
		AccessoryEBonus = character.AccessoryEBonus;
		SoulStoneId = character.SoulStoneId;
	}
}
