/// <summary>
/// Turns a table row of strings into an ID and buff and debuff atlas and icon names. Column gives
/// each index, and the Comment field is skipped. Only the ID is converted to a number, with
/// Convert.ToInt32, and the other fields are kept as strings.
/// </summary>
public class BuffIconInfo
{
    public enum Column
    {
        ID = 0,
        Comment,
        BuffIconAtlas,
        BuffIcon,
        DebuffIconAtlas,
        DebuffIcon,
        Count,
    }
    
        
    public int ID;
    public string BuffIconAtlas;
    public string BuffIcon;
    public string DebuffIconAtlas;
    public string DebuffIcon;

    public BuffIconInfo(string[] arrInfo)
    {
        ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
        BuffIconAtlas = arrInfo[(int)Column.BuffIconAtlas];
        BuffIcon = arrInfo[(int)Column.BuffIcon];
        DebuffIconAtlas = arrInfo[(int)Column.DebuffIconAtlas];
        DebuffIcon = arrInfo[(int)Column.DebuffIcon];
    }
}
