/*
 * Parses one summon table row into an ID, a description and five fixed summon slots. Each slot
 * holds the summoned ID, amount, spawn type, X and Z spawn position, and duration. The row repeats
 * one six-column block per slot after the first two columns. MonsterGroupID is not a column of its
 * own but a copy of the row ID.
 */
using UnityEngine;
using System;
using System.Globalization;

public class SummonInfo
{
    /// <summary>
    /// Member values are column indexes: slot n, counting from 0, starts at 2 + 6 * n. So Summon3ID
    /// is 2 + 12 = 14, and ColumnCount is 32. Inserting a column shifts every later index.
    /// </summary>
    public enum Column
    {
        ID = 0,
        Description,
        Summon1ID,
        Summon1Amount,
        Summon1SpawnType,
        Summon1SpawnPositionX,
        Summon1SpawnPositionZ,
        Summon1Duration,
        Summon2ID,
        Summon2Amount,
        Summon2SpawnType,
        Summon2SpawnPositionX,
        Summon2SpawnPositionZ,
        Summon2Duration,
        Summon3ID,
        Summon3Amount,
        Summon3SpawnType,
        Summon3SpawnPositionX,
        Summon3SpawnPositionZ,
        Summon3Duration,        
        Summon4ID,
        Summon4Amount,
        Summon4SpawnType,
        Summon4SpawnPositionX,
        Summon4SpawnPositionZ,
        Summon4Duration,
        Summon5ID,
        Summon5Amount,
        Summon5SpawnType,
        Summon5SpawnPositionX,
        Summon5SpawnPositionZ,
        Summon5Duration,
        ColumnCount,
    }

    public int ID;
    /// <summary>
    /// Holds the Description column exactly as read.
    /// </summary>
    public string Desctiption;
    public int MonsterGroupID;
    /// <summary>
    /// SummonOption is a value type, so the constructor writes each field straight into the array
    /// element. A copy taken out of the array would not carry later edits back.
    /// </summary>
    public struct SummonOption
    {
        public int SummonID;
        public uint SummonAmount;
        public Constants.SummonSpawnType SummonSpawnType;
        public float SummonSpawnPositionX;
        public float SummonSpawnPositionZ;
        public int SummonDuration;
    }
    /// <summary>
    /// Always five slots, one per six-column block. Every slot is parsed, with no check for empty
    /// entries.
    /// </summary>
    public SummonOption[] SummonOptions = new SummonOption[5];

    /// <summary>
    /// Expects at least 32 values; a shorter array throws IndexOutOfRangeException at the first
    /// missing index.
    /// </summary>
    public SummonInfo(string[] arrInfo)
    {
        ID = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.ID]);
        Desctiption = arrInfo[(int)SummonInfo.Column.Description];
        MonsterGroupID = ID;
        SummonOptions[0].SummonID = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon1ID]);
        // Convert.ToUInt32 throws OverflowException on a negative amount, so amounts must be 0 or
        // more.
        SummonOptions[0].SummonAmount = Convert.ToUInt32(arrInfo[(int)SummonInfo.Column.Summon1Amount]);
        // The spawn type is cast without validation, so a number outside the enum is kept as it
        // is.
        SummonOptions[0].SummonSpawnType = (Constants.SummonSpawnType)Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon1SpawnType]);
        // Convert.ToSingle parses with the invariant culture, so the table's "." decimals read the
        // same whatever the device locale.
        SummonOptions[0].SummonSpawnPositionX = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon1SpawnPositionX], CultureInfo.InvariantCulture);
        SummonOptions[0].SummonSpawnPositionZ = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon1SpawnPositionZ], CultureInfo.InvariantCulture);
        // Durations are parsed as whole numbers, unlike the float positions.
        SummonOptions[0].SummonDuration = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon1Duration]);
        // Slots 1 to 4 repeat the slot 0 pattern, each reading its own column block.
        SummonOptions[1].SummonID = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon2ID]);
        SummonOptions[1].SummonAmount = Convert.ToUInt32(arrInfo[(int)SummonInfo.Column.Summon2Amount]);
        SummonOptions[1].SummonSpawnType = (Constants.SummonSpawnType)Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon2SpawnType]);
        SummonOptions[1].SummonSpawnPositionX = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon2SpawnPositionX], CultureInfo.InvariantCulture);
        SummonOptions[1].SummonSpawnPositionZ = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon2SpawnPositionZ], CultureInfo.InvariantCulture);
        SummonOptions[1].SummonDuration = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon2Duration]);
        SummonOptions[2].SummonID = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon3ID]);
        SummonOptions[2].SummonAmount = Convert.ToUInt32(arrInfo[(int)SummonInfo.Column.Summon3Amount]);
        SummonOptions[2].SummonSpawnType = (Constants.SummonSpawnType)Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon3SpawnType]);
        SummonOptions[2].SummonSpawnPositionX = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon3SpawnPositionX], CultureInfo.InvariantCulture);
        SummonOptions[2].SummonSpawnPositionZ = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon3SpawnPositionZ], CultureInfo.InvariantCulture);
        SummonOptions[2].SummonDuration = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon3Duration]);
        SummonOptions[3].SummonID = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon4ID]);
        SummonOptions[3].SummonAmount = Convert.ToUInt32(arrInfo[(int)SummonInfo.Column.Summon4Amount]);
        SummonOptions[3].SummonSpawnType = (Constants.SummonSpawnType)Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon4SpawnType]);
        SummonOptions[3].SummonSpawnPositionX = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon4SpawnPositionX], CultureInfo.InvariantCulture);
        SummonOptions[3].SummonSpawnPositionZ = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon4SpawnPositionZ], CultureInfo.InvariantCulture);
        SummonOptions[3].SummonDuration = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon4Duration]);
        SummonOptions[4].SummonID = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon5ID]);
        SummonOptions[4].SummonAmount = Convert.ToUInt32(arrInfo[(int)SummonInfo.Column.Summon5Amount]);
        SummonOptions[4].SummonSpawnType = (Constants.SummonSpawnType)Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon5SpawnType]);
        SummonOptions[4].SummonSpawnPositionX = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon5SpawnPositionX], CultureInfo.InvariantCulture);
        SummonOptions[4].SummonSpawnPositionZ = Convert.ToSingle(arrInfo[(int)SummonInfo.Column.Summon5SpawnPositionZ], CultureInfo.InvariantCulture);
        SummonOptions[4].SummonDuration = Convert.ToInt32(arrInfo[(int)SummonInfo.Column.Summon5Duration]);
    }
}
