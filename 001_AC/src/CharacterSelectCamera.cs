/*
 * Moves the character-select camera between its start pose and per-champion close-up poses by
 * tweening position and Euler rotation together. It reports the end of each move through a single
 * callback. ExpandStart and ReturnStart record the callback, retarget both tweens from the current
 * transform and set a pending flag for each tween started. OnMoveFinish and OnRotateFinish each
 * clear their own flag and fire the callback only when the other flag is already clear. On Awake
 * the component publishes itself as a static instance and registers with the current scene, which
 * must be a CharacterSelectSceneManager.
 */
using UnityEngine;

public class CharacterSelectCamera : MonoBehaviour
{
    private Transform m_Transform;

    public Transform StartNode;

    [System.Serializable]
    public class ExpandPositionNode
    {
        /// <summary>
        /// Champion id matched by GetTargetNode; the first matching entry in the array wins.
        /// </summary>
        public int TargetChampID;
        public Transform Node;

        public ExpandPositionNode()
        {
        }
    }
    public ExpandPositionNode[] expandPositionNode;

    public TweenPosition TweenMove;
    public TweenRotation TweenRotate;

    public delegate void OnTweenFinish();
    private OnTweenFinish m_OnTweenFinish;

    public Camera Camera;
    public GameObject FadeInOut;
    public AudioListener Listener;
    public AudioPlayer AudioPlayer;

    /// <summary>
    /// Pending flags, true while a tween started by the last Expand or Return call has not yet
    /// reported finishing.
    /// </summary>
    private bool m_bTweenMoveFinish = false;
    private bool m_bTweenRotateFinish = false;

    public static CharacterSelectCamera instance = null;

    public CharacterSelectCamera()
    {
    }

	private void Awake () {
        instance = this;
        m_Transform = transform;

        CharacterSelectSceneManager characterSelectSceneManager = MonoSingleton<GameManager>.Instance.CurrentScene as CharacterSelectSceneManager;

        characterSelectSceneManager.CharacterSelectCamera = this;
    }

    /// <summary>
    /// Each of the four parts is optional; only the ones assigned are switched on.
    /// </summary>
    public void Activate()
    {
        if (FadeInOut != null)
        {
            FadeInOut.SetActive(true);
        }

        if (Camera != null)
        {
            Camera.enabled = true;
        }

        if (Listener != null)
        {
            Listener.enabled = true;
        }

        if (AudioPlayer != null)
        {
            AudioPlayer.enabled = true;
        }
    }

    /// <summary>
    /// Skips null entries and returns null when no entry matches champID.
    /// </summary>
    private Transform GetTargetNode(int champID)
    {
        for (int i = 0; i < expandPositionNode.Length; ++i)
        {
            if (expandPositionNode[i] == null)
            {
                continue;
            }

            if (expandPositionNode[i].TargetChampID == champID)
            {
                return expandPositionNode[i].Node;
            }
        }

        return null;
    }

    public void ExpandStart(int targetChampID, OnTweenFinish onTweenFinish)
    {
        m_OnTweenFinish = onTweenFinish;
        
        Transform target = GetTargetNode(targetChampID);

        // With no node for this champion there is nothing to tween, so the callback runs at once.
        if (target == null)
        {
            if (m_OnTweenFinish != null)
            {
                m_OnTweenFinish();
            }
            return;
        }

        if (TweenMove != null)
        {
            Vector3 from = m_Transform.position;

            TweenMove.ResetToBeginning();
            TweenMove.from = from;
            TweenMove.to = target.position;
            TweenMove.Play(true);

            // A missing tween leaves its flag false, so the other tween's finish alone triggers
            // the callback.
            m_bTweenMoveFinish = true;
        }

        if (TweenRotate != null)
        {
            Vector3 from = m_Transform.eulerAngles;

            TweenRotate.ResetToBeginning();
            TweenRotate.from = from;
            TweenRotate.to = target.eulerAngles;
            TweenRotate.Play(true);

            m_bTweenRotateFinish = true;
        }
    }

    /// <summary>
    /// Works like ExpandStart but aims at StartNode, which must be assigned; there is no path that
    /// runs the callback at once.
    /// </summary>
    public void ReturnStart(OnTweenFinish onTweenFinish)
    {
        m_OnTweenFinish = onTweenFinish;

        if (TweenMove != null)
        {
            Vector3 from = m_Transform.position;

            TweenMove.ResetToBeginning();
            TweenMove.from = from;
            TweenMove.to = StartNode.position;
            TweenMove.Play(true);

            m_bTweenMoveFinish = true;
        }

        if (TweenRotate != null)
        {
            Vector3 from = m_Transform.eulerAngles;

            TweenRotate.ResetToBeginning();
            TweenRotate.from = from;
            TweenRotate.to = StartNode.eulerAngles;
            TweenRotate.Play(true);

            m_bTweenRotateFinish = true;
        }
    }

    public void OnMoveFinish()
    {
        m_bTweenMoveFinish = false;

        // Example: the move ends first while the rotate flag is still true, so nothing fires. When
        // the rotation ends, the move flag is already false and the callback runs once.
        if (!m_bTweenRotateFinish)
        {
            if (m_OnTweenFinish != null)
            {
                m_OnTweenFinish();
            }
        }
    }

    public void OnRotateFinish()
    {
        m_bTweenRotateFinish = false;
        
        if (!m_bTweenMoveFinish)
        {
            if (m_OnTweenFinish != null)
            {
                m_OnTweenFinish();
            }
        }
    }

    private void OnDestroy() {
        // Clearing the static reference and the callback stops later code from reaching this
        // destroyed component through them.
        instance = null;
        m_OnTweenFinish = null;
    }
}
