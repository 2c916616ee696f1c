/// <summary>
/// The rule set an InGameMode plays by. Mode_Stage is the campaign rules of the base InGameMode;
/// the others belong to the subclasses that report them.
/// </summary>
public enum ModeKind
{
    Mode_Stage = 0,
    Mode_WorldBoss,
    Mode_InfinityWar,
    Mode_Goblin,
}
