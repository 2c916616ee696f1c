/*
 * Top bar showing gold, crystal, friendship points, tickets and stamina from AccountManager.
 * SetTicket and SetStamina draw "current/max". At or above max, the time label shows the surplus;
 * below max, a coroutine is started. That coroutine updates once a second, counts down to the next
 * regeneration and calls AccountManager.IncreaseStageCurrencyByTime when one is due. The
 * m_StaminaTimeProcess and m_TicketTimeProcess flags stop SetStamina and SetTicket from starting a
 * second coroutine for the same resource. The shop click handlers do nothing while the lobby is in
 * visit mode or housing preview is on.
 */
using UnityEngine;
using System.Collections;
using System;

public class TopWindow : BaseWindow
{
    private UILabel m_labelGold;
    private UILabel m_labelGem;
    private UILabel m_labelPoint;
    private UILabel m_labelTickets;
    private UILabel m_labelStamina;

    /// <summary>
    /// Each time label has two uses: the regeneration countdown, or the "+n" amount above max.
    /// </summary>
    private UILabel m_lblStaminaTime;
    private UILabel m_lblTicketTime;

    /// <summary>
    /// Gold-ish colour used for the "+n" surplus text. The default white is used for the countdown.
    /// </summary>
    private Color   m_MaxLabelColor             = new Color(1.0f, 0.81f, 0.17f);
    private Color   m_DefaultLabelColor         = Color.white;

    /// <summary>
    /// Set true when the coroutine starts and false when its loop ends.
    /// </summary>
    private bool    m_StaminaTimeProcess    = false;
    private bool    m_TicketTimeProcess     = false;


    protected override void Init()
	{
        base.Init();

        m_labelGold			    = transform.Find("Top Gold/GoldLabel").GetComponent<UILabel>();
        m_labelGem			    = transform.Find("Top Jewel/JewelLabel").GetComponent<UILabel>();
        m_labelPoint			= transform.Find("Top Point/PointLabel").GetComponent<UILabel>();
        m_labelTickets			= transform.Find("Top Ticket/TicketLabel").GetComponent<UILabel>();
        m_labelStamina			= transform.Find("Top Key/KeyLabel").GetComponent<UILabel>();

        m_lblStaminaTime = transform.Find("Top Key/TimeLabel").GetComponent<UILabel>();
        m_lblTicketTime = transform.Find("Top Ticket/TimeLabel").GetComponent<UILabel>();


        // Gold, crystal and points are drawn at Init, cast to uint. Tickets and stamina wait for
        // SetTicket and SetStamina.
        SetGold((uint)MonoSingleton<AccountManager>.Instance.Gold);
        SetJewel((uint)MonoSingleton<AccountManager>.Instance.Crystal);
        SetPoint((uint)MonoSingleton<AccountManager>.Instance.FriendShipPoint);

        m_lblStaminaTime.gameObject.SetActive(false);
        m_lblTicketTime.gameObject.SetActive(false);

	}
    public void SetJewel(uint gem)
    {        
        // "{0:#,0}" groups thousands using the current culture's separator and shows 0 for zero.
        // For example, 1234567 becomes "1,234,567" with a comma separator.
        m_labelGem.text = string.Format("{0:#,0}", gem);        
    }

    public void SetGold(uint iGold)
	{
		m_labelGold.text = string.Format( "{0:#,0}", iGold );
	}

	public void SetPoint(uint iPoint)
	{
		// Points are shown against a fixed 500. For example, 120 shows "120/500".
		m_labelPoint.text = string.Format( "{0:#,0}/{1}", iPoint, 500);
	}

    public void SetTicket(uint ticket , DateTime lastRegenTime)
    {
        uint maxValue = (uint)MonoSingleton<AccountManager>.Instance.MaxTicket;
        // With 7 tickets and a max of 5, this shows "+2" and "5/5". Exactly at max, the surplus is
        // 0, which hides the time label.
        if (ticket >= maxValue)
        {
            SetAdditionalTicket(ticket - maxValue);
            ticket = maxValue;
        }
        else if( !m_TicketTimeProcess )
        {
            // The coroutine reads AccountManager.Ticket, not the value passed in here.
            StartCoroutine( TicketTimeProcess() );
        }

        m_labelTickets.text = string.Format("{0}/{1}", ticket,maxValue);
    }

