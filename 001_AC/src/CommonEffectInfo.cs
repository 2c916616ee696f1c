/*
 * Holds one row of effect table data. The constructor reads the ID, group ID, prefab path and
 * location from fixed column positions, and Load later fetches the prefab into Resource.
 */
using System;
using UnityEngine;

public class CommonEffectInfo
{
	public int ID;
	
	public int GroupID;

	public string Prefab;

	public string Location;
	
	public GameObject Resource;

	public enum Column
	{
		ID = 0,
		Description = 1,
		GroupID = 2,
		Prefab = 3,
		Location = 4,
		ColumnCount = 5,
	};

	public CommonEffectInfo(string[] arrInfo)
	{
		// Column 1 (Description) is skipped. Convert.ToInt32 throws on text that is not a whole
		// number.
		ID = Convert.ToInt32(arrInfo[(int)Column.ID]);
		GroupID = Convert.ToInt32(arrInfo[(int)Column.GroupID]);
		Prefab = arrInfo[(int)Column.Prefab];
		Location = arrInfo[(int)Column.Location];
		
		Resource = null;
	}

	public void Load()
	{
		Resource = MonoSingleton<ResourceManager>.Instance.Load(Prefab, false);
	}
}
