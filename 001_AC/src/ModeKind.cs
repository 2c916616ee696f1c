/// <summary>
/// The rule set an InGameMode plays by: Mode_Stage for the base InGameMode, Mode_WorldBoss for
/// WorldBossMode.
/// </summary>
public enum ModeKind
{
    Mode_Stage = 0,
    Mode_WorldBoss,
}
