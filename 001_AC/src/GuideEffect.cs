/*
 * A tutorial guide overlay that moves its Root over a target object, optionally pauses game time,
 * shows its effect after a short real-time delay and passes clicks on to the target. SetInfo
 * stores the target name, message and offsets, then SetTargetObject places Root. If the target is
 * not found yet, a coroutine started by name keeps retrying the lookup. Update uses
 * m_EffectShowTime as a small state machine: float.MaxValue means no reveal is scheduled,
 * float.MinValue means the effect was already shown. OnClick only acts once the effect is visible.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 튜토리얼 가이드 화면 이펙트
/// </summary>
public class GuideEffect : MonoBehaviour
{
    public Transform Root;

    public GameObject EffectRootObject;

    public UIButton Button;

    private GameObject m_TargetObj;

    private string m_MessageTarget = string.Empty;
    private string m_Message = string.Empty;

    private string m_TargetName = string.Empty;

    private float m_OffsetX;
    private float m_OffsetY;

    /// <summary>
    /// Starts at float.MaxValue, so Update does nothing until SetInfo schedules a real time.
    /// </summary>
    private float m_EffectShowTime = float.MaxValue;

    public GameObject ToolTipObject;
    public UILabel ToolTipLabel;

    private bool m_Pause;

    public void SetInfo(string targetName, string message, float offsetPosX, float offsetPosY, string messageTarget, bool pause)
    {
        Root.gameObject.SetActive(true);

        m_TargetName = targetName;
        m_Message = message;
        m_MessageTarget = messageTarget;
        m_OffsetX = offsetPosX;
        m_OffsetY = offsetPosY;

        m_Pause = pause;
        if (m_Pause)
        {
            MonoSingleton<GameManager>.Instance.PauseTime();
        }

        // For example, a call at real time 10.0 shows the effect on the first Update after 10.3.
        m_EffectShowTime = MonoSingleton<TimeManager>.Instance.GetRealTime() + 0.3f;

        SetTargetObject(GetTargetObject(m_TargetName));
    }

    private GameObject GetTargetObject(string command)
    {
        switch (command)
        {
            // This name is resolved through the status window's compare item window instead of a
            // scene search.
            case "EquipedItemSlot":
                return MonoSingleton<UIManager>.Instance.StatusWindow.CompareItemWindow.GetEquipedSlot();
            default:
                // When no active object has this name, the result is null, which sends
                // SetTargetObject into its retry loop.
                return GameObject.Find(command);
        }
    }

    private void Clear()
    {
        m_Message = string.Empty;
        m_MessageTarget = string.Empty;
        m_OffsetX = 0f;
        m_OffsetY = 0f;

        m_Pause = false;

        m_EffectShowTime = float.MaxValue;
    }

    public void SetBlock()
    {
        // Clear leaves m_TargetName as it is and sets the schedule back to float.MaxValue, so the
        // effect root is not shown in this mode.
        Clear();

        Root.gameObject.SetActive(true);

        SetTargetObject(MonoSingleton<UIManager>.Instance.DynamicRoot.gameObject);
    }

    /// <summary>
    /// 타겟명으로 타겟 오브젝트를 찾지못했을 경우
    /// 오브젝트를 찾아줌
    /// </summary>
    private IEnumerator RepeatTargetFind()
    {
        if (string.IsNullOrEmpty(m_TargetName))
            yield break;

        // Waits one frame before the first lookup.
        yield return null;

        GameObject targetObj = null;

        // There is no retry limit; the loop runs until a match appears or the coroutine is stopped
        // by name.
        while (targetObj == null)
        {
            targetObj = GetTargetObject(m_TargetName);
            yield return new WaitForSeconds(0.2f);
        }        

        SetTargetObject(targetObj);
    }

    public void SetTargetObject(GameObject targetObj)
    {        
        m_TargetObj = targetObj;       

        if (m_TargetObj == null)
        {
            StopCoroutine("RepeatTargetFind");
            // Stopping before starting keeps only one retry loop running at a time.
            StartCoroutine("RepeatTargetFind");
            return;
        }

        // Stopping by name ends the earlier retry loop, so it cannot later call SetTargetObject
        // again.
        StopCoroutine("RepeatTargetFind");

        // GUI-layer targets already live in UI space, so only x and y are copied, the offsets are
        // ignored and Root keeps its own z.
        if (m_TargetObj.layer == Constants.GUILayer)
        {
            Vector3 pos = Root.position;
            pos.x = m_TargetObj.transform.position.x;
            pos.y = m_TargetObj.transform.position.y;
            Root.position = pos;
        }

        else
        {
            Vector3 vecPos = m_TargetObj.transform.position;
            vecPos.x += m_OffsetX;
            vecPos.y += m_OffsetY;

            // The offset target is mapped from the main camera's viewport into UI camera world
            // space, then flattened to z 0.
            vecPos = UICamera.currentCamera.ViewportToWorldPoint(Camera.main.WorldToViewportPoint(vecPos));

            vecPos.z = 0f;

            Root.position = vecPos;
        }        
    }

    public void ShowToolTip(int stringID, float posX, float posY)
    {
        if (ToolTipObject == null || ToolTipLabel == null)
            return;

        ToolTipObject.SetActive(true);

        ToolTipLabel.text = MonoSingleton<UIManager>.Instance.GetUIString(stringID, Constants.Language.Count);

        Vector3 pos = ToolTipObject.transform.localPosition;
        pos.x = posX;
        pos.y = posY;
        // The position is local, so posX and posY are relative to the tooltip's parent.
        ToolTipObject.transform.localPosition = pos;
    }

    void Update()
    {
        if (m_EffectShowTime == float.MaxValue)
            return;

        // Setting float.MinValue afterwards makes the reveal fire only once per SetInfo.
        if (m_EffectShowTime != float.MinValue && m_EffectShowTime < MonoSingleton<TimeManager>.Instance.GetRealTime())
        {
            SetActiveEffect();
            m_EffectShowTime = float.MinValue;
        }
    }

    private void SetActiveEffect()
    {
        if (EffectRootObject != null)
            EffectRootObject.SetActive(true);        
    }    

    void OnClick()
    {
        // Clicks during the 0.3 second delay are ignored.
        if (EffectRootObject == null || !EffectRootObject.activeSelf)
            return;

        GameObject obj = m_TargetObj;
        if (!string.IsNullOrEmpty(m_MessageTarget))
        {
            // A message target, when given, replaces the guided object as the receiver.
            obj = GetTargetObject(m_MessageTarget);
        }

        if (obj == null)
            return;

        if (m_Pause)
            MonoSingleton<GameManager>.Instance.Resume();

        if (!string.IsNullOrEmpty(m_Message))
            obj.SendMessage(m_Message);

        // The tutorial manager is told about the click even when no message was sent.
        MonoSingleton<GameManager>.Instance.TutorialManager.OnClickGuide();
    }    

    /// <summary>
    /// 이펙트를 감춘다
    /// </summary>
    public void Hide()
    {
        if (EffectRootObject != null)
            EffectRootObject.SetActive(false);

        Root.gameObject.SetActive(false);

        if (ToolTipObject != null)
            ToolTipObject.SetActive(false);
    }
}
