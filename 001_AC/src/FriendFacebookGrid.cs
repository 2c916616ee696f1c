/*
 * List cell for one Facebook friend. Awake caches its child widgets, and SetInfo fills them from a
 * friend record. The invite button opens the Facebook request dialog for that user. On success the
 * server is told about the invite using the friend's name; on failure a platform error is shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class FriendFacebookGrid : GridBase {
    #region member variable
    UITexture m_Thumb;
    UILabel m_lblName;
    UILabel m_lblTime;
    UISprite m_sprDisableButton;
    public string User_Id;
    public FriendManager.FacebookFriendInfo Friend_Info;
    #endregion
    #region Init
    public void Awake()
    {
        // The child paths must match the prefab hierarchy, or Find returns null and GetComponent
        // throws.
        m_Thumb = transform.Find("Character_Champ/Champ_Thumb").GetComponent<UITexture>();
        m_lblName = transform.Find("LabelUserName").GetComponent<UILabel>();
        m_lblTime = transform.Find("LabelLoginTime").GetComponent<UILabel>();
        m_sprDisableButton = transform.Find("Button_Invite/DisableBttn").GetComponent<UISprite>();
    }
    #endregion
    #region Public Function
    public void SetInfo(FriendManager.FacebookFriendInfo info)
    {
        Friend_Info = info;
        User_Id = info.FascebookId;
        m_lblName.text = info.Name;
        // The disable overlay covers the button for friends already invited. The check goes by
        // name, not by ID.
        m_sprDisableButton.gameObject.SetActive(MonoSingleton<FriendManager>.Instance.IsInvtedFacebookFriend(info.Name));
        m_lblTime.gameObject.SetActive(false);
        //Texture 변경 요청.
        m_Thumb.mainTexture = MonoSingleton<FriendManager>.Instance.GetTextureFacebookThumbnail(info.Thumb).mainTexture;
    }

    public void OnClickInvite()
    {
        // Cells that have no user ID never send a request.
        if (string.IsNullOrEmpty(User_Id))
            return;

        // The selected friend is stored before the dialog opens, so other code can read it while
        // the request is pending.
        MonoSingleton<FriendManager>.Instance.SelectedFacebookInfo = Friend_Info;
        var prams = new Dictionary<string, object>();

        prams.Add("to", User_Id);
        prams.Add("title", MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_FacebookInvite_Title));
        prams.Add("message", MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_FacebookInvite_Message));
        prams.Add("app_id", "YOUR_FACEBOOK_APP_ID");


        var message = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_FacebookInvite_Message);
        var title = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_FacebookInvite_Title);

        Seltaria.DalvoFen.Instance.Facebook.SendRequestWithRequestDialog(prams, string.Empty, string.Empty,
            new Seltaria.Callback.Facebook.OnSendFacebookRequestWithRequestDialogSuccess(InviteSuccess),
            new Seltaria.Callback.OnFailure(InviteFailure));
    }

    private void InviteSuccess(string requestId)
    {
        // The server is told by display name, taken from the label that SetInfo filled.
        MonoSingleton<NetworkManager>.Instance.RequestFacebookFriendInvite(m_lblName.text);
    }

    private void InviteFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
    {
        MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg);
    }
    #endregion
}
