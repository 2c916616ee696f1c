/*
 * Fills one row of a guild raid member list from an S_GUILD_MEMBER: the nick, the raid point score
 * in a localized format, and a portrait and grade sprite taken from the actor info of the member's
 * LeaderID. The player's own row shows the "Me" frame and hides the Visit button; other rows do
 * the reverse. Visit requests that user's detail info. When UIManager raises CallbackUserInfo, the
 * handler removes itself, hides the stage window and opens the user house window, whose close
 * callback shows the stage window again.
 */
using UnityEngine;

using AC;

public class GuildRaidMemberGrid : GridBase
{
    UILabel m_lblName = null;
    UILabel m_lblScore = null;
    UISprite m_sprPortrait = null;
    UISprite m_sprGrade = null;
    GameObject m_goVisit = null;
    GameObject m_goMyGridFrame = null;

    S_GUILD_MEMBER m_GuildUserObject = null;

    private void Awake()
    {
        Transform tf = transform;
        m_lblName = tf.Find("LabelName").GetComponent<UILabel>();
        m_lblScore = tf.Find("LabelScore").GetComponent<UILabel>();
        m_sprPortrait = tf.Find("SpriteThumb").GetComponent<UISprite>();
        m_sprGrade = tf.Find("ChampGrade").GetComponent<UISprite>();
        m_goVisit = tf.Find("Button_Visit").gameObject;
        m_goMyGridFrame = tf.Find("Me").gameObject;
    }

    public void SetInfo(S_GUILD_MEMBER guildUserObject, bool isMyInfo)
    {
        // If the member or its leader's actor info is missing, nothing changes; the row and
        // m_GuildUserObject keep the previous member.
        if (guildUserObject == null)
            return;

        ActorInfo Info = MonoSingleton<ActorManager>.Instance.GetActorInfo(guildUserObject.LeaderID);
        if (Info == null)
            return;

        m_GuildUserObject = guildUserObject;

        m_lblName.text = guildUserObject.Nick;
        // The string table entry serves as the format string, and RaidPoint fills its {0}.
        m_lblScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Score, 
                                                                                      Constants.Language.Count), 
                                                                                      guildUserObject.RaidPoint);

        m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(Info.AtlasThumbnail);
        m_sprPortrait.spriteName = Info.ThumbnailIcon;
        m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(Info);

        if(isMyInfo == true)
        {
            m_goVisit.SetActive(false);
            m_goMyGridFrame.SetActive(true);
        }
        else
        {
            m_goVisit.SetActive(true);
            m_goMyGridFrame.SetActive(false);
        }

    }

    public void OnClickVisit()
    {
        // Uses the member stored by the last successful SetInfo.
        MonoSingleton<NetworkManager>.Instance.RequestUserDetailInfo(m_GuildUserObject.Nick, m_GuildUserObject.Guid);
        // Added after the request call and removed on its first run, so each click adds one
        // subscription that lasts until CallbackUserInfo is raised.
        MonoSingleton<UIManager>.Instance.CallbackUserInfo += CallbackUserInfo;
    }

    public void CallbackUserInfo()
    {
        MonoSingleton<UIManager>.Instance.CallbackUserInfo -= CallbackUserInfo;

        MonoSingleton<UIManager>.Instance.StageWindow.Hide();
        MonoSingleton<UIManager>.Instance.UserHouseWindow.Open(CallbackCloseUserHouse);
    }

    public void CallbackCloseUserHouse()
    {
        MonoSingleton<UIManager>.Instance.StageWindow.Show();
    }
}
