/*
 * Shows an image-style loading tip: two localized texts and a background sprite taken from the tip
 * row's atlas and sprite names. Init caches the widgets; both labels are optional and skipped when
 * absent, but the background child must exist.
 */
using UnityEngine;

public class LoadingTipWindow : BaseWindow
{
    private UISprite m_spBackground = null;
    private UILabel m_lblLabel_1 = null;
    private UILabel m_lblLabel_2 = null;

    protected override void Init()
    {
        Transform t = transform;

        Transform tblLabel = null;
        m_spBackground = t.Find("Sprite").GetComponent<UISprite>();
        tblLabel = t.Find("Label01");
        if (tblLabel != null)
        {
            m_lblLabel_1 = tblLabel.GetComponent<UILabel>();
        }

        tblLabel = t.Find("Label02");
        if (tblLabel != null)
        {
            m_lblLabel_2 = tblLabel.GetComponent<UILabel>();
        }
    }

    public void Open(LoadingTipInfo loadingTipInfo)
    {
        base.Open();

        // The window opens before this check, so a null tip leaves the previous contents visible.
        if (loadingTipInfo == null)
            return;


        if (m_lblLabel_1 != null)
        {
            m_lblLabel_1.text = MonoSingleton<UIManager>.Instance.GetUIString(loadingTipInfo.String_1, Constants.Language.Count);
            // When the lookup returns the text "Unknown", the first label is hidden instead. The
            // second label shows whatever text comes back.
            if (m_lblLabel_1.text == "Unknown")
                m_lblLabel_1.gameObject.SetActive(false);
        }
        if (m_lblLabel_2 != null)
        {
            m_lblLabel_2.text = MonoSingleton<UIManager>.Instance.GetUIString(loadingTipInfo.String_2, Constants.Language.Count);
        }

        // StringValue_1 names the atlas and StringValue_2 the sprite in it. If no atlas is found,
        // the background keeps its current image.
        var uiAtlas = MonoSingleton<UIManager>.Instance.GetAtlas(loadingTipInfo.StringValue_1, false, null);
        if (uiAtlas != null)
        {
            m_spBackground.atlas = uiAtlas;
            m_spBackground.spriteName = loadingTipInfo.StringValue_2;    
        }
    }

}
