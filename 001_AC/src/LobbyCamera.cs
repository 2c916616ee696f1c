/*
 * Drives the lobby camera sideways: a mouse drag pans it within MinX..MaxX, and on release it
 * springs to a left, centre or right resting position. The snap thresholds are set on each press
 * from where the camera is at that moment, so the same release point can snap differently
 * depending on where the drag began. Awake widens the field of view on narrower screens.
 * LookHousingItem frames one housing item and turns drag input off. A return to the centre raises
 * a static event and a tutorial hook.
 */
using UnityEngine;

public class LobbyCamera : MonoBehaviour {

    const float StandardAspect = 16.0f / 9.0f;
    const float LimitAspect = 4.0f / 3.0f;

    const float FOVChangeRange = 6.0f;
   
    Transform m_Transform;

    bool m_bDrag = false;
    float m_fDragOrigin = float.MaxValue;

    public float DragSpeed = 0.05f;

	public float MinX = -3.2f;
	public float MaxX = 3.0f;

	public float LeftSplitPosition = -6.0f;
	public float LeftTargetPosition = -11.0f;
    /// <summary>
    /// These are the working thresholds used on release; LateUpdate recomputes them from the public
    /// split positions on each press.
    /// </summary>
    float m_LeftSplitPosition = 0.0f;
	public float RightSplitPosition = 6.0f;
	public float RightTargetPosition = 11.0f;
    float m_RightSplitPosition = 0.0f;

    public float SpringStrength = 5.0f;

    Vector3 m_OriginPosition = Vector3.zero;

	LobbyCameraMode m_LobbyCameraMode = LobbyCameraMode.Default;

    public delegate void LobbyCameraEvent();
    /// <summary>
    /// Static, so it outlives the instance; OnDestroy clears it to drop its subscribers.
    /// </summary>
    public static LobbyCameraEvent OnMovoToCenterFinish = null;

    LobbySceneManager m_LobbySceneManager = null;

    public bool Drag
    {
        get { return m_bDrag; }
    }


    void Awake()
    {
        Camera camera = GetComponent<Camera>();

        if (camera != null)
        {
			// Clamps the aspect to 4:3..16:9 and adds up to FOVChangeRange degrees as the screen
			// narrows. At 16:9 this adds 0, at 4:3 it adds 6, and at 16:10 (1.6) it adds (1.778 -
			// 1.6) / 0.444 * 6 = 2.4.
			float aspect = camera.aspect;

            if (aspect < LimitAspect)
            {
				aspect = LimitAspect;
            }
			else if(aspect > StandardAspect)
            {
				aspect = StandardAspect;
            }

            float fieldOfView = camera.fieldOfView;
			camera.fieldOfView = fieldOfView + ((StandardAspect - aspect) / (StandardAspect - LimitAspect)) * FOVChangeRange;
        }
    }

	// Use this for initialization
	void Start () 
    {
        m_Transform = transform;
        m_OriginPosition = m_Transform.position;

		m_LeftSplitPosition = LeftSplitPosition;
		m_RightSplitPosition = RightSplitPosition;
  
        m_LobbySceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
	}

    void OnDestroy()
    {
        OnMovoToCenterFinish = null;
    }
	
	// Update is called once per frame
	void LateUpdate () 
    {
		// Input is ignored while the pointer is over UI, unless a drag is already running, so a
		// drag carries on across UI elements.
		if (UICamera.isOverUI == false || m_bDrag == true)
		{
			if (m_LobbyCameraMode == LobbyCameraMode.Default ||
		   		m_LobbyCameraMode == LobbyCameraMode.HousingSkin)
			{
				if (Input.GetMouseButtonDown(0))
				{
					m_fDragOrigin = Input.mousePosition.x;

					Vector3 currentPosition = m_Transform.position;

					// With the default values, a press with the camera at x >= 6 sets the right
					// threshold to 6 + (11 - 6) * 0.3 = 7.5, and a press at x <= -6 sets the left
					// one to -7.5. Otherwise both are set to ±1.8. When only one side is set, the
					// other keeps its previous value.
					if (currentPosition.x >= RightSplitPosition)
					{
						m_RightSplitPosition = RightSplitPosition + (RightTargetPosition - RightSplitPosition) * 0.3f;
					}
					else if (currentPosition.x <= LeftSplitPosition)
					{
						m_LeftSplitPosition = LeftSplitPosition + (LeftTargetPosition - LeftSplitPosition) * 0.3f;
					}
					else
					{
						m_LeftSplitPosition = LeftSplitPosition * 0.3f;
						m_RightSplitPosition = RightSplitPosition * 0.3f;
					}

					SpringPanel springPanel = GetComponent<SpringPanel>();

					if (springPanel != null)
					{
						springPanel.enabled = false;
					}
				}

				// Must run before the GetMouseButton check below. On the release frame that check
				// is false and InputCancel clears m_bDrag, so the snap has to be chosen first.
				if (Input.GetMouseButtonUp(0))
				{
					if (m_bDrag)
					{
						Vector3 currentPosition = m_Transform.position;

						if (currentPosition.x >= m_RightSplitPosition)
						{
							MoveToRight();
						}
						else if (currentPosition.x <= m_LeftSplitPosition)
						{
							MoveToLeft();
						}
						else
						{
							MoveToCenter();
						}
					}
				}

                if (Input.GetMouseButton(0))
                {
                    if (m_bDrag)
                    {
                        Move(Input.mousePosition.x - m_fDragOrigin);

                        m_fDragOrigin = Input.mousePosition.x;
                    }
                    else
                    {
                        // A press becomes a drag only after the pointer moves more than 10 pixels,
                        // so a plain click never pans or snaps the camera.
                        if (Mathf.Abs(m_fDragOrigin - Input.mousePosition.x) > 10.0f)
                        {
                            m_bDrag = true;
                        }
                    }
                }

                else
                {
                    InputCancel();
                }
            }
		}
	}

