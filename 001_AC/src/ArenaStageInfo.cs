/*
 * Builds an arena stage record from one table row of strings. Integers are parsed directly, the
 * four damage-ramp values are parsed as invariant-culture floats, and the record is then tagged as
 * an arena stage.
 */
using System;
using System.Globalization;

public class ArenaStageInfo : BaseStageInfo
{
    /// <summary>
    /// Each member's value is the column index the constructor reads, so this order must match the
    /// table layout. Count equals seven.
    /// </summary>
    public enum Column
    {
        ID = 0,
        SceneName,
        Stamina,
        DamageIncreaseStartTime,
        DamageIncreaseInterval,
        DamageIncreaseValue,
        DamageIncreaseMax,

        Count,
    }
    public string SceneName;
    public int Stamina;
    public float DamageIncreaseStartTime;
    public float DamageIncreaseInterval;
    public float DamageIncreaseValue;
    public float DamageIncreaseMax;

    public ArenaStageInfo(string[] arrInfo)
    {
        ID = Convert.ToInt32(arrInfo[(int)Column.ID]);
        SceneName = arrInfo[(int)Column.SceneName];
        Stamina = Convert.ToInt32(arrInfo[(int)Column.Stamina]);
        DamageIncreaseStartTime = Convert.ToSingle(arrInfo[(int)Column.DamageIncreaseStartTime], CultureInfo.InvariantCulture);
        DamageIncreaseInterval = Convert.ToSingle(arrInfo[(int)Column.DamageIncreaseInterval], CultureInfo.InvariantCulture);
        DamageIncreaseValue = Convert.ToSingle(arrInfo[(int)Column.DamageIncreaseValue], CultureInfo.InvariantCulture);
        DamageIncreaseMax = Convert.ToSingle(arrInfo[(int)Column.DamageIncreaseMax], CultureInfo.InvariantCulture);

        // StageType is set here rather than read from the row, so every record built this way is
        // an arena stage.
        StageType = Constants.StageType.Arena;
    }
}
