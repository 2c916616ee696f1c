/*
 * Turns one row of the stat table, given as string cells, into integer values for one level. A row
 * holds two grades, a four-value stat block for attack, hybrid and defense type champions and
 * minimons, one stat block each for monster, mid boss and boss, and a five-value attribute block
 * for champion, minimon, monster, mid boss and boss. The constructor finds each cell through
 * StatTableColumn, so the member order of that enum is the row layout the table must follow.
 */
using UnityEngine;

public class StatInfo
{
    public int Level;
    /// <summary>
    /// Cast straight from the cell's integer with no range check, so a number that matches no
    /// RankType member is still stored without error.
    /// </summary>
    public Constants.RankType ChampGrade;
    public Constants.RankType MinimonGrade;
    /// <summary>
    /// Every four-slot stat array is indexed 0 HP, 1 AP, 2 Attack, 3 Defense, the order in which
    /// the constructor fills it. The arrays are allocated here, so each slot exists before the
    /// constructor writes to it.
    /// </summary>
    public int[] AttackTypeChampStat = new int[4];
    public int[] HybridTypeChampStat = new int[4];
    public int[] DefenseTypeChampStat = new int[4];
    public int[] AttackTypeMinimonStat = new int[4];
    public int[] HybridTypeMinimonStat = new int[4];
    public int[] DefenseTypeMinimonStat = new int[4];
    /// <summary>
    /// Every five-slot attribute array is indexed 0 Nature, 1 Cold, 2 Dark, 3 Light, 4 Fire,
    /// matching the constructor's fill order.
    /// </summary>
    public int[] ChampAttribute = new int[5];
    public int[] MinimonAttribute = new int[5];
    /// <summary>
    /// Monster, mid boss and boss each have a single stat block and are not split by attack, hybrid
    /// or defense type as champions and minimons are.
    /// </summary>
    public int[] MonsterStat = new int[4];
    public int[] MonsterAttribute = new int[5];
    public int[] MidBossStat = new int[4];
    public int[] MidBossAttribute = new int[5];
    public int[] BossStat = new int[4];
    public int[] BossAttribute = new int[5];

    /// <summary>
    /// arrInfo must hold at least ColumnCount cells, 64, because the last read is BossFireAttribute
    /// at index 63; a shorter row throws IndexOutOfRangeException and extra cells are ignored.
    /// Convert.ToInt32(string) throws FormatException for text that is not a whole number and
    /// OverflowException for a number outside the int range, and returns 0 for a null cell.
    /// </summary>
    public StatInfo(string[] arrInfo)
    {
        // Cells 0 to 2 hold level and the two grades, ahead of every stat block.
        Level = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.Level]);
        ChampGrade = (Constants.RankType)System.Convert.ToInt32(arrInfo[(int)StatTableColumn.ChampGrade]);
        MinimonGrade = (Constants.RankType)System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MinimonGrade]);
        // Champion stats take cells 3 to 14 in three groups of four, attack type first. For
        // example, HybridTypeChampAttack is 3 + 4 + 2 = 9 and lands in HybridTypeChampStat[2].
        AttackTypeChampStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeChampHP]);
        AttackTypeChampStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeChampAP]);
        AttackTypeChampStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeChampAttack]);
        AttackTypeChampStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeChampDefense]);
        HybridTypeChampStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeChampHP]);
        HybridTypeChampStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeChampAP]);
        HybridTypeChampStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeChampAttack]);
        HybridTypeChampStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeChampDefense]);
        DefenseTypeChampStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeChampHP]);
        DefenseTypeChampStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeChampAP]);
        DefenseTypeChampStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeChampAttack]);
        DefenseTypeChampStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeChampDefense]);
        // Champion attributes take cells 15 to 19, Nature first and Fire last, between the
        // champion stats and the minimon stats.
        ChampAttribute[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.ChampNatureAttribute]);
        ChampAttribute[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.ChampColdAttribute]);
        ChampAttribute[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.ChampDarkAttribute]);
        ChampAttribute[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.ChampLightAttribute]);
        ChampAttribute[4] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.ChampFireAttribute]);
        // Minimon stats take cells 20 to 31, following the same attack, hybrid, defense grouping
        // as the champion block.
        AttackTypeMinimonStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeMinimonHP]);
        AttackTypeMinimonStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeMinimonAP]);
        AttackTypeMinimonStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeMinimonAttack]);
        AttackTypeMinimonStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.AttackTypeMinimonDefense]);
        HybridTypeMinimonStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeMinimonHP]);
        HybridTypeMinimonStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeMinimonAP]);
        HybridTypeMinimonStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeMinimonAttack]);
        HybridTypeMinimonStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.HybridTypeMinimonDefense]);
        DefenseTypeMinimonStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeMinimonHP]);
        DefenseTypeMinimonStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeMinimonAP]);
        DefenseTypeMinimonStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeMinimonAttack]);
        DefenseTypeMinimonStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.DefenseTypeMinimonDefense]);
        // Minimon attributes take cells 32 to 36.
        MinimonAttribute[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MinimonNatureAttribute]);
        MinimonAttribute[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MinimonColdAttribute]);
        MinimonAttribute[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MinimonDarkAttribute]);
        MinimonAttribute[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MinimonLightAttribute]);
        MinimonAttribute[4] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MinimonFireAttribute]);
        // Monster values take cells 37 to 45, four stats and then five attributes.
        MonsterStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterHP]);
        MonsterStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterAP]);
        MonsterStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterAttack]);
        MonsterStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterDefense]);
        MonsterAttribute[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterNatureAttribute]);
        MonsterAttribute[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterColdAttribute]);
        MonsterAttribute[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterDarkAttribute]);
        MonsterAttribute[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterLightAttribute]);
        MonsterAttribute[4] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MonsterFireAttribute]);
        // Mid boss values take cells 46 to 54, in the same stat-then-attribute order as the
        // monster block.
        MidBossStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossHP]);
        MidBossStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossAP]);
        MidBossStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossAttack]);
        MidBossStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossDefense]);
        MidBossAttribute[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossNatureAttribute]);
        MidBossAttribute[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossColdAttribute]);
        MidBossAttribute[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossDarkAttribute]);
        MidBossAttribute[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossLightAttribute]);
        MidBossAttribute[4] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.MidBossFireAttribute]);
        // Boss values take cells 55 to 63; BossFireAttribute at 63 is the highest index the
        // constructor reads.
        BossStat[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossHP]);
        BossStat[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossAP]);
        BossStat[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossAttack]);
        BossStat[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossDefense]);
        BossAttribute[0] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossNatureAttribute]);
        BossAttribute[1] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossColdAttribute]);
        BossAttribute[2] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossDarkAttribute]);
        BossAttribute[3] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossLightAttribute]);
        BossAttribute[4] = System.Convert.ToInt32(arrInfo[(int)StatTableColumn.BossFireAttribute]);
    }

    /// <summary>
    /// Column indexes for the stat table. Inserting or reordering a member shifts every later
    /// index, and so the cell the constructor reads for each later member.
    /// </summary>
    public enum StatTableColumn
    {
        /// <summary>
        /// Only Level has an explicit value; every later member is one more than the one before it,
        /// which is how the cell indexes quoted above are derived.
        /// </summary>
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

        /// <summary>
        /// Falls one past BossFireAttribute, so its value, 64, is the number of columns a row has
        /// to supply. The constructor itself never reads it.
        /// </summary>
        ColumnCount
    }
}
