/*
 * Turns one table row of strings into an attendance day, reward type and amount. Column gives each
 * field's index, and the Comment field is not read. Convert.ToInt32 throws on a non-numeric field.
 */
using WelviVik;

public class AttendanceInfo
{
    public enum Column
    {
        Day = 0,
        RewardType,
        Amount,
        Comment,
        Count,
    }

    public int Day;
    public ERewardType RewardType;
    public int Amount;

    public AttendanceInfo(string[] arrInfo)
    {
        Day = System.Convert.ToInt32(arrInfo[(int)Column.Day]);

        RewardType = (ERewardType)(System.Convert.ToInt32(arrInfo[(int)Column.RewardType]));
        Amount = System.Convert.ToInt32(arrInfo[(int)Column.Amount]);
    }
}
