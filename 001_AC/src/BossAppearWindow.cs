/// <summary>
/// Shows a boss name: Init finds the name label, and SetInfo writes the given text to it.
/// </summary>
public class BossAppearWindow : BaseWindow
{
    private UILabel m_Name;

    protected override void Init()
    {
        base.Init();
        m_Name = transform.Find("Root/LabelName").GetComponent<UILabel>();
    }

    public void SetInfo(string name)
    {
        m_Name.text = name;
    }
}
