/*
 * Shows the total battle stats of the champ of the team held in AccountManager.DelegateTeamNumber,
 * each next to a "(+n)" bonus label. Open calls RefreshWindow, which goes from champ serial to
 * champ record, then to ActorInfo, then to the team's BattleInfo. If any of those steps gives 0 or
 * null, it returns without touching the labels, so they keep their previous text. For attack,
 * defence, HP and BP, a bonus is the team value minus the champ's own stat from StatManager for
 * its level. For hit, critical and evade rates, the bonus subtracts the ActorInfo base rate
 * instead.
 */
using UnityEngine;

public class TeamTotalInfoWindow :  BaseWindow
{
    /// <summary>
    /// Each stat has a value entry followed by its _Plus entry. The enum is used only as indexes
    /// into m_Label, and Count sizes that array.
    /// </summary>
    private enum Type
    {        
        Attack = 0,
        Attack_Plus,

        Defence,
        Defence_Plus,

        Hp,
        Hp_Plus,

        Bp,
        Bp_Plus,

        CriticalHitRate,
        CriticalHitRate_Plus,

        CriticalDamage,
        CriticalDamage_Plus,

        HitRate,
        HitRate_Plus,

        EvadeRate,
        EvadeRate_Plus,


        //  기본 속성
        Fire,
        Fire_Plus,

        Cold,
        Cold_Plus,

        Nature,
        Nature_Plus,

        Light,
        Light_Plus,

        Dark,
        Dark_Plus,

        
        Count
    }
    
    UILabel[] m_Label;

    protected override void Init()
    {
        base.Init();

        Transform transform = base.transform;
        // Type.Count is 26 here: 8 battle stats and 5 elements, each with a value and a plus
        // label.
        m_Label = new UILabel[(int)Type.Count];               
                
        m_Label[(int)Type.Attack] = transform.Find("RooBase/LabelATK").GetComponent<UILabel>();
        m_Label[(int)Type.Attack_Plus] = transform.Find("RooBase/LabelATKPlus").GetComponent<UILabel>();

        m_Label[(int)Type.Defence] = transform.Find("RooBase/LabelDEF").GetComponent<UILabel>();
        m_Label[(int)Type.Defence_Plus] = transform.Find("RooBase/LabelDEFPlus").GetComponent<UILabel>();

        m_Label[(int)Type.Hp] = transform.Find("RooBase/LabelHP").GetComponent<UILabel>();
        m_Label[(int)Type.Hp_Plus] = transform.Find("RooBase/LabelHPPlus").GetComponent<UILabel>();

        m_Label[(int)Type.Bp] = transform.Find("RooBase/LabelBP").GetComponent<UILabel>();
        m_Label[(int)Type.Bp_Plus] = transform.Find("RooBase/LabelBPPlus").GetComponent<UILabel>();

        // The battle-rate group reuses the label names LabelATK, LabelDEF, LabelHP and LabelBP
        // under RooBattle. ATK holds critical rate, DEF critical damage, HP hit rate and BP evade
        // rate.
        m_Label[(int)Type.CriticalHitRate] = transform.Find("RooBattle/LabelATK").GetComponent<UILabel>();
        m_Label[(int)Type.CriticalHitRate_Plus] = transform.Find("RooBattle/LabelATKPlus").GetComponent<UILabel>();

        m_Label[(int)Type.CriticalDamage] = transform.Find("RooBattle/LabelDEF").GetComponent<UILabel>();
        m_Label[(int)Type.CriticalDamage_Plus] = transform.Find("RooBattle/LabelDEFPlus").GetComponent<UILabel>();

        m_Label[(int)Type.HitRate] = transform.Find("RooBattle/LabelHP").GetComponent<UILabel>();
        m_Label[(int)Type.HitRate_Plus] = transform.Find("RooBattle/LabelHPPlus").GetComponent<UILabel>();

        m_Label[(int)Type.EvadeRate] = transform.Find("RooBattle/LabelBP").GetComponent<UILabel>();
        m_Label[(int)Type.EvadeRate_Plus] = transform.Find("RooBattle/LabelBPPlus").GetComponent<UILabel>();

        m_Label[(int)Type.Fire] = transform.Find("RootAttribute/LabelFire").GetComponent<UILabel>();
        m_Label[(int)Type.Fire_Plus] = transform.Find("RootAttribute/LabelFirePlus").GetComponent<UILabel>();

        // Type.Cold maps to the node named LabelIce.
        m_Label[(int)Type.Cold] = transform.Find("RootAttribute/LabelIce").GetComponent<UILabel>();
        m_Label[(int)Type.Cold_Plus] = transform.Find("RootAttribute/LabelIcePlus").GetComponent<UILabel>();

        m_Label[(int)Type.Nature] = transform.Find("RootAttribute/LabelNature").GetComponent<UILabel>();
        m_Label[(int)Type.Nature_Plus] = transform.Find("RootAttribute/LabelNaturePlus").GetComponent<UILabel>();

        m_Label[(int)Type.Light] = transform.Find("RootAttribute/LabelLight").GetComponent<UILabel>();
        m_Label[(int)Type.Light_Plus] = transform.Find("RootAttribute/LabelLightPlus").GetComponent<UILabel>();

        m_Label[(int)Type.Dark] = transform.Find("RootAttribute/LabelDark").GetComponent<UILabel>();
        m_Label[(int)Type.Dark_Plus] = transform.Find("RootAttribute/LabelDarkPlus").GetComponent<UILabel>();


    }