    public void SetStamina(uint stamina, DateTime lastRegenTime)
    {
        uint maxValue = (uint)MonoSingleton<AccountManager>.Instance.MaxStamina;
        // Same rule as SetTicket. For example, 12 stamina with a max of 10 shows "+2" and "10/10".
        if (stamina >= maxValue)
        {
            SetAdditionalStamina(stamina - maxValue);
            stamina = maxValue;
        }
        else if( !m_StaminaTimeProcess )
        {
            StartCoroutine( StaminaTimeProcess() );
        }

        m_labelStamina.text = string.Format("{0}/{1}", stamina, maxValue);
    }

    public void RefreshUserInfo()
    {
    }

    void SetAdditionalStamina(uint additionalStamina)
    {
        if (additionalStamina == 0)
        {
            m_lblStaminaTime.gameObject.SetActive(false);
        }
        else
        {
            m_lblStaminaTime.gameObject.SetActive(true);
            m_lblStaminaTime.color             = m_MaxLabelColor;
            m_lblStaminaTime.text           = string.Format("+{0:#,0}", additionalStamina);
        }
    }

    void SetAdditionalTicket(uint additionalTicket)
    {
        if (additionalTicket == 0)
        {
            m_lblTicketTime.gameObject.SetActive(false);
        }
        else
        {
            m_lblTicketTime.gameObject.SetActive(true);
            m_lblTicketTime.color = m_MaxLabelColor;
            m_lblTicketTime.text = string.Format("+{0:#,0}", additionalTicket);
        }
    }

    /// <summary>
    /// "{0}:{1:00}" pads the seconds, so 4 and 7 become "4:07". The callers pass TimeSpan.Minutes,
    /// which is the minutes part only, so any hours are not shown.
    /// </summary>
    void SetStaminaTime(int minute, int second)
    {
        m_lblStaminaTime.gameObject.SetActive(true);
        m_lblStaminaTime.color         = m_DefaultLabelColor;
        m_lblStaminaTime.text       = string.Format("{0}:{1:00}", minute, second);
    }


    void SetTicketTime(int minute, int second)
    {
        m_lblTicketTime.gameObject.SetActive(true);
        m_lblTicketTime.color = m_DefaultLabelColor;
        m_lblTicketTime.text = string.Format("{0}:{1:00}", minute, second);
    }
    
    private IEnumerator StaminaTimeProcess()
    {
        m_StaminaTimeProcess = true;
        while (MonoSingleton<AccountManager>.Instance.Stamina < MonoSingleton<AccountManager>.Instance.MaxStamina)
        {
            // Time left is the regen interval minus the time since the last regen. For example, a
            // 5-minute interval with the last regen 3 min 20 s ago leaves 1:40.
            TimeSpan remainTime = MonoSingleton<AccountManager>.Instance.StaminaRegenTime - ( MonoSingleton<TimeManager>.Instance.GetCurrentServerTime() - MonoSingleton<AccountManager>.Instance.LastStaminaRegenTime );
            if ( remainTime <= TimeSpan.Zero )
            {
                                
                // Repeats the call while the recomputed time stays at or below zero, so several
                // elapsed intervals can be processed in one tick. It stops early and hides the
                // label once stamina reaches max.
                do 
                {
                    MonoSingleton<AccountManager>.Instance.IncreaseStageCurrencyByTime(WelviVik.EStaminaType.EST_STAMINA);
                    if ( MonoSingleton<AccountManager>.Instance.Stamina == MonoSingleton<AccountManager>.Instance.MaxStamina )
                    {
                        m_lblStaminaTime.gameObject.SetActive(false);
                        break;
                    }
                    remainTime = MonoSingleton<AccountManager>.Instance.StaminaRegenTime - ( MonoSingleton<TimeManager>.Instance.GetCurrentServerTime() - MonoSingleton<AccountManager>.Instance.LastStaminaRegenTime );
                } while ( remainTime <= TimeSpan.Zero );
                
            }
            // The countdown is drawn only while still below max. After a one-second wait, the
            // while condition is checked again.
            if ( MonoSingleton<AccountManager>.Instance.Stamina < MonoSingleton<AccountManager>.Instance.MaxStamina )
            {
                SetStaminaTime(remainTime.Minutes, remainTime.Seconds);
            }
            yield return new WaitForSeconds(1.0f);
        }
        // Cleared so a later SetStamina below max can start a new coroutine.
        m_StaminaTimeProcess = false;
    }

