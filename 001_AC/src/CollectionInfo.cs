/*
 * Parses one row of collection data, given as strings, into typed fields, reading each value at
 * the index its Column entry names. The fourteen slot columns are read in order into SortedIdList,
 * so list position 0 is Slot1.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CollectionInfo
{
    /// <summary>
    /// Count is 20, the number of entries a row must have; Comment is the only column the
    /// constructor does not read.
    /// </summary>
    public enum Column
    {
        ID = 0,
        CategoryIndex = 1,
        Page = 2,
        Comment = 3,
        Slot1 = 4,
        Slot2 = 5,
        Slot3 = 6,
        Slot4 = 7,
        Slot5 = 8,
        Slot6 = 9,
        Slot7 = 10,
        Slot8 = 11,
        Slot9 = 12,
        Slot10 = 13,
        Slot11 = 14,
        Slot12 = 15,
        Slot13 = 16,
        Slot14 = 17,
        RewardType = 18,
        RewardValue = 19,
        Count
    }
    public int ID;
    public CollectionManager.Category CategoryIndex;
    public int Page;
    public int RewardType;
    public int RewardValue;
    public List<int> SortedIdList = new List<int>();

    public CollectionInfo()
    {
    }

    public CollectionInfo(string[] arrInfo)
    {
        // Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for a null
        // entry; a row shorter than Count throws IndexOutOfRangeException.
        ID = Convert.ToInt32(arrInfo[(int)Column.ID]);
        // The integer is cast to the enum without a range check, so an unknown number is stored as
        // it is.
        CategoryIndex = (CollectionManager.Category)Convert.ToInt32(arrInfo[(int)Column.CategoryIndex]);
        Page = Convert.ToInt32(arrInfo[(int)Column.Page]);
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot1]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot2]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot3]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot4]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot5]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot6]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot7]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot8]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot9]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot10]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot11]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot12]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot13]));
        SortedIdList.Add(Convert.ToInt32(arrInfo[(int)Column.Slot14]));
        RewardType = Convert.ToInt32(arrInfo[(int)Column.RewardType]);
        RewardValue = Convert.ToInt32(arrInfo[(int)Column.RewardValue]);
    }
}
