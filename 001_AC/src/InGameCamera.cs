/*
 * Drives a game camera in one of two modes, run from LateUpdate after the camera is set up. In
 * Champ mode a parent transform is tweened toward a point ahead of the followed target, and the
 * camera sits at a fixed local offset looking back at that point. In Boss mode the camera keeps
 * the pose captured in Awake and shifts and turns it in proportion to how far the target has moved
 * since SetTarget. StartCameraAnimation suspends following while a clip plays; once the clip
 * stops, the per-frame update starts FinishCameraAnimation, which restores following, re-runs Init
 * and fires the stored callback. Champ mode also raycasts every 0.1 s of game time and makes hit
 * "Alpha Object" meshes semi-transparent, restoring them once they are no longer hit.
 */
using System;
using System.Collections;
using Thinksquirrel.Utilities;
using UnityEngine;

/// <summary>
/// 인게임 카메라
/// </summary>
public class InGameCamera : MonoBehaviour
{
    /// <summary>
    /// Selects which Init and per-frame update LateUpdate dispatches to.
    /// </summary>
    public enum CameraTarget_Type
    {
        Champ,
        Boss,
    }

    /// <summary>
    /// Chooses between the Distance/Height_First preset and the Distance_Second/Height_Second
    /// preset in SettingViewDistance.
    /// </summary>
    public enum InGameCamera_DistanceType
    {
        One,
        Two,
    }

    public delegate void InGameCameraEvent();

    #region 페이드인 아웃 TweenPosition
    /// <summary>
    /// Tween on the camera itself, driven by ReturnToOriPos; the tween that moves the parent is
    /// m_TweenPosition.
    /// </summary>
    private TweenPosition m_CameraTweenPosition;
    public TweenPosition CameraTweenPosition
    {
        get { return m_CameraTweenPosition; }
    }

    private TweenAlpha m_FadeInOutTweenAlpha;
    public TweenAlpha FadeInOutTweenAlpha
    {
        get { return m_FadeInOutTweenAlpha; }
    }
    /// <summary>
    /// Child named "FadeInOut", kept hidden except while FinishCameraAnimation fades it in and out.
    /// </summary>
    private GameObject m_FadeInOutObject;
    public GameObject FadeInOutObject
    {
        get { return m_FadeInOutObject; }
    }
    /// <summary>
    /// Taken from renderer.material, which gives this renderer its own material instance.
    /// </summary>
    private Material m_FadeInOutMaterial;
    public Material FadeInOutMaterial
    {
        get { return m_FadeInOutMaterial; }
    }
    #endregion

    public CameraTarget_Type Type;
    /// <summary>
    /// Camera's local offset from its parent in Champ mode; its normalized value is also the ray
    /// direction in CheckObject.
    /// </summary>
    public Vector3 Distance = Vector3.zero;
    public Vector3 Distance_Second = Vector3.zero;
    private Vector3 m_CurrentDistance = Vector3.zero;
    public Vector3 CurrentDistance
    {
        get { return this.m_CurrentDistance; }
    }

    /// <summary>
    /// Written back to SettingManager in OnDestroy.
    /// </summary>
    private InGameCamera_DistanceType m_eDistanceType = InGameCamera_DistanceType.One;
    public InGameCamera_DistanceType DistanceType
    {
        get { return this.m_eDistanceType; }
        set { this.m_eDistanceType = value; }
    }

    /// <summary>
    /// Added to the target's y to get the point the parent moves to; the active value is copied
    /// into m_Height by SettingViewDistance.
    /// </summary>
    public float Height_First = 0f;
    public float Height_Second = 2.0f;
    /// <summary>
    /// Configured switch; when false, both updates and both Inits do nothing beyond copying it into
    /// m_Follow.
    /// </summary>
    public bool Follow = true;
    private bool m_ApplyForwardOffset = true;
    public bool ApplyForwardOffset
    {
        get { return this.m_ApplyForwardOffset; }
        set { this.m_ApplyForwardOffset = value; }
    }
    /// <summary>
    /// Distance ahead of the target along its forward axis that the parent aims for; also the
    /// reference length for tween speed in ChampTypeUpdate.
    /// </summary>
    public float ForwardOffset = 5f;
    private float m_Height = 0f;
    /// <summary>
    /// Runtime follow state, false while a camera animation plays; Init copies Follow back into it.
    /// </summary>
    private bool m_Follow = true;
    private float m_fFov = 30f;
    /// <summary>
    /// When true, the tween duration is distance divided by CameraMoveSpeed with no scaling by
    /// rate.
    /// </summary>
    private bool m_FixedSpeed = false;

    /// <summary>
    /// Camera's world forward captured in Awake; Boss mode uses it as the movement basis in
    /// GetMoveDirection.
    /// </summary>
    [NonSerialized]
    public Vector3 InitForward = Vector3.zero;

