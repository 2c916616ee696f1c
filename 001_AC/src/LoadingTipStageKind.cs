/// <summary>
/// Stage kinds for loading tips; Kind_None is 0, the enum's default value.
/// </summary>
public enum LoadingTipStageKind
{
    Kind_None,
    Kind_General,
    Kind_Tower,
    Kind_Arena,
    Kind_WBoss,
    Kind_Scenario,
    Kind_Prologue,
    Kind_FixedStage,
    Kind_Week,
    Kind_CutScene,
}
