/// <summary>
/// Lists three champion states, numbered 0 to 2 in declaration order.
/// </summary>
public enum ChampStatusType
{
    Champ_Original = 0,
    Champ_Helper,
    Champ_Transform
}
