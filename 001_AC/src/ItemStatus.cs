/// <summary>
/// Keeps 46 integer stat slots plus a separate float BP, with named properties that read and write
/// fixed slots; the slots not listed (0, 2, 9–13, 30, 31, 40–45) have no shortcut and are reached
/// only through Status. Plus adds another instance into this one slot by slot and returns this, so
/// calls can be chained. init zeroes everything in place so an instance can be reused.
/// </summary>
public class ItemStatus
{
	/// <summary>
	/// Indexed by stat number. The length 46 is repeated as the loop bound in Plus and init, so
	/// changing it means changing those loops too.
	/// </summary>
	public int[] Status = new int[46];
	/// <summary>
	/// BP lives outside the array, so Plus and init handle it on their own.
	/// </summary>
	public float BP
	{
		get;
		set;
	}

	/////////////////////////////////////
	// Shortcut Functions
	/////////////////////////////////////
	public int HP
	{
		get { return Status[1]; }
		set { Status[1] = value; }
	}
	public int ATTACK
	{
		get { return Status[3]; }
		set { Status[3] = value; }
	}
	public int DEFENSE
	{
		get { return Status[4]; }
		set { Status[4] = value; }
	}
	public int ATTACK_SPEED
	{
		get { return Status[5]; }
		set { Status[5] = value; }
	}
	public int CRI
	{
		get { return Status[6]; }
		set { Status[6] = value; }
	}
	public int AVOID
	{
		get { return Status[7]; }
		set { Status[7] = value; }
	}
	public int HIT
	{
		get { return Status[8]; }
		set { Status[8] = value; }
	}
	public int HP_REGEN
	{
		get { return Status[14]; }
		set { Status[14] = value; }
	}
	public int BP_REGEN
	{
		get { return Status[15]; }
		set { Status[15] = value; }
	}
	public int HELPER_TIME
	{
		get { return Status[16]; }
		set { Status[16] = value; }
	}
	public int EXP_GET_BONUS_RATE
	{
		get { return Status[17]; }
		set { Status[17] = value; }
	}
	public int MONEY_GET_BONUS_RATE
	{
		get { return Status[18]; }
		set { Status[18] = value; }
	}
	public int MINIMON_GET_BONUS_RATE
	{
		get { return Status[19]; }
		set { Status[19] = value; }
	}
	public int EQUIPMENT_GET_BONUS_RATE
	{
		get { return Status[20]; }
		set { Status[20] = value; }
	}
	public int CRI_BONUSDAMAGE_RATE
	{
		get { return Status[21]; }
		set { Status[21] = value; }
	}
	public int ATTACK_EMERGENCY_BONUS_RATE
	{
		get { return Status[22]; }
		set { Status[22] = value; }
	}
	public int DEFENSE_EMERGENCY_BONUS_RATE
	{
		get { return Status[23]; }
		set { Status[23] = value; }
	}
	public int HP_RECOVERY_BONUS_RATE
	{
		get { return Status[24]; }
		set { Status[24] = value; }
	}
	public int DECREASE_CC_RATE
	{
		get { return Status[25]; }
		set { Status[25] = value; }
	}
	public int HP_STILL_RATE
	{
		get { return Status[26]; }
		set { Status[26] = value; }
	}
	public int BP_STILL_RATE
	{
		get { return Status[27]; }
		set { Status[27] = value; }
	}
	public int KILL_ENEMY_RATE
	{
		get { return Status[28]; }
		set { Status[28] = value; }
	}
	public int REFLECT_DAMAGE_RATE
	{
		get { return Status[29]; }
		set { Status[29] = value; }
	}
	/// <summary>
	/// Slots 30 and 31 are skipped here and can be reached only by indexing Status.
	/// </summary>
	public int ATTACK_BONUS_RATE
	{
		get { return Status[32]; }
		set { Status[32] = value; }
	}
	public int ATTACK_SPEED_BONUS_RATE
	{
		get { return Status[33]; }
		set { Status[33] = value; }
	}
	public int CRI_BONUS_RATE
	{
		get { return Status[34]; }
		set { Status[34] = value; }
	}
	public int HIT_BONUS_RATE
	{
		get { return Status[35]; }
		set { Status[35] = value; }
	}
	public int DEFENCE_BONUS_RATE
	{
		get { return Status[36]; }
		set { Status[36] = value; }
	}
	public int AVOID_BONUS_RATE
	{
		get { return Status[37]; }
		set { Status[37] = value; }
	}
	public int MOVE_SPEED_BONUS_RATE
	{
		get { return Status[38]; }
		set { Status[38] = value; }
	}
	public int HP_BONUS_RATE
	{
		get { return Status[39]; }
		set { Status[39] = value; }
	}



	/// <summary>
	/// Changes this and leaves IS untouched. For example, if this.HP is 10 and IS.HP is 5, this.HP
	/// becomes 15 and IS.HP stays 5. A null IS, or an IS whose Status array is shorter than 46,
	/// throws.
	/// </summary>
	public ItemStatus Plus(ItemStatus IS)
	{
		for (int i = 0; i < 46; ++i)
		{
			this.Status[i] += IS.Status[i];
		}

		this.BP += IS.BP;

		return this;
	}

	/// <summary>
	/// Clears the existing array rather than allocating a new one.
	/// </summary>
	public void init()
	{
		for (int i = 0; i < 46; ++i)
		{
			this.Status[i] = 0;
		}

		this.BP = 0f;
	}
}
