/// <summary>
/// Layout choices for loading tips; Layout_None is 0, the enum's default value.
/// </summary>
public enum LoadingTipLayout
{
    Layout_None,
    Layout_Character,
    Layout_ImageTip,
    Layout_WorldView,
    Layout_Scenario,
    Layout_SecretRoom,
    Layout_NoText,
    Layout_Common,
    Layout_CutScene,
}