    public override void Open()
    {
        base.Open();
        // Runs on every open, so the values follow whichever team is delegated at that moment.
        RefreshWindow();
    }

    public void RefreshWindow()
    {
        ulong uSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetChampSerial(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

        // A serial of 0 means the team has no champ.
        if (uSerial == 0) return;

        CharacterInfoWrapper characterObject = MonoSingleton<ActorManager>.Instance.GetMyChamp(uSerial);

        if (characterObject == null) return;

        // ActorInfo is looked up by the champ's Id cast to uint, and supplies both the base rates
        // and the StatManager input.
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

        if (actorInfo == null) return;


        // The team battle info depends on both the team number and the champ record.
        BattleInfo battleInfo = MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamBattleInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber, characterObject);

        if (battleInfo == null) return;


        // Flat stats are shown with ToString. The four rates below get "%" appended by string
        // concatenation.
        m_Label[(int)Type.Attack].text = battleInfo.Damage.ToString();
        m_Label[(int)Type.Defence].text = battleInfo.Defense.ToString();
        m_Label[(int)Type.Hp].text = battleInfo.HP.ToString();
        m_Label[(int)Type.Bp].text = battleInfo.BPIncreasePower.ToString();

        m_Label[(int)Type.CriticalHitRate].text = battleInfo.CriticalRate + "%";
        m_Label[(int)Type.CriticalDamage].text = battleInfo.CriticalDamageMultiplier + "%";
        m_Label[(int)Type.HitRate].text = battleInfo.HitRate + "%";
        m_Label[(int)Type.EvadeRate].text = battleInfo.EvadeRate + "%";



        // Bonus is the team value cast to int minus GetActorStat for the champ's Lv, the stat
        // type, actorInfo and ELv. For example, a Damage of 1250 with a level stat of 1000 shows
        // "(+250)".
        m_Label[(int)Type.Attack_Plus].text = string.Format("(+{0})", (int)battleInfo.Damage - MonoSingleton<StatManager>.Instance.GetActorStat((uint)characterObject.Lv, Constants.StatType.Attack, actorInfo, (uint)characterObject.ELv));
        m_Label[(int)Type.Defence_Plus].text = string.Format("(+{0})", (int)battleInfo.Defense - MonoSingleton<StatManager>.Instance.GetActorStat((uint)characterObject.Lv, Constants.StatType.Defense, actorInfo, (uint)characterObject.ELv));
        m_Label[(int)Type.Hp_Plus].text = string.Format("(+{0})", (int)battleInfo.HP - MonoSingleton<StatManager>.Instance.GetActorStat((uint)characterObject.Lv, Constants.StatType.HP, actorInfo, (uint)characterObject.ELv));
        // BP casts to float instead of int, so the difference keeps any fractional part.
        m_Label[(int)Type.Bp_Plus].text = string.Format("(+{0})", (float)battleInfo.BPIncreasePower - MonoSingleton<StatManager>.Instance.GetActorStat((uint)characterObject.Lv, Constants.StatType.BP, actorInfo, (uint)characterObject.ELv));

        // Rate bonuses subtract the raw ActorInfo rate fields rather than a level-based stat. The
        // critical damage bonus is always written as "(+0)".
        m_Label[(int)Type.CriticalHitRate_Plus].text = string.Format("(+{0})", (int)battleInfo.CriticalRate - actorInfo.CriticalRate);
        m_Label[(int)Type.CriticalDamage_Plus].text = string.Format("(+{0})", 0);
        m_Label[(int)Type.HitRate_Plus].text = string.Format("(+{0})", (int)battleInfo.HitRate - actorInfo.HitRate);
        m_Label[(int)Type.EvadeRate_Plus].text = string.Format("(+{0})", (int)battleInfo.EvadeRate - actorInfo.EvadeRate);
    }
    
}
