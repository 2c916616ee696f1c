/*
 * Draws one stage button on the stage map. The StageInfo for StageID is fetched from the stage
 * manager, and the lock, type, difficulty and star sprites are set from its clear state,
 * difficulty and grade. Awake caches the child objects before refreshing, so every lookup must
 * succeed before any setter runs. Each refresh turns the collider off, and it comes back on only
 * for cleared or attempted stages, which limits clicks to those; a click opens the stage info
 * window for this stage.
 */
using System;
using UnityEngine;

public class StageUI : MonoBehaviour 
{
    public int StageID;

    // Object
    StageInfo m_StageInfo;

    UISprite  m_sprLock;
    UISprite  m_sprType;
    UISprite  m_sprStar1;
    UISprite  m_sprStar2;
    UISprite  m_sprStar3;
    Transform m_trnLevelHard;
    Transform m_trnLevelHell;

    void Awake()
    {
        m_sprLock = transform.FindChild("SpriteLock").GetComponent<UISprite>();
        m_sprType = transform.FindChild("SpriteType").GetComponent<UISprite>();
        m_sprStar1 = transform.FindChild("SpriteStar1").GetComponent<UISprite>();
        m_sprStar2 = transform.FindChild("SpriteStar2").GetComponent<UISprite>();
        m_sprStar3 = transform.FindChild("SpriteStar3").GetComponent<UISprite>();
        m_trnLevelHard = transform.Find("Level_Hard");
        m_trnLevelHell = transform.Find("Level_Hell");

        Refresh();
    }

    public void Refresh()
    {
        m_StageInfo = MonoSingleton<StageManager>.Instance.GetStageInfo(StageID);

        // Links the info back to this button, so code holding the StageInfo can reach its UI. With
        // no info for StageID, the button stays unlinked and its collider stays off.
        if(m_StageInfo != null)
            m_StageInfo.StageUI = this;
        collider.enabled = false;

        UpdateStageInfo();
    }

    public void UpdateStageInfo()
    {
        if(m_StageInfo == null)
            return;

        SetIcon();
        SetType();
        SetStarCount();

        // This runs after the disable in Refresh, so a NotClear stage keeps its collider off.
        if(m_StageInfo.ClearType == StageManager.ClearType.Clear || m_StageInfo.ClearType == StageManager.ClearType.Try)
        {
            collider.enabled = true;
        }
    }

    // 별 개수 설정
    public void SetStarCount()
    {
        if(m_StageInfo.ClearGrade == 0)
        {
            m_sprStar1.gameObject.SetActive(false);
            m_sprStar2.gameObject.SetActive(false);
            m_sprStar3.gameObject.SetActive(false);
        }
        else if(m_StageInfo.ClearGrade == 1)
        {
            m_sprStar1.gameObject.SetActive(true);
            m_sprStar2.gameObject.SetActive(false);
            m_sprStar3.gameObject.SetActive(false);
        }
        else if(m_StageInfo.ClearGrade == 2)
        {
            m_sprStar1.gameObject.SetActive(true);
            m_sprStar2.gameObject.SetActive(true);
            m_sprStar3.gameObject.SetActive(false);
        }
        else if(m_StageInfo.ClearGrade == 3)
        {
            m_sprStar1.gameObject.SetActive(true);
            m_sprStar2.gameObject.SetActive(true);
            m_sprStar3.gameObject.SetActive(true);
        }
    }

    // 상태에 따라 아이콘 설정
    public void SetIcon()
    {
        if( m_StageInfo.StageDifficulty == Constants.StageDifficulty.Hard )
        {
            m_trnLevelHard.gameObject.SetActive(true);
            m_trnLevelHell.gameObject.SetActive(false);
        }
        else if( m_StageInfo.StageDifficulty == Constants.StageDifficulty.Hell )
        {
            m_trnLevelHard.gameObject.SetActive(false);
            m_trnLevelHell.gameObject.SetActive(true);
        }
        else
        {
            m_trnLevelHard.gameObject.SetActive(false);
            m_trnLevelHell.gameObject.SetActive(false);
        }
    }

    // 타입에 따라 아이콘 설정
    public void SetType()
    {
        if( m_StageInfo.ClearType == StageManager.ClearType.NotClear )
        {
            m_sprLock.gameObject.SetActive(true);
        }
        else
        {
            m_sprLock.gameObject.SetActive(false);
        }

        m_sprType.spriteName = MonoSingleton<UIManager>.Instance.GetStageTypeSpriteName(m_StageInfo.StageType);
        // Resizes the sprite to the native size of the newly chosen image, so its size follows
        // that image rather than the previous one.
        m_sprType.MakePixelPerfect();
    }

    // 스테이지 클릭
    public void OnClickStage()
    {
        MonoSingleton<UIManager>.Instance.StageWindow.OpenStageInfoWindow(m_StageInfo);
    }
}
