using UnityEngine;

/// <summary>
/// One row of the per-level stat table. Field positions follow StatTableColumn, so the row needs at
/// least 64 fields (ColumnCount) or the constructor throws IndexOutOfRangeException.
/// </summary>
public class StatInfo
{
    public int Level;
    public Constants.RankType ChampGrade;
    public Constants.RankType MinimonGrade;
    /// <summary>
    /// Stat arrays follow the enum's per-group order: [0] HP, [1] AP, [2] Attack, [3] Defense.
    /// </summary>
    public int[] AttackTypeChampStat = new int[4];
    public int[] HybridTypeChampStat = new int[4];
    public int[] DefenseTypeChampStat = new int[4];
    public int[] AttackTypeMinimonStat = new int[4];
    public int[] HybridTypeMinimonStat = new int[4];
    public int[] DefenseTypeMinimonStat = new int[4];
    /// <summary>
    /// Attribute arrays follow the enum order: [0] Nature, [1] Cold, [2] Dark, [3] Light, [4] Fire.
    /// </summary>
    public int[] ChampAttribute = new int[5];
    public int[] MinimonAttribute = new int[5];
    public int[] MonsterStat = new int[4];
    public int[] MonsterAttribute = new int[5];
    public int[] MidBossStat = new int[4];
    public int[] MidBossAttribute = new int[5];
    public int[] BossStat = new int[4];
    public int[] BossAttribute = new int[5];

    /// <summary>
    /// Convert.ToInt32 throws FormatException on non-numeric text, such as an empty cell, and
    /// OverflowException outside the int range. A null field reads as 0.
    /// </summary>
    public StatInfo(string[] arrInfo)
    {
        Level = System.Convert.ToInt32(arrInfo[0]);
        // The grade cells are cast straight to RankType with no range check, so an undefined
        // number becomes an unnamed enum value instead of an error.
        ChampGrade = (Constants.RankType)System.Convert.ToInt32(arrInfo[1]);
        MinimonGrade = (Constants.RankType)System.Convert.ToInt32(arrInfo[2]);
        // Each group's start column is its first enum member. For example, AttackTypeChampHP is 3,
        // so the Attack value sits at 3 + 2 = 5.
        AttackTypeChampStat[0] = System.Convert.ToInt32(arrInfo[3]);
        AttackTypeChampStat[1] = System.Convert.ToInt32(arrInfo[4]);
        AttackTypeChampStat[2] = System.Convert.ToInt32(arrInfo[5]);
        AttackTypeChampStat[3] = System.Convert.ToInt32(arrInfo[6]);
        HybridTypeChampStat[0] = System.Convert.ToInt32(arrInfo[7]);
        HybridTypeChampStat[1] = System.Convert.ToInt32(arrInfo[8]);
        HybridTypeChampStat[2] = System.Convert.ToInt32(arrInfo[9]);
        HybridTypeChampStat[3] = System.Convert.ToInt32(arrInfo[10]);
        DefenseTypeChampStat[0] = System.Convert.ToInt32(arrInfo[11]);
        DefenseTypeChampStat[1] = System.Convert.ToInt32(arrInfo[12]);
        DefenseTypeChampStat[2] = System.Convert.ToInt32(arrInfo[13]);
        DefenseTypeChampStat[3] = System.Convert.ToInt32(arrInfo[14]);
        ChampAttribute[0] = System.Convert.ToInt32(arrInfo[15]);
        ChampAttribute[1] = System.Convert.ToInt32(arrInfo[16]);
        ChampAttribute[2] = System.Convert.ToInt32(arrInfo[17]);
        ChampAttribute[3] = System.Convert.ToInt32(arrInfo[18]);
        ChampAttribute[4] = System.Convert.ToInt32(arrInfo[19]);
        AttackTypeMinimonStat[0] = System.Convert.ToInt32(arrInfo[20]);
        AttackTypeMinimonStat[1] = System.Convert.ToInt32(arrInfo[21]);
        AttackTypeMinimonStat[2] = System.Convert.ToInt32(arrInfo[22]);
        AttackTypeMinimonStat[3] = System.Convert.ToInt32(arrInfo[23]);
        HybridTypeMinimonStat[0] = System.Convert.ToInt32(arrInfo[24]);
        HybridTypeMinimonStat[1] = System.Convert.ToInt32(arrInfo[25]);
        HybridTypeMinimonStat[2] = System.Convert.ToInt32(arrInfo[26]);
        HybridTypeMinimonStat[3] = System.Convert.ToInt32(arrInfo[27]);
        DefenseTypeMinimonStat[0] = System.Convert.ToInt32(arrInfo[28]);
        DefenseTypeMinimonStat[1] = System.Convert.ToInt32(arrInfo[29]);
        DefenseTypeMinimonStat[2] = System.Convert.ToInt32(arrInfo[30]);
        DefenseTypeMinimonStat[3] = System.Convert.ToInt32(arrInfo[31]);
        MinimonAttribute[0] = System.Convert.ToInt32(arrInfo[32]);
        MinimonAttribute[1] = System.Convert.ToInt32(arrInfo[33]);
        MinimonAttribute[2] = System.Convert.ToInt32(arrInfo[34]);
        MinimonAttribute[3] = System.Convert.ToInt32(arrInfo[35]);
        MinimonAttribute[4] = System.Convert.ToInt32(arrInfo[36]);
        // Monster, mid-boss and boss blocks each take nine columns, four stats then five
        // attributes. That puts Monster at 37, MidBoss at 46 and Boss at 55.
        MonsterStat[0] = System.Convert.ToInt32(arrInfo[37]);
        MonsterStat[1] = System.Convert.ToInt32(arrInfo[38]);
        MonsterStat[2] = System.Convert.ToInt32(arrInfo[39]);
        MonsterStat[3] = System.Convert.ToInt32(arrInfo[40]);
        MonsterAttribute[0] = System.Convert.ToInt32(arrInfo[41]);
        MonsterAttribute[1] = System.Convert.ToInt32(arrInfo[42]);
        MonsterAttribute[2] = System.Convert.ToInt32(arrInfo[43]);
        MonsterAttribute[3] = System.Convert.ToInt32(arrInfo[44]);
        MonsterAttribute[4] = System.Convert.ToInt32(arrInfo[45]);
        MidBossStat[0] = System.Convert.ToInt32(arrInfo[46]);
        MidBossStat[1] = System.Convert.ToInt32(arrInfo[47]);
        MidBossStat[2] = System.Convert.ToInt32(arrInfo[48]);
        MidBossStat[3] = System.Convert.ToInt32(arrInfo[49]);
        MidBossAttribute[0] = System.Convert.ToInt32(arrInfo[50]);
        MidBossAttribute[1] = System.Convert.ToInt32(arrInfo[51]);
        MidBossAttribute[2] = System.Convert.ToInt32(arrInfo[52]);
        MidBossAttribute[3] = System.Convert.ToInt32(arrInfo[53]);
        MidBossAttribute[4] = System.Convert.ToInt32(arrInfo[54]);
        BossStat[0] = System.Convert.ToInt32(arrInfo[55]);
        BossStat[1] = System.Convert.ToInt32(arrInfo[56]);
        BossStat[2] = System.Convert.ToInt32(arrInfo[57]);
        BossStat[3] = System.Convert.ToInt32(arrInfo[58]);
        BossAttribute[0] = System.Convert.ToInt32(arrInfo[59]);
        BossAttribute[1] = System.Convert.ToInt32(arrInfo[60]);
        BossAttribute[2] = System.Convert.ToInt32(arrInfo[61]);
        BossAttribute[3] = System.Convert.ToInt32(arrInfo[62]);
        BossAttribute[4] = System.Convert.ToInt32(arrInfo[63]);
    }