    /// <summary>
    /// Ticket counterpart of StaminaTimeProcess, with the same countdown and catch-up loop on the
    /// ticket fields.
    /// </summary>
    private IEnumerator TicketTimeProcess()
    {
        m_TicketTimeProcess = true;
        while (MonoSingleton<AccountManager>.Instance.Ticket < MonoSingleton<AccountManager>.Instance.MaxTicket)
        {
            TimeSpan remainTime = MonoSingleton<AccountManager>.Instance.TicketRegenTime - ( MonoSingleton<TimeManager>.Instance.GetCurrentServerTime() - MonoSingleton<AccountManager>.Instance.LastTicketRegenTime );
            if ( remainTime <= TimeSpan.Zero )
            {
                
                do 
                {
                    MonoSingleton<AccountManager>.Instance.IncreaseStageCurrencyByTime( WelviVik.EStaminaType.EST_TICKET );
                    if( MonoSingleton<AccountManager>.Instance.Ticket == MonoSingleton<AccountManager>.Instance.MaxTicket )
                    {
                        m_lblTicketTime.gameObject.SetActive(false);
                        break;
                    }
                    remainTime = MonoSingleton<AccountManager>.Instance.TicketRegenTime - ( MonoSingleton<TimeManager>.Instance.GetCurrentServerTime() - MonoSingleton<AccountManager>.Instance.LastTicketRegenTime );
                }while(remainTime <= TimeSpan.Zero);
            }

            if ( MonoSingleton<AccountManager>.Instance.Ticket < MonoSingleton<AccountManager>.Instance.MaxTicket )
            {
                SetTicketTime( remainTime.Minutes, remainTime.Seconds );
            }
            yield return new WaitForSeconds(1.0f);
        }
        m_TicketTimeProcess = false;
    }

    public void OnClickKey()
    {
        // GetComponent gives null when the current scene is not the lobby, and Unity treats that
        // as false. In that case only the housing preview check applies.
        LobbySceneManager lobbyObject = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbyObject && lobbyObject.IsVisit)
            return;
        if (MonoSingleton<HousingManager>.Instance.IsPreviewMode)
            return;
        MonoSingleton<ShopManager>.Instance.OpenStaminaShop();
    }
    /// <summary>
    /// Opens the same stamina shop as OnClickKey.
    /// </summary>
    public void OnClickTicket()
    {
        LobbySceneManager lobbyObject = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbyObject && lobbyObject.IsVisit)
            return;
        if (MonoSingleton<HousingManager>.Instance.IsPreviewMode)
            return;
        MonoSingleton<ShopManager>.Instance.OpenStaminaShop();
    }
    /// <summary>
    /// Same guards as OnClickKey, but opens the gold shop.
    /// </summary>
    public void OnClickGold()
    {
        LobbySceneManager lobbyObject = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbyObject && lobbyObject.IsVisit)
            return;
        if (MonoSingleton<HousingManager>.Instance.IsPreviewMode)
            return;
        MonoSingleton<ShopManager>.Instance.OpenGoldShop();
    }
    /// <summary>
    /// Same guards again, but opens the crystal shop.
    /// </summary>
    public void OnClickJewel()
    {
        LobbySceneManager lobbyObject = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
        if (lobbyObject && lobbyObject.IsVisit)
            return;
        if (MonoSingleton<HousingManager>.Instance.IsPreviewMode)
            return;
        MonoSingleton<ShopManager>.Instance.OpenCrystalShop();
    }

}