    private Transform m_transSupplement = null; // InGameCamera가 타겟 주변을 맴돌지 못하도록 막는 타겟
    /// <summary>
    /// Followed object; both updates return at once while it is null.
    /// </summary>
    private Transform m_transTarget = null;
    public Transform TranViewTarget = null;
    public GameObject prefabFocusCamera = null;

    private Transform m_tranParent = null;
    public bool FixedSpeed
    {
        set { m_FixedSpeed = value; }
    }

    private Camera m_Camera = null;
    public Transform TransTarget
    {
        get { return m_transTarget; }
    }

    public Camera Camera
    {
        get { return this.m_Camera; }
    }

    private Shader m_TransparentShader = null;
    /// <summary>
    /// Fixed pool of objects currently made transparent; CheckObject gives up for the cycle when
    /// the pool is full.
    /// </summary>
    private PickedObjectInfo[] m_arrPickedObjectInfo = new PickedObjectInfo[Constants.PickedObjectCount];

    /// <summary>
    /// Unit direction from the target toward the camera side, used as the raycast direction.
    /// </summary>
    private Vector3 m_vDirection = Vector3.zero;
    /// <summary>
    /// Seconds of game time between CheckObject calls.
    /// </summary>
    private float m_fAIUpdateCycle = 0.1f;
    private float m_fAIUpdateCooltime = 0f;

    /// <summary>
    /// Tween on the parent transform used for Champ-mode following; it is disabled whenever the
    /// parent is snapped into place.
    /// </summary>
    private TweenPosition m_TweenPosition;
    private bool m_bBattle = false;
    private InGameCameraEvent m_FinishCameraAnimation;
    public InGameCameraEvent EventFinishTweenMove;
    /// <summary>
    /// String-keyed argument tables that differ only in time and "to" value, both naming the same
    /// update and completion methods by string.
    /// </summary>
    Hashtable m_tweenBattle = new Hashtable();
    Hashtable m_tweenDefault = new Hashtable();

    private CameraShake camShake;
    public Transform CachedTransform
    {
        get { return this.m_Transform; }
    }
    private Transform m_Transform;
    private Vector3 m_InitParentPostion = Vector3.zero;
    private Vector3 m_InitPostion = Vector3.zero;
    /// <summary>
    /// Target position recorded by SetTarget; Boss-mode offsets are measured from it.
    /// </summary>
    private Vector3 m_TargeInitPosition = Vector3.zero;
    private Quaternion m_InitRotation = Quaternion.identity;
    /// <summary>
    /// Units per second the parent tween moves at, before rate scaling.
    /// </summary>
    public float CameraMoveSpeed = 5;
    /// <summary>
    /// Degrees of yaw per unit of x displacement of the target in Boss mode; angleRate_X gives
    /// degrees of pitch per unit of z.
    /// </summary>
    public float angleRate = 1.0f;
    public float angleRate_X = 1.0f;

    public float posRate_X = 1.0f;
    public float posRate_Z = 1.0f;

    /// <summary>
    /// Added to the camera's z on every Boss-mode update, so the followed pose lies offsetZ further
    /// along world z than the pose BossTypeInit restores.
    /// </summary>
    public float offsetZ = 10.0f;

    /// <summary>
    /// Last destination handed to the parent tween; a new tween starts only when the computed
    /// destination differs from it.
    /// </summary>
    private Vector3 m_targetPrePos = Vector3.zero;
    private MotionBlur m_MotionBlurEffect;
    private GrayscaleEffect m_GrayScaleEffect;
    /// <summary>
    /// Game times at which LateUpdate turns blur on or off; float.MaxValue means nothing is
    /// scheduled.
    /// </summary>
    private float m_MotionBlurStartTime = float.MaxValue;
    private float m_MotionBlurEndTime = float.MaxValue;
    private bool m_MoveStop = false;
    public bool MoveStop
    {
        get { return this.m_MoveStop; }
        // Stopping disables the parent tween so the camera halts mid-move; clearing the flag does
        // not re-enable it, and ChampTypeUpdate only starts a new tween once the destination
        // changes.
        set
        {
            if (this.m_MoveStop != value)
            {
                this.m_MoveStop = value;

                if (this.m_MoveStop)
                {
                    this.m_TweenPosition.enabled = false;
                }
            }
        }
    }
    /// <summary>
    /// Set for the whole run of FinishCameraAnimation so the per-frame updates do not start it
    /// again each frame.
    /// </summary>
    private bool m_IsFinishingCameraAnimation = false;
    public bool IsFinishingCameraAnimation
    {
        get { return this.m_IsFinishingCameraAnimation; }
    }

    private Animation m_Animation = null;
    public Animation Animation
    {
        get { return this.m_Animation; }
    }

