/*
 * Shows one actor full screen with its grade sprite, name and elemental background effect, opened
 * on top of another window. Open(actorID, callWindow) hides the caller and spawns the actor, and
 * Close destroys the actor and shows the caller again.
 */
using UnityEngine;

public class CharacterFullScreenWindow : BaseWindow
{
    private UISprite m_spGrade;
    private UILabel m_lblName;
    /// <summary>
    /// Indexed by AttributeType values. Init binds five slots, with the Nature effect at the
    /// StartIndex slot and the Fire effect at the Count slot, and SetActiveBGEffect reads the same
    /// slots.
    /// </summary>
    private UnityEngine.Transform[] m_arAttribute = new Transform[6];
    private UnityEngine.Transform m_ChampPosition;

    /// <summary>
    /// Multiplies the actor's UIScale, so with the default 1.5 a UIScale of 2 spawns the actor at
    /// scale 3.
    /// </summary>
    public float Scale = 1.5f;
    /// <summary>
    /// Captured from the anchor in Init and restored on each Open, so any rotation left on the
    /// anchor does not carry into the next viewing.
    /// </summary>
    private UnityEngine.Quaternion m_oriQuaternion = Quaternion.identity;

    private Actor m_ViewActor;

    private BaseWindow m_CallWindow;

    public CharacterFullScreenWindow()
    {

    }

    protected override void Init()
    {
            base.Init();

        UnityEngine.Transform rootTrans = transform;

        m_spGrade = rootTrans.Find("Root/CharacterInfo/Grade").GetComponent<UISprite>();
        m_lblName = rootTrans.Find("Root/CharacterInfo/LabelName").GetComponent<UILabel>();
        m_ChampPosition = rootTrans.Find("Root/ChampPosition");
        m_oriQuaternion = m_ChampPosition.rotation;

        m_arAttribute[(int)Constants.AttributeType.Cold] = rootTrans.Find("Root/BGEffect/Ice");
        m_arAttribute[(int)Constants.AttributeType.StartIndex] = rootTrans.Find("Root/BGEffect/Nature");
        m_arAttribute[(int)Constants.AttributeType.Count] = rootTrans.Find("Root/BGEffect/Fire");
        m_arAttribute[(int)Constants.AttributeType.Dark] = rootTrans.Find("Root/BGEffect/Dark");
        m_arAttribute[(int)Constants.AttributeType.Light] = rootTrans.Find("Root/BGEffect/Light");
    }

    public override void Close()
    {
        ClearViewActor();

        if (m_CallWindow != null)
        {
            m_CallWindow.Show();
            m_CallWindow = null;
        }

        base.Close();
    }

    private void ClearViewActor()
    {
        if (m_ViewActor != null)
        {
            GameObject.Destroy(m_ViewActor.gameObject);
            m_ViewActor = null;
        }
    }

    /// <summary>
    /// Opens the window before storing and hiding callWindow, which must be non-null. An unknown
    /// actorID returns after that, leaving the window open with the caller hidden and no actor;
    /// Close still restores the caller.
    /// </summary>
    public void Open(uint actorID, BaseWindow callWindow)
    {
        Open();

        m_CallWindow = callWindow;
        m_CallWindow.Hide();
        ClearViewActor();

        ActorInfo info = MonoSingleton<ActorManager>.Instance.GetActorInfo(actorID);

        if (info == null)
        {
            return;
        }

        // Mutated actors take the purple grade sprite for their rank and others the yellow one;
        // MakePixelPerfect then resizes the sprite to its source size.
        if (info.MutationType == Constants.MutationType.Mutation)
        {
            m_spGrade.spriteName = MonoSingleton<UIManager>.Instance.LoadPurpleGradePath(info.RankType);
        }
        else
        {
            m_spGrade.spriteName = MonoSingleton<UIManager>.Instance.LoadYellowGradePath(info.RankType);
        }

        m_spGrade.MakePixelPerfect();
        m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name);
        SetActiveBGEffect(info.AttributeType);

        m_ChampPosition.rotation = m_oriQuaternion;
        m_ViewActor = MonoSingleton<ActorManager>.Instance.LoadCharacter(m_ChampPosition, info, info.UIScale * Scale);

        if (m_ViewActor != null)
        {
            // The actor gets a rest event after 0.3 seconds, and its BoxCollider, which must
            // exist, is disabled.
            m_ViewActor.StartCoroutine(m_ViewActor.SendFSMEvent(FSMEventID.EVENT_REST, .3f));

            BoxCollider boxCollider = m_ViewActor.Transform.GetComponent<BoxCollider>();
            boxCollider.enabled = false;
        }
    }

    /// <summary>
    /// Shows only the effect whose slot matches type and hides the other four; a type equal to none
    /// of the five hides them all.
    /// </summary>
    private void SetActiveBGEffect(Constants.AttributeType type)
    {
        m_arAttribute[(int)Constants.AttributeType.Cold].gameObject.SetActive(type == Constants.AttributeType.Cold ? true : false);
        m_arAttribute[(int)Constants.AttributeType.StartIndex].gameObject.SetActive(type == Constants.AttributeType.StartIndex ? true : false);
        m_arAttribute[(int)Constants.AttributeType.Count].gameObject.SetActive(type == Constants.AttributeType.Count ? true : false);
        m_arAttribute[(int)Constants.AttributeType.Dark].gameObject.SetActive(type == Constants.AttributeType.Dark ? true : false);
        m_arAttribute[(int)Constants.AttributeType.Light].gameObject.SetActive(type == Constants.AttributeType.Light ? true : false);
    }

    public void OnClickClose()
    {
        Close();
    }
}
