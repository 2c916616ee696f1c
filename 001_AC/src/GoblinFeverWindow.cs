/*
 * Shows a fever HUD with a draining time bar and a gold counter that appears once gold changes.
 * Open stores the GoblinMode and subscribes to the in-game scene manager's fever gold, cube and
 * PCube events. It also hides the gold group and starts a repeating TimeBarUpdate. The drop button
 * forwards to the stored mode. Close and OnDestroy both clear that reference, which makes
 * TimeBarUpdate and the drop button do nothing; OnDestroy also unsubscribes the handlers.
 */
using UnityEngine;

public class GoblinFeverWindow : BaseWindow
{	
    private UISlider	m_TimeBar		= null;
	private UILabel		m_lblGold		= null;
	private GameObject	m_GoldRoot		= null;

	/// <summary>
	/// Set only by Open and nulled by Clear; TimeBarUpdate and OnClickDropButton both treat null as
	/// no active mode.
	/// </summary>
	private GoblinMode	m_GoblinMode	= null;

	#region BaseWindow
	/////////////////////////////////////////////////////////////////////////////////////////////////
	protected override void Init()
	{
		base.Init();

		Transform root = transform;
		m_TimeBar	= root.Find("Root/TimeBar")			.GetComponent< UISlider >();
		m_lblGold	= root.Find("Root/Root_Gold/LabelGold")	.GetComponent<UILabel>();
		
		m_GoldRoot	= root.Find("Root/Root_Gold").gameObject;
    }
	#endregion
	
	public void OnClickDropButton()
	{
		if ( m_GoblinMode != null )
		{
			m_GoblinMode.RequestDrop();
		}		
	}
	
	public void Open( GoblinMode mode)
    {
        base.Open();
		
		this.m_GoblinMode = mode;
		
        InGameSceneManager inGameSceneManager = 
            GameManager.Instance.InGameSceneManager();
        if (inGameSceneManager != null)
        {
            // Handlers are removed before being added, so opening again keeps a single
            // subscription of each.
            RemoveFeverHandlers(inGameSceneManager);
            inGameSceneManager.OnChangeFeverGold += OnChangeFeverGold;
			inGameSceneManager.OnChangeFeverCube += OnChangeFeverCube;
			inGameSceneManager.OnChangeFeverPCube += OnChangeFeverPCube;
        }
		
		// The gold group stays hidden until the first OnChangeFeverGold, so a fever with no gold
		// change shows no counter.
		this.m_GoldRoot.SetActive(false);		
		
		// Called by method name; the first run is immediate, then it repeats about every 0.03
		// seconds.
		InvokeRepeating( "TimeBarUpdate", 0.0f, 0.03f );
    }
	
	public void OnChangeFeverCube( uint cube )
	{
	}

    public void OnChangeFeverPCube( uint cube )
    {
    }	
	
	public void OnChangeFeverGold( uint gold )
	{
		// Shown again on every call, so the counter reappears even if something else hid it. For
		// example, gold 250 reads "x250".
		this.m_GoldRoot.SetActive(true);
		this.m_lblGold.text = string.Format(
								"x{0}",
								gold
		);
	}
	
	
	public override void Close()
    {
        base.Close();
		this.Clear();
    }
	
	private void Clear()
	{
		this.m_GoblinMode = null;
	}

    #region implementation for MonoBehaviour
    /////////////////////////////////////////////////////////////////////////////////////////////////
	private void OnDestroy()
	{
		InGameSceneManager inGameSceneManager = 
            GameManager.Instance.InGameSceneManager();
        if (inGameSceneManager != null)
            RemoveFeverHandlers(inGameSceneManager);
		this.Clear();
	}	
	#endregion

	private void RemoveFeverHandlers(InGameSceneManager inGameSceneManager)
	{
		inGameSceneManager.OnChangeFeverGold -= OnChangeFeverGold;
		inGameSceneManager.OnChangeFeverCube -= OnChangeFeverCube;
		inGameSceneManager.OnChangeFeverPCube -= OnChangeFeverPCube;
	}
	
	
	private void TimeBarUpdate()
	{
		if ( this.m_GoblinMode == null )
		{
			return;
		}
		
		// Fraction of fever time left. For example, end time 100, current time 97 and duration 10
		// give 0.3. FeverEndTime and GetTime must use the same units.
		float fValue = ( (float)this.m_GoblinMode.FeverEndTime -
						 MonoSingleton<TimeManager>.Instance.GetTime() )
						/ (float)this.m_GoblinMode.FeverDuration;
		
		// After the end time the fraction goes negative, so it is held at 0 and the bar stays
		// empty.
		if ( fValue < 0.0f )
		{
			fValue = 0.0f;
		}
		
		this.m_TimeBar.value = fValue;
	}
}