    /// <summary>
    /// Caches components, captures the initial parent and camera pose that BossTypeInit restores,
    /// and builds the picked-object pool; it must run before SetTarget or any update.
    /// </summary>
    private void Awake()
    {
        this.m_Animation = animation;
        this.m_Camera = GetComponent<Camera>();
        this.m_tranParent = transform.parent;
        this.m_fFov = this.m_Camera.fieldOfView;
        this.m_TransparentShader = Shader.Find("Transparent/Diffuse");
        SettingViewDistance();
        this.m_Height = this.Height_First;
        this.m_Transform = transform;
        this.camShake = gameObject.GetComponent<CameraShake>();
        // The parent tween is looked up on the parent, not on this object, and starts disabled so
        // the parent stays put until ChampTypeUpdate starts it.
        this.m_TweenPosition = this.m_tranParent.GetComponent<TweenPosition>();
        if (this.m_TweenPosition != null)
        {
            this.m_TweenPosition.enabled = false;
        }
        this.m_CameraTweenPosition = this.m_Transform.GetComponent<TweenPosition>();
        if (this.m_CameraTweenPosition != null)
        {
            this.m_CameraTweenPosition.enabled = false;
        }
        // The field is cleared after instancing, so this component creates the focus camera at
        // most once.
        if (prefabFocusCamera != null)
        {
            GameObject.Instantiate(prefabFocusCamera);
        }
        prefabFocusCamera = null;

        this.m_tweenBattle["time"] = 0.3f;
        this.m_tweenBattle["to"] = 0.75f;
        this.m_tweenBattle["onupdate"] = "UpdateTweenDistance";
        this.m_tweenBattle["oncomplete"] = "CompleteTweenDistance";

        this.m_tweenDefault["time"] = 0.5f;
        this.m_tweenDefault["to"] = 1.0f;
        this.m_tweenDefault["onupdate"] = "UpdateTweenDistance";
        this.m_tweenDefault["oncomplete"] = "CompleteTweenDistance";

        m_MotionBlurEffect = GetComponent<MotionBlur>();
        m_GrayScaleEffect = GetComponent<GrayscaleEffect>();
        SetMotionBlur(false);

        // The loop bound, Constants.PickedObjectCount, must match the array size and the bounds in GetPickedObjectInfo,
        // GetEmptyPickedObjectInfo and CheckObject.
        for (int i = 0; i < Constants.PickedObjectCount; ++i)
        {
            this.m_arrPickedObjectInfo[i] = new PickedObjectInfo();
        }

        // Captured before Init so Boss mode has a base pose to reset to.
        this.m_InitParentPostion = this.m_tranParent.position;
        this.m_InitPostion = this.m_Transform.position;
        this.m_InitRotation = m_Transform.localRotation;
        this.InitForward = this.m_Transform.TransformDirection(Vector3.forward);
        // No target is set yet, so this call only stops any playing animation; both type-specific
        // inits return early.
        Init();

        // When the child is missing, the fade fields stay null and FinishCameraAnimation skips the
        // fade.
        Transform tranFadeInOutObject = this.m_Transform.FindChild("FadeInOut");
        if (tranFadeInOutObject != null)
        {
            this.m_FadeInOutObject = tranFadeInOutObject.gameObject;
            this.m_FadeInOutMaterial = FadeInOutObject.renderer.material;
            this.m_FadeInOutObject.SetActive(false);
            this.m_FadeInOutTweenAlpha = this.m_FadeInOutObject.GetComponent<TweenAlpha>();
        }
    }

    /// <summary>
    /// Stops any running camera animation and snaps the camera to its mode's rest pose without
    /// tweening.
    /// </summary>
    public void Init()
    {
        if (this.m_Animation != null)
        {
            if (this.m_Animation.isPlaying)
            {
                this.m_Animation.Stop();
            }
        }

        if (this.Type == CameraTarget_Type.Champ)
        {
            ChampTypeInit();
        }
        else if (this.Type == CameraTarget_Type.Boss)
        {
            BossTypeInit();
        }
    }

    /// <summary>
    /// Clears the layer's bit in the culling mask; for example, layer 8 is bit 256, so a mask of
    /// 0x1FF becomes 0x0FF.
    /// </summary>
    public void RemoveMask(string layerName)
    {
        int layer = LayerMask.NameToLayer(layerName);
        this.m_Camera.cullingMask &= ~(1 << layer);
    }

    public void AddMask(string layerName)
    {
        int layer = LayerMask.NameToLayer(layerName);
        this.m_Camera.cullingMask |= (1 << layer);
    }

    /// <summary>
    /// Drops references to scene objects and callbacks, and stores the chosen distance preset in
    /// the settings singleton.
    /// </summary>
    private void OnDestroy()
    {
        this.m_transTarget = null;
        this.TranViewTarget = null;
        this.EventFinishTweenMove = null;
        this.m_FinishCameraAnimation = null;
        MonoSingleton<SettingManager>.Instance.InGameCamera_DistanceType = this.m_eDistanceType;
    }