    /// <summary>
    /// Column indexes for the stat table. Inserting or reordering a member shifts every later
    /// index, and the hard-coded indexes in the constructor must be moved to match.
    /// </summary>
    public enum StatTableColumn
    {
        Level = 0,
        ChampGrade,
        MinimonGrade,
        AttackTypeChampHP,
        AttackTypeChampAP,
        AttackTypeChampAttack,
        AttackTypeChampDefense,
        HybridTypeChampHP,
        HybridTypeChampAP,
        HybridTypeChampAttack,
        HybridTypeChampDefense,
        DefenseTypeChampHP,
        DefenseTypeChampAP,
        DefenseTypeChampAttack,
        DefenseTypeChampDefense,
        ChampNatureAttribute,
        ChampColdAttribute,
        ChampDarkAttribute,
        ChampLightAttribute,
        ChampFireAttribute,
        AttackTypeMinimonHP,
        AttackTypeMinimonAP,
        AttackTypeMinimonAttack,
        AttackTypeMinimonDefense,
        HybridTypeMinimonHP,
        HybridTypeMinimonAP,
        HybridTypeMinimonAttack,
        HybridTypeMinimonDefense,
        DefenseTypeMinimonHP,
        DefenseTypeMinimonAP,
        DefenseTypeMinimonAttack,
        DefenseTypeMinimonDefense,
        MinimonNatureAttribute,
        MinimonColdAttribute,
        MinimonDarkAttribute,
        MinimonLightAttribute,
        MinimonFireAttribute,
        MonsterHP,
        MonsterAP,
        MonsterAttack,
        MonsterDefense,
        MonsterNatureAttribute,
        MonsterColdAttribute,
        MonsterDarkAttribute,
        MonsterLightAttribute,
        MonsterFireAttribute,
        MidBossHP,
        MidBossAP,
        MidBossAttack,
        MidBossDefense,
        MidBossNatureAttribute,
        MidBossColdAttribute,
        MidBossDarkAttribute,
        MidBossLightAttribute,
        MidBossFireAttribute,
        BossHP,
        BossAP,
        BossAttack,
        BossDefense,
        BossNatureAttribute,
        BossColdAttribute,
        BossDarkAttribute,
        BossLightAttribute,
        BossFireAttribute,

        ColumnCount
    }
}
