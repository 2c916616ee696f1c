/*
 * Shared enums, a label bundle and helpers for a menu and inventory UI. Most enums end in Count,
 * which equals the number of entries before it. UI_STATS holds three label components for one stat
 * row: FindUI fills them from child paths under a transform, and SetUI writes text into them, so
 * FindUI must run first.
 */
using System;
using UnityEngine;

public static class TMConstants
{
	public enum TOP_MENU
	{
		Char = 0,
		Item,
		Soul,
		Count,
	}

	public enum SUB_MENU
	{
		Compound = 0,
		Evolution,
		Transcendence,
		Disassemble,
		Count,
	}

	public enum INVEN_TYPE
	{
		Inven_Champ = 0,
		Inven_Minim,
		Inven_Items,
		Inven_Souls,
		Inven_Evols,
		Inven_Champ_Material,
		Inven_Minim_Material,
		Inven_Items_Material,
		Inven_Evolution_Material,
		Inven_Compose_Material,
		Count,
	}

	public enum ITEM_SLOT
	{
		Default = 0,
		Slot_1,
		Slot_2,
		Slot_3,
		Count,
	}

	public enum MINIMON_SLOT
	{
		Slot_1 = 0,
		Slot_2,
		Slot_3,
		Count,
	}

	public enum ITEM_STAT
	{
		option_1 = 0,
		option_2,
		option_3,
		Count,
	}

	/// <summary>
	/// Unlike the other enums, the values are explicit and there is no Count member; NONE (0) means
	/// no slot.
	/// </summary>
	public enum EquipPosition
	{
		NONE = 0,
		CHAMP_SLOT = 1,
		PET_1_SLOT = 2,
		PET_2_SLOT = 3,
		PET_3_SLOT = 4
	}

	public enum TEAM_NUM
	{
		Default = 0,
		Team_1,
		Team_2,
		Team_3,
		Team_4,
		Team_5,
		Count,
	}

	public enum SOULSTONE_STATUS
	{
		Default = 0,
		Attack,
		Hp,
		Defense,
		Count,
	}

	public enum SKILL_NUM
	{
		Skill_0 = 0,
		Skill_1,
		Skill_2,
		Skill_3,
		Count,
	}

	public struct UI_STATS
	{
		private UILabel mName;
		private UILabel mValue;
		private UILabel mPlus;

		public UILabel Name
		{
			get { return mName; }
			set { mName = value; }
		}

		public UILabel Value
		{
			get { return mValue; }
			set { mValue = value; }
		}

		public UILabel Plus
		{
			get { return mPlus; }
			set { mPlus = value; }
		}
	}

	/// <summary>
	/// This is static but neither const nor readonly, so any code can change it at run time; it
	/// starts at 50000.
	/// </summary>
	public static int DisassembleCost = 50000;

	public static void FindUI( ref UI_STATS state, Transform trans, string pathName, string pathValue, string pathPlus )
	{
		if ( null == trans )
			return;

		// All three paths are required; if any is null or empty, state keeps its previous labels.
		if ( string.IsNullOrEmpty( pathName ) || string.IsNullOrEmpty( pathValue ) || string.IsNullOrEmpty( pathPlus ) )
			return;

		// Each path must name an existing child that has a UILabel; otherwise Find yields null and
		// this line throws.
		state.Name = trans.Find( pathName ).GetComponent<UILabel>();
		state.Value = trans.Find( pathValue ).GetComponent<UILabel>();
		state.Plus = trans.Find( pathPlus ).GetComponent<UILabel>();
	}

	public static void SetUI( ref UI_STATS stats, string name, string value, string plus )
	{
		// Only name and value gate the update, so a null or empty plus is still written.
		if ( string.IsNullOrEmpty( name ) || string.IsNullOrEmpty( value ) )
			return;

		stats.Name.text = name;
		stats.Value.text = value;
		stats.Plus.text = plus;
	}

	public static void SetUI( ref UI_STATS stats, string name, string value, float plus )
	{
		if ( string.IsNullOrEmpty( name ) || string.IsNullOrEmpty( value ) )
			return;

		stats.Name.text = name;
		stats.Value.text = value;

		// Worked example: -2.5 shows red "-2.5 ▼", since the minus sign comes from the number. 3
		// shows green "+3 ▲". 0 clears the text and leaves the color as it was.
		if ( 0.0f > plus )
		{
			stats.Plus.color = Color.red;
			stats.Plus.text = string.Format( "{0} ▼", plus );
		}
		else if ( plus == 0 )
			stats.Plus.text = string.Empty;
		else
		{
			stats.Plus.color = Color.green;
			stats.Plus.text = string.Format( "+{0} ▲", plus );
		}
	}
}