    /// <summary>
    /// Places the camera at once: parent at the follow point with no rotation, camera at the local
    /// offset facing back toward the parent.
    /// </summary>
    private void ChampTypeInit()
    {
        if (this.m_transTarget == null)
        {
            return;
        }

        this.m_Follow = this.Follow;

        if (this.Follow == false)
        {
            return;
        }

        this.m_Transform.localPosition = this.m_CurrentDistance;
        this.m_tranParent.rotation = Quaternion.identity;

        // Looking along the negated offset points the camera at the parent's origin; for Distance
        // (0, 10, -10) it looks along (0, -10, 10), down at 45 degrees. A zero offset is skipped
        // because it gives no direction.
        Vector3 offset = this.m_CurrentDistance * -1f;
        if (offset != Vector3.zero)
        {
            Quaternion rotation = Quaternion.LookRotation(offset);
            this.m_Transform.rotation = rotation;
        }

        this.m_Camera.fieldOfView = this.m_fFov;
        // The parent is placed at the same point ChampTypeUpdate aims for when no supplement
        // target is set, so the next update starts no tween until the target moves.
        Vector3 vDir = this.m_transTarget.forward;
        this.m_targetPrePos = this.m_transTarget.position + vDir * ((this.m_ApplyForwardOffset) ? this.ForwardOffset : 0f);
        this.m_targetPrePos.y += this.m_Height;
        this.m_tranParent.position = this.m_targetPrePos;
        this.m_TweenPosition.enabled = false;
    }

    /// <summary>
    /// Restores the Awake pose of parent and camera; it needs both the followed and the view
    /// target.
    /// </summary>
    private void BossTypeInit()
    {
        if (this.m_transTarget == null || this.TranViewTarget == null)
        {
            return;
        }

        this.m_Follow = this.Follow;

        if (this.Follow == false)
        {
            return;
        }

        this.m_tranParent.position = this.m_InitParentPostion;
        this.m_tranParent.rotation = Quaternion.identity;

        this.m_Transform.position = this.m_InitPostion;
        this.m_Transform.localRotation = this.m_InitRotation;

        this.m_Camera.fieldOfView = this.m_fFov;
    }

    /// <summary>
    /// Records the target's current position as the Boss-mode baseline; pass isInit false to change
    /// targets without snapping the camera.
    /// </summary>
    public void SetTarget(Transform tranTarget, bool isInit = true)
    {
        this.m_transTarget = tranTarget;
        this.m_TargeInitPosition = this.m_transTarget.position;

        if (isInit)
        {
            this.Init();
        }
    }

    public void SetSupplementTarget(Transform tranTarget)
    {
        this.m_transSupplement = tranTarget;
    }

    /// <summary>
    /// Ignored outside Boss mode; otherwise re-runs Init, which Boss mode needs before it does
    /// anything.
    /// </summary>
    public void SetViewTarget(Transform tranViewTarget)
    {
        if (this.Type != CameraTarget_Type.Boss)
        {
            return;
        }

        this.TranViewTarget = tranViewTarget;
        this.Init();
    }

