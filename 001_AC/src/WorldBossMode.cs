/*
 * Runs a world boss fight. Init records the start time, resets the result and picks the boss,
 * picking again whenever the spawn root reports a new target; each boss gets its health from the
 * stage's world boss info and becomes the camera's target. Update then checks for an outcome each
 * frame and reports the damage and elapsed time once, as a finish or a failure.
 */
using UnityEngine;
using System;
using AvoEx.EncryptType;

public class WorldBossMode : InGameMode
{
  private Monster m_Boss;
  private EncFloat m_StartTime;
  private EncFloat m_ElapsedTime;
  private EncInt m_Damage;
  private EncBool m_bEnd = false;

  public WorldBossMode() { }

  public int Damage
  {
    get { return m_Damage; }
  }

  public EncBool Win { get; private set; }
  public EncUInt Score { get; private set; }

  public override ModeKind Mode
  {
    get { return ModeKind.Mode_WorldBoss; }
  }

  public override void Init(InGameSceneManager inGameSceneManager, Champ champ, BaseStageInfo baseStageInfo)
  {
    base.Init(inGameSceneManager, champ, baseStageInfo);

    MonoSingleton<ActorManager>.Instance.SightCheck = false;
    m_StartTime = MonoSingleton<TimeManager>.Instance.GetTime();
    Win = false;
    Score = 0u;

    if(DividedBossManager.instance != null)
    {
        DividedBossManager.instance.Init();
    }

    SetBoss();

    if (SpawnRoot.instance != null)
    {
        SpawnRoot.instance.OnTargetChange += OnTargetChange;
    }
  }

  void OnTargetChange(int curTargetIndex)
  {
    SetBoss();
  }

  private void SetBoss()
  {
    if (SpawnRoot.instance != null)
    {
        m_Boss = SpawnRoot.instance.GetCurrentTarget<Monster>();
    }
    else
    {
        m_Boss = m_InGameSceneManager.GetTarget<Monster>(0);
    }

    // With no target found, m_Boss is null, so IsClear cannot end the fight until a later target
    // change supplies a boss.
    if (m_Boss == null)
    {
      return;
    }

    m_Boss.SetWorldBossStat(MonoSingleton<StageManager>.Instance.WorldBossInfo.BossHP);
    m_InGameSceneManager.InGameCamera.SetViewTarget(m_Boss.Transform);

    if(DividedBossManager.instance != null)
    {
        DividedBossManager.instance.DividedBossHpSetting(m_Boss);
    }
  }

  protected override bool IsClear()
  {
    if (!m_InGameSceneManager.CanGameClear)
    {
      return false;
    }

    if (m_Champ == null || m_Boss == null)
    {
      return false;
    }

    // The champion's death is checked first, so if both are dead the fight counts as a loss.
    if (m_Champ.Dead)
    {
      Win = false;
      return true;
    }

    if (m_Boss.Dead)
    {
      Win = true;
      return true;
    }

    return false;
  }

  public override void Update()
  {
    if (m_Champ == null)
    {
      return;
    }

    // m_bEnd latches after the first outcome so the result is reported only once.
    if(m_bEnd)
    {
      return;
    }

    if (IsClear())
    {
      m_ElapsedTime = MonoSingleton<TimeManager>.Instance.GetTime() - (float)m_StartTime;
      m_bEnd = true;

      if(DividedBossManager.instance == null)
      {
        // Damage is the configured boss health minus what remains, e.g. 1000 - 300 = 700; with
        // divided bosses the current segment's ClearValue also counts as remaining, so 1000 - (300
        // + 200) = 500.
        m_Damage = (int)MonoSingleton<StageManager>.Instance.WorldBossInfo.BossHP - (int)m_Boss.BattleInfo.HP;
      }
      else
      {
        m_Damage = (int)MonoSingleton<StageManager>.Instance.WorldBossInfo.BossHP - ((int)m_Boss.BattleInfo.HP + DividedBossManager.instance.DividedBossInfo[SpawnRoot.instance.CurrentTargetIndex].ClearValue);
      }

      // A negative damage is clamped to zero before it is reported.
      if(m_Damage < 0)
      {
        m_Damage = 0;
      }

      if ((bool)Win)
      {
        m_InGameSceneManager.WorldBossFinish(m_Damage, m_ElapsedTime);
      }
      else
      {
        m_InGameSceneManager.WorldBossFail(m_Damage, m_ElapsedTime);
      }
    }
  }

  public string GetBossName()
  {
    // Before any boss has been found, a fixed label is returned.
    if (m_Boss == null)
    {
      return "Unknown";
    }
    
    return MonoSingleton<UIManager>.Instance.GetUIString(m_Boss.ActorInfo.Name, Constants.Language.Count);
  }
}
