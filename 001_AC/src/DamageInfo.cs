/// <summary>
/// Value type pairing a skill ID and object name with a float time.
/// </summary>
public struct DamageInfo
{
    public int SkillID;
    public float Time;
    public string ObjectName;
}
