/*
 * Shows one ranking entry. Awake caches the labels and sprites. Init finds the ranker's leader
 * champion, then fills the nickname, score, portrait, champion icon, up to three minimon icons and
 * rank. The leader comes from AccountManager when the nickname is the player's own, and otherwise
 * from the FriendManager entry for that nickname.
 */
using UnityEngine;

public class RankerUI : MonoBehaviour
{
    private UILabel m_lblNickname = null;
    private UILabel m_lblScore = null;
    private UILabel m_lblRank = null;
    private UISprite m_sprPortrait = null;
    private UISprite m_sprChamp = null;
    private UISprite m_sprFirstMinimon = null;
    private UISprite m_sprSecondMinimon = null;
    private UISprite m_sprThirdMinimon = null;

    void Awake()
    {
        m_lblNickname = transform.FindChild("LabelNickname").GetComponent<UILabel>();
        m_lblScore = transform.FindChild("LabelScore").GetComponent<UILabel>();
        m_lblRank = transform.FindChild("LabelRank").GetComponent<UILabel>();
        m_sprPortrait = transform.FindChild("SpritePortrait").GetComponent<UISprite>();
        m_sprChamp = transform.FindChild("SpriteChamp").GetComponent<UISprite>();
        m_sprFirstMinimon = transform.FindChild("SpriteFirstMinimon").GetComponent<UISprite>();
        m_sprSecondMinimon = transform.FindChild("SpriteSecondMinimon").GetComponent<UISprite>();
        m_sprThirdMinimon = transform.FindChild("SpriteThirdMinimon").GetComponent<UISprite>();
    }

    public void Init(string strNickname, int iScore, 
                     string strChampAtlas, string strChampIcon, 
                     string strFirstMinimonAtlas, string strFirstMinimonIcon, 
                     string strSecondMinimonAtlas, string strSecondMinimonIcon, 
                     string strThirdMinimonAtlas, string strThirdMinimonIcon, int iRank)
    {
        // Init returns early and leaves every widget untouched in three cases: the nickname is
        // neither the player's nor a known friend, the leader ID is 0, or ActorManager has no info
        // for that ID.
        uint leaderID = 0;
        if (strNickname == MonoSingleton<AccountManager>.Instance.Nickname)
        {
            leaderID = MonoSingleton<AccountManager>.Instance.DelegateChampID;
        }
        else
        {
            AC.S_FRIEND info = MonoSingleton<FriendManager>.Instance.GetFriend(strNickname);
            if (null == info)
                return;
            leaderID = info.LeaderID;
        }
        if (0 == leaderID)
            return;

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(leaderID);
        if (null == actorInfo)
            return;

        m_lblNickname.text = strNickname;
        // The #,0 format groups thousands, e.g. 1234567 shows as 1,234,567 in cultures that use
        // commas.
        m_lblScore.text = iScore.ToString("#,0");
        // The portrait uses the leader's thumbnail, while the champion sprite uses the atlas and
        // icon passed in.
        m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
        m_sprPortrait.spriteName = actorInfo.ThumbnailIcon;
        m_sprChamp.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(strChampAtlas);
        m_sprChamp.spriteName = strChampIcon;
        // A minimon sprite is activated and filled only when both its atlas and icon strings are
        // non-empty. Otherwise its active state and sprite are left unchanged.
        if(false == string.IsNullOrEmpty(strFirstMinimonAtlas) && false == string.IsNullOrEmpty(strFirstMinimonIcon))
        {
            m_sprFirstMinimon.gameObject.SetActive(true);
            m_sprFirstMinimon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(strFirstMinimonAtlas);
            m_sprFirstMinimon.spriteName = strFirstMinimonIcon;
        }
        if (false == string.IsNullOrEmpty(strSecondMinimonAtlas) && false == string.IsNullOrEmpty(strSecondMinimonIcon))
        {
            m_sprSecondMinimon.gameObject.SetActive(true);
            m_sprSecondMinimon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(strSecondMinimonAtlas);
            m_sprSecondMinimon.spriteName = strSecondMinimonIcon;
        }
        if (false == string.IsNullOrEmpty(strThirdMinimonAtlas) && false == string.IsNullOrEmpty(strThirdMinimonIcon))
        {
            m_sprThirdMinimon.gameObject.SetActive(true);
            m_sprThirdMinimon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(strThirdMinimonAtlas);
            m_sprThirdMinimon.spriteName = strThirdMinimonIcon;
        }

        // Rank 0 leaves the rank label and the nickname colour as they are. Any other rank shows
        // the number and turns the nickname black.
        if (0 != iRank)
        {
            m_lblNickname.color = Color.black;
            m_lblRank.gameObject.SetActive(true);
            m_lblRank.text = iRank.ToString();
        }
    }
}
