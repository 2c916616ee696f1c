/// <summary>
/// Fixed limits of the game logic.
/// </summary>
public enum LogicDefine
{
	/// <summary>
	/// Materials one picked object can swap for see-through (InGameCamera restores two per object).
	/// </summary>
	eLC_MaxChangeMaterialNum = 2,
}