    public void InputCancel()
    {
        m_fDragOrigin = float.MaxValue;
        m_bDrag = false;
    }

    void Move(float velocity)
    {
        // The pixel delta becomes a fraction of the screen width, is scaled by frame time and
        // DragSpeed, and is subtracted, so the camera moves opposite to the pointer.
        velocity /= Screen.width;

        Vector3 position = m_Transform.position;
        position.x -= velocity * MonoSingleton<TimeManager>.Instance.GetDeltaTime() * DragSpeed;

        // A step that would leave MinX..MaxX is dropped whole, not clamped, unless it moves back
        // toward that range from outside it. So a fast drag can stop short of the limit.
        float currentX = m_Transform.position.x;
        if ((position.x <= MaxX && position.x >= MinX) ||
            (currentX > MaxX && position.x < currentX) ||
            (currentX < MinX && position.x > currentX))
        {
            m_Transform.position = position;
        }
    }
		
	public void SetCameraMode( LobbyCameraMode lobbyCameraMode )
	{
		m_LobbyCameraMode = lobbyCameraMode;
	}

	/// <summary>
	/// Sets HousingItem mode, which LateUpdate does not handle, so drag input stays off until
	/// SetCameraMode picks Default or HousingSkin.
	/// </summary>
	public void LookHousingItem(ItemManager.EquipPosition housingItemType)
	{
        if (m_LobbySceneManager == null)
        {
            return;
        }

		Transform target = m_LobbySceneManager.GetHousingItemPosition(housingItemType);

		if (target == null)
		{
			return;
		}

		m_LobbyCameraMode = LobbyCameraMode.HousingItem;

		Vector3 position = m_Transform.position;
		position.x = target.position.x;

		// Depth is the distance to the target once the camera's x is aligned with it. The x gap
		// between viewport 0.25 and 0 at that depth is a quarter of the screen width. Shifting the
		// camera by that gap places the target a quarter from the left edge instead of at the
		// centre.
		Vector3 diffPosition = target.position - position;
		float z = diffPosition.magnitude;

		// 0.25f - offset
		Vector3 rightPosition = camera.ViewportToWorldPoint(new Vector3(0.25f, 0, z));
		Vector3 centerPosition = camera.ViewportToWorldPoint(new Vector3(0, 0, z));

		float offset = rightPosition.x - centerPosition.x;

		position = m_Transform.position;

		position.x = target.position.x + offset;

		SpringPanel.Begin(gameObject, position, SpringStrength);
	}

	public void MoveToCenter()
	{
		// Only the centre move reports completion, through OnMovoToCenterFinished; the guide
		// window moves along with the camera.
		SpringPanel springPanel = SpringPanel.Begin (gameObject, m_OriginPosition, SpringStrength);
        springPanel.onFinished = new SpringPanel.OnFinished(OnMovoToCenterFinished);

		MonoSingleton<UIManager>.Instance.GuideWindow.MoveToCenter (false);
	}

	public void MoveToLeft()
	{
        Vector3 position = m_Transform.position;

        position.x = LeftTargetPosition;
		SpringPanel.Begin (gameObject, position, SpringStrength);

		MonoSingleton<UIManager>.Instance.GuideWindow.MoveToLeft (false);
	}

	public void MoveToRight()
	{
        Vector3 position = m_Transform.position;

        position.x = RightTargetPosition;
		SpringPanel.Begin (gameObject, position, SpringStrength);

		MonoSingleton<UIManager>.Instance.GuideWindow.MoveToRight (false);
	}

    void OnMovoToCenterFinished()
    {
        if (OnMovoToCenterFinish != null)
        {
            OnMovoToCenterFinish.Invoke();
        }

        if (MonoSingleton<GameManager>.Instance.TutorialManager == null)
        {
            return;
        }

        MonoSingleton<GameManager>.Instance.TutorialManager.OnVisitMyHouse();
    }

    public enum LobbyCameraMode
	{
		Default,
		HousingItem,
		HousingSkin
	}
}