    /// <summary>
    /// Computes the follow point ahead of the target and, when it changes, restarts the parent
    /// tween from the parent's current position; while an animation plays it waits for the clip to
    /// stop.
    /// </summary>
    private void ChampTypeUpdate()
    {
        if (this.m_transTarget == null)
        {
            return;
        }

        if (this.Follow == false)
        {
            return;
        }

        if (this.m_Follow == true)
        {
            Vector3 vDir = this.m_transTarget.forward;
            Vector3 targetPos = Vector3.zero;
            float rate = 1f;
            if (this.m_ApplyForwardOffset)
            {
                float fForwardOffset = this.ForwardOffset;
                // The supplement target shortens the forward offset F when it is closer than F:
                // for F = 5, a distance of 4 gives 5 - 2.5 * 0.4 = 4, a distance of 2 gives 1, and
                // 5 or more leaves 5. So the offset equals the distance between F/2 and F, and
                // half the distance at or below F/2.
                if (this.m_transSupplement != null)
                {
                    Vector3 vDir2 = this.m_transTarget.position - this.m_transSupplement.position;
                    float fDistance = vDir2.magnitude;
                    if (fForwardOffset > fDistance)
                    {
                        float fForwardOffsetHalf = fForwardOffset * 0.5f;
                        if (fForwardOffsetHalf < fDistance)
                        {
                            float fRate = 1f - ((fDistance - fForwardOffsetHalf) / fForwardOffsetHalf);
                            fForwardOffset -= (fForwardOffsetHalf * fRate);
                        }
                        else
                        {
                            fForwardOffset = fDistance * 0.5f;
                        }
                    }
                }

                targetPos = this.m_transTarget.position + vDir * fForwardOffset;
            }
            else
            {
                targetPos = this.m_transTarget.position;
            }
            targetPos.y += this.m_Height;

            // The comparison is exact, so any movement of the target restarts the tween each
            // frame, always from where the parent is now.
            if (this.m_targetPrePos != targetPos)
            {
                this.m_targetPrePos = targetPos;

                float fDistance = (this.m_targetPrePos - this.m_tranParent.position).magnitude;
                // With rate = distance / ForwardOffset clamped to [0.1, 1], the duration stays
                // near ForwardOffset / CameraMoveSpeed. With F = 5 and speed 5: distance 2 gives
                // rate 0.4 and 1 s, distance 10 gives rate 1 and 2 s, distance 0.2 gives rate 0.1
                // and 0.4 s.
                rate = fDistance / this.ForwardOffset;

                if (rate < 0.1f)
                {
                    rate = 0.1f;
                }
                else if (rate > 1f)
                {
                    rate = 1f;
                }

                this.m_TweenPosition.from = this.m_tranParent.position;
                this.m_TweenPosition.to = this.m_targetPrePos;
                this.m_TweenPosition.ResetToBeginning();

                if (this.m_FixedSpeed == false)
                {
                    this.m_TweenPosition.duration = fDistance / (this.CameraMoveSpeed * rate);
                }
                else
                {
                    this.m_TweenPosition.duration = fDistance / this.CameraMoveSpeed;
                }

                this.m_TweenPosition.PlayForward();
            }
        }
        else
        {
            // The guard flag is set on the coroutine's first step, which runs inside
            // StartCoroutine, so the next frame does not start a second one. Champ mode finishes
            // without the fade.
            if (this.m_Animation.isPlaying == false && !this.m_IsFinishingCameraAnimation)
            {
                StartCoroutine(this.FinishCameraAnimation(false));
            }
        }

        // The cooldown is reset to the full cycle rather than reduced by the overshoot, so checks
        // run at most once per 0.1 s of game time, and only in Champ mode.
        this.m_fAIUpdateCooltime -= MonoSingleton<TimeManager>.Instance.GetGameDeltaTime();
        if (this.m_fAIUpdateCooltime <= 0f)
        {
            this.m_fAIUpdateCooltime = this.m_fAIUpdateCycle;
            this.CheckObject();
        }
    }

    /// <summary>
    /// Raises EventFinishTweenMove when it has subscribers.
    /// </summary>
    public void OnFinishTweenMove()
    {
        if (this.EventFinishTweenMove != null)
        {
            this.EventFinishTweenMove();
        }
    }

    /// <summary>
    /// Sets the camera's world position and local rotation from the Awake pose plus terms
    /// proportional to the target's x/z displacement from the SetTarget baseline; while an
    /// animation plays it waits for the clip to stop, then finishes with a fade.
    /// </summary>
    private void BossTypeUpdate()
    {
        if (this.m_transTarget == null || this.TranViewTarget == null)
        {
            return;
        }

        if (this.Follow == false)
        {
            return;
        }

        if (this.m_Follow == true)
        {
            // Differences are baseline minus current, so subtracting them moves the camera with
            // the target: a move of +2 in x with posRate_X 1 gives xDiff -2 and camera x = initial
            // x + 2.
            float xDiff = this.m_TargeInitPosition.x - this.m_transTarget.position.x;
            float zDiff = this.m_TargeInitPosition.z - this.m_transTarget.position.z;

            float xPosValue = xDiff * this.posRate_X;
            float zPosValue = zDiff * this.posRate_Z;

            Vector3 pos = this.m_InitPostion;
            pos.x -= xPosValue;
            pos.z -= zPosValue;
            pos.z += this.offsetZ;
            m_Transform.position = pos;

            // Euler angles are in degrees: that same +2 move in x with angleRate 1 adds 2 degrees
            // of yaw, and a +2 move in z with angleRate_X 1 subtracts 2 degrees of pitch.
            float xRotValue = xDiff * this.angleRate;
            float zRotValue = zDiff * this.angleRate_X;

            Quaternion quatInitRotation = m_InitRotation;
            Vector3 v = quatInitRotation.eulerAngles;
            v.y -= xRotValue;
            v.x += zRotValue;
            quatInitRotation.eulerAngles = v;

            this.m_Transform.localRotation = quatInitRotation;
        }
        else
        {
            if (this.m_Animation.isPlaying == false && !this.m_IsFinishingCameraAnimation)
            {
                StartCoroutine(this.FinishCameraAnimation(true));
            }
        }
    }

    /// <summary>
    /// Champ mode only: toggles the distance preset, applies it, stops the focus camera and snaps
    /// the camera to the new offset.
    /// </summary>
    public void SwapViewDistance()
    {
        if (this.Type != CameraTarget_Type.Champ)
        {
            return;
        }

        switch (this.m_eDistanceType)
        {
            case InGameCamera_DistanceType.One:
                this.m_eDistanceType = InGameCamera_DistanceType.Two;
                break;

            case InGameCamera_DistanceType.Two:
                this.m_eDistanceType = InGameCamera_DistanceType.One;
                break;
        }

        SettingViewDistance();

        if (FocusCamera.instance != null)
        {
            FocusCamera.instance.StopAllProcess(true);
        }

        this.Init();
    }

    /// <summary>
    /// Copies the active preset's offset and height into the runtime fields; Init or the next
    /// update picks them up.
    /// </summary>
    private void SettingViewDistance()
    {
        switch (this.m_eDistanceType)
        {
            case InGameCamera_DistanceType.One:
                this.m_CurrentDistance = this.Distance;
                this.m_Height = this.Height_First;
                break;

            case InGameCamera_DistanceType.Two:
                this.m_CurrentDistance = this.Distance_Second;
                this.m_Height = this.Height_Second;
                this.m_eDistanceType = InGameCamera_DistanceType.Two;
                break;

            default:
                break;
        }

        // A zero offset normalizes to zero, which leaves the CheckObject ray with no direction.
        this.m_vDirection = this.m_CurrentDistance;
        this.m_vDirection.Normalize();
    }

    /// <summary>
    /// Runs after Update, so the target's movement for this frame is already applied;
    /// FinishCameraAnimation also calls it directly to apply the restored pose at once.
    /// </summary>
    void LateUpdate()
    {
        if (this.m_MoveStop == false)
        {
            if (this.Type == CameraTarget_Type.Champ)
            {
                ChampTypeUpdate();
            }
            else if (this.Type == CameraTarget_Type.Boss)
            {
                BossTypeUpdate();
            }
        }

        float fTime = MonoSingleton<TimeManager>.Instance.GetTime();
        // Each scheduled switch fires once and is then disarmed by resetting its time to
        // float.MaxValue.
        if (fTime > this.m_MotionBlurStartTime)
        {
            SetMotionBlur(true);
            this.m_MotionBlurStartTime = float.MaxValue;
        }

        if (fTime > this.m_MotionBlurEndTime)
        {
            SetMotionBlur(false);
            this.m_MotionBlurEndTime = float.MaxValue;
        }
    }

    /// <summary>
    /// Linear search of the pool by object reference; returns null when the object is not being
    /// tracked.
    /// </summary>
    private PickedObjectInfo GetPickedObjectInfo(GameObject gameObject)
    {
        for (int i = 0; i < Constants.PickedObjectCount; ++i)
        {
            PickedObjectInfo pickedObjectInfo = this.m_arrPickedObjectInfo[i];

            if (pickedObjectInfo.m_PickedObject == gameObject)
            {
                return pickedObjectInfo;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first free slot, or null when the pool is full.
    /// </summary>
    private PickedObjectInfo GetEmptyPickedObjectInfo()
    {
        for (int i = 0; i < Constants.PickedObjectCount; ++i)
        {
            if (this.m_arrPickedObjectInfo[i].IsEmpty())
            {
                return this.m_arrPickedObjectInfo[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Fades objects between the target and the camera side, then restores every tracked object
    /// that this call did not hit.
    /// </summary>
    private void CheckObject()
    {
        float fTime = MonoSingleton<TimeManager>.Instance.GetTime();

        // The ray starts at the target's pivot, without the height offset, runs without a length
        // limit along the camera-offset direction, and only tests the "Alpha Object" layer.
        RaycastHit[] hitResults = Physics.RaycastAll(this.m_transTarget.position, this.m_vDirection, float.PositiveInfinity, (1 << LayerMask.NameToLayer("Alpha Object")));

        for (int i = 0, n = hitResults.GetLength(0); i < n; ++i)
        {
            RaycastHit raycastHit = hitResults[i];
            if (raycastHit.collider.gameObject.renderer != null)
            {
                GameObject gameObject = raycastHit.collider.gameObject;
                PickedObjectInfo pickedObjectInfo = GetPickedObjectInfo(gameObject);
                if (pickedObjectInfo != null)
                {
                    pickedObjectInfo.m_fLastPickedTime = fTime;
                }
                else
                {
                    pickedObjectInfo = GetEmptyPickedObjectInfo();
                    // With the pool full, the call returns before looking at the remaining hits
                    // and before the restore pass, so nothing is restored this cycle.
                    if (pickedObjectInfo == null)
                    {
                        return;
                    }

                    pickedObjectInfo.SetInfo(gameObject, fTime);

                    // Only materials with a _Color property are faded; originals are saved first
                    // so the restore pass can put back both color and shader.
                    for (int j = 0, count = raycastHit.collider.renderer.materials.GetLength(0); j < count; ++j)
                    {
                        Material material = raycastHit.collider.renderer.materials[j];
                        if (material && material.HasProperty("_Color"))
                        {
                            MaterialInfo emptyMaterialInfo = pickedObjectInfo.GetEmptyMaterialInfo();
                            if (emptyMaterialInfo == null)
                            {
                                return;
                            }

                            emptyMaterialInfo.m_OrgMaterial = material;
                            emptyMaterialInfo.m_OrgColor = material.color;
                            emptyMaterialInfo.m_OrgShader = material.shader;

                            Color color = material.color;
                            // The object's color is kept at 30% alpha while the transparent shader
                            // is applied.
                            color.a = 0.3f;
                            material.color = color;
                            material.shader = this.m_TransparentShader;
                        }
                    }
                }
            }
        }

        for (int i = 0; i < Constants.PickedObjectCount; ++i)
        {
            PickedObjectInfo pickedObjectInfo = this.m_arrPickedObjectInfo[i];

            if (pickedObjectInfo.IsEmpty() == false)
            {
                // Objects hit in this call carry fTime exactly, so only those missed now have an
                // older time and are restored and freed.
                if (pickedObjectInfo.m_fLastPickedTime < fTime)
                {
                    for (int j = 0; j < (int)LogicDefine.eLC_MaxChangeMaterialNum; ++j)
                    {
                        MaterialInfo materialInfo = pickedObjectInfo.m_arrMaterialInfo[j];

                        if (materialInfo.IsEmpty() == false)
                        {
                            materialInfo.m_OrgMaterial.color = materialInfo.m_OrgColor;
                            materialInfo.m_OrgMaterial.shader = materialInfo.m_OrgShader;
                        }
                    }

                    this.m_arrPickedObjectInfo[i].Clear();
                }
            }
        }
    }

    /// <summary>
    /// Plays the named clip on this object's Animation component, places the parent at the anchor
    /// transform (raised by height) or at the target, and stores the callback for
    /// FinishCameraAnimation. When the clip is missing it returns false and only the shake and
    /// focus camera have been stopped.
    /// </summary>
    public bool StartCameraAnimation(string animationName, Transform targetTransform = null, InGameCameraEvent finishCameraAnimation = null, float height = 0f)
    {
        this.camShake.CancelShake();
        if (FocusCamera.instance != null)
        {
            FocusCamera.instance.StopAllProcess(true);
        }

        if (this.m_Animation.GetClip(animationName))
        {
            this.m_Animation.Play(animationName);

            // Following is suspended only when it was configured on, so the update loop can detect
            // the clip's end.
            if (this.Follow)
            {
                this.m_Follow = false;
            }

            if (this.Type == CameraTarget_Type.Champ)
            {
                // The parent tween is disabled so it does not pull the parent away from the anchor
                // while the clip plays.
                this.m_TweenPosition.enabled = false;

                if (targetTransform != null)
                {
                    Vector3 position = targetTransform.position;
                    position.y += height;
                    this.m_tranParent.position = position;
                    this.m_tranParent.rotation = targetTransform.rotation;
                }
                else
                {
                    // Without an anchor, the parent takes the target's position and rotation, and
                    // height is not applied.
                    this.m_tranParent.position = this.m_transTarget.position;
                    this.m_tranParent.rotation = this.m_transTarget.rotation;
                }
            }
            else if (this.Type == CameraTarget_Type.Boss)
            {
                if (targetTransform != null)
                {
                    Vector3 position = targetTransform.position;
                    position.y += height;
                    this.m_tranParent.position = position;
                    this.m_tranParent.rotation = targetTransform.rotation;
                }
                else
                {
                    this.m_tranParent.position = this.m_transTarget.position;
                    this.m_tranParent.rotation = this.m_transTarget.rotation;
                }
            }

            // A later call replaces any callback still waiting.
            m_FinishCameraAnimation = finishCameraAnimation;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Re-entry returns at once. With a fade it takes 0.5 s to fade in, waits 1 s in total, resets
    /// the camera, fades out over 1 s, then runs the callback. Waits use scaled time, matching
    /// ignoreTimeScale false.
    /// </summary>
    public IEnumerator FinishCameraAnimation(bool isFadeEffect = false)
    {
        if (this.m_IsFinishingCameraAnimation)
        {
            yield break;
        }
        this.m_IsFinishingCameraAnimation = true;

        if (isFadeEffect)
        {
            if (this.m_FadeInOutTweenAlpha != null && this.FadeInOutObject != null)
            {
                this.FadeInOutObject.SetActive(true);
                this.m_FadeInOutTweenAlpha.ResetToBeginning();
                this.m_FadeInOutTweenAlpha.from = 0f;
                this.m_FadeInOutTweenAlpha.to = 1f;
                this.m_FadeInOutTweenAlpha.duration = 0.5f;
                this.m_FadeInOutTweenAlpha.ignoreTimeScale = false;
                this.m_FadeInOutTweenAlpha.Play(true);
                yield return new WaitForSeconds(this.m_FadeInOutTweenAlpha.duration + 0.5f);
            }
        }

        if (this.Follow)
        {
            this.m_Follow = true;
        }

        // Init snaps the camera back to its rest pose while the screen is covered, and LateUpdate
        // applies the same frame's follow step before the fade-out starts.
        this.Init();
        LateUpdate();

        if (isFadeEffect)
        {
            if (this.m_FadeInOutTweenAlpha != null && this.FadeInOutObject != null)
            {
                this.m_FadeInOutTweenAlpha.ResetToBeginning();
                this.m_FadeInOutTweenAlpha.from = 1f;
                this.m_FadeInOutTweenAlpha.to = 0f;
                this.m_FadeInOutTweenAlpha.duration = 1f;
                this.m_FadeInOutTweenAlpha.ignoreTimeScale = false;
                this.m_FadeInOutTweenAlpha.Play(true);
                yield return new WaitForSeconds(this.m_FadeInOutTweenAlpha.duration);
                this.FadeInOutObject.SetActive(false);
            }
        }

        if (this.m_FinishCameraAnimation != null)
        {
            this.m_FinishCameraAnimation();
        }

        this.m_IsFinishingCameraAnimation = false;
    }

    /// <summary>
    /// Repeated calls leave the flag unchanged.
    /// </summary>
    public void StartBattle()
    {
        if (this.m_bBattle == true)
        {
            return;
        }

        this.m_bBattle = true;
    }

    public void FinishBattle()
    {
        if (this.m_bBattle == false)
        {
            return;
        }

        this.m_bBattle = false;
    }

    /// <summary>
    /// Both times are offsets from now in TimeManager time: at time 10, StartMotionBlur(0.2f, 1f)
    /// turns blur on once time passes 10.2 and off once it passes 11.
    /// </summary>
    public void StartMotionBlur(float startTime, float endTime)
    {
        float fTime = MonoSingleton<TimeManager>.Instance.GetTime();
        this.m_MotionBlurStartTime = fTime + startTime;
        this.m_MotionBlurEndTime = fTime + endTime;
    }

    public void SetMotionBlur(bool active)
    {
        if (m_MotionBlurEffect == null)
        {
            // WindowObject에는 MotionBlur가 없는 경우도 있다.
            return;
        }

        m_MotionBlurEffect.enabled = active;
    }

    /// <summary>
    /// Does nothing when this camera has no GrayscaleEffect component.
    /// </summary>
    public void SetGrayScele(bool active)
    {
        if (m_GrayScaleEffect == null)
        {
            return;
        }

        m_GrayScaleEffect.enabled = active;
    }

    /// <summary>
    /// Tweens the camera's local position back toward the active preset offset scaled by
    /// distanceRate, in real time if isRealTime; with offset (0, 10, -10) and rate 0.5 the end
    /// point is (0, 5, -5).
    /// </summary>
    public void ReturnToOriPos(bool isRealTime, float length, EventDelegate.Callback del, float distanceRate = 1f)
    {
        Vector3 position = this.m_Transform.localPosition;
        m_CameraTweenPosition.ResetToBeginning();
        m_CameraTweenPosition.ignoreTimeScale = isRealTime;
        m_CameraTweenPosition.from = position;
        m_CameraTweenPosition.to = m_CurrentDistance * distanceRate;
        m_CameraTweenPosition.duration = length;
        m_CameraTweenPosition.Play(true);

        if (del != null)
        {
            m_CameraTweenPosition.AddOnFinished(del);
        }
    }

    /// <summary>
    /// Turns 2D input into a world-space move on the ground plane, based on the main camera's
    /// forward in Champ mode and on the forward captured in Awake in Boss mode.
    /// </summary>
    public void GetMoveDirection(float inputX, float inputY, out Vector3 moveDirection)
    {
        Transform tran = Camera.main.transform;
        Vector3 forward = Vector3.zero;
        if (this.Type == CameraTarget_Type.Champ)
        {
            forward = tran.TransformDirection(Vector3.forward);
        }
        else if (this.Type == CameraTarget_Type.Boss)
        {
            forward = this.InitForward;
        }
        forward.y = 0f;
        // Rotating the flattened forward 90 degrees clockwise seen from above gives right: forward
        // (0, 0, 1) gives right (1, 0, 0). The result is not normalized, so a camera pitched 45
        // degrees yields a forward about 0.71 long.
        Vector3 right = new Vector3(forward.z, 0f, -forward.x);
        moveDirection = inputX * right + inputY * forward;
    }
}
