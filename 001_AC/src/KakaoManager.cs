/*
 * Keeps the account holder's profile and two friend lists, built from JSON strings, and caches
 * each friend's profile image as a Texture keyed by user id. SetKakaoFriends rebuilds both lists
 * at once but only starts the image downloads, one coroutine per friend, so GetThumbAppFriend and
 * GetThumbNorFriend return null until a download has stored its texture. Invite state lives on the
 * list entries: InviteFriend sets IsInvite on app friends, InviteGame stamps TimeLimit on the
 * other list, and the IsAvailable methods read those fields back. The Request methods only pass
 * the id to NetworkManager. Awake must run before any other member, since it creates every
 * collection.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

public class KakaoManager : MonoSingleton<KakaoManager> {

    private const  string Tag = "[KakaoManager] ::: {0}";

    // MemberVariable ----------------------------------

    KakaoInfo UserInfo;
    /// <summary>
    /// Friends from the app_friends_info array; SetKakaoFriends clears and refills it on every
    /// non-empty call, and removeAppFriend deletes from it.
    /// </summary>
    List<KakaoInfo> lstAppFriends;
    /// <summary>
    /// Friends from the friends_info array; InviteGame and IsAvailableInviteGame search only this
    /// list.
    /// </summary>
    List<KakaoInfo> lstNorFriends;

    int m_InviteCount;

    /// <summary>
    /// Thumbnails by user id, filled by the download coroutines. Nothing in this class clears
    /// either dictionary, so textures from earlier friend lists stay cached, and a new download for
    /// the same id overwrites the old one.
    /// </summary>
    Dictionary<string, Texture> m_dicThumbAppFriends;
    Dictionary<string, Texture> m_dicThumbNorFriends;

    public KakaoInfo SortedUserInfo
    {
        get { return UserInfo; }
    }

    public List<KakaoInfo> SortedAppFriends
    {
        get { return lstAppFriends; }
    }

    public List<KakaoInfo> SortedNormalFriends
    {
        get { return lstNorFriends; }
    }


    public int InviteCount
    {
        get { return m_InviteCount; }
        set { m_InviteCount = value; }
    }

    // Methods ---------------------------

    private void Awake()
    {
        m_dicThumbAppFriends = new Dictionary<string, Texture>();
        m_dicThumbNorFriends = new Dictionary<string, Texture>();
        UserInfo = new KakaoInfo();
        lstAppFriends = new List<KakaoInfo>();
        lstNorFriends = new List<KakaoInfo>();
    }

    public Texture GetThumbAppFriend(string id)
    {
        Texture ret = null;
        // A missing id gives null rather than an exception, but a null id would throw from
        // TryGetValue.
        if (!(m_dicThumbAppFriends.TryGetValue(id, out ret))) { return null; }

        return ret;
    }

    public Texture GetThumbNorFriend(string id)
    {
        Texture ret = null;
        if (!(m_dicThumbNorFriends.TryGetValue(id, out ret))) { return null; }

        return ret;
    }


    public void SetKakaoAccount(string jsonString)
    {
        // An empty string leaves UserInfo as it was; a null string would throw at this Length
        // check.
        if (jsonString.Length > 0)
        {            
            SimpleJSON.JSONNode kakaoAcc = SimpleJSON.JSON.Parse(jsonString);
            SimpleJSON.JSONNode result = kakaoAcc["result"];
            UserInfo.id = (string)result["user_id"];
            UserInfo.nickname = (string)result["nickname"];
            UserInfo.profileUrl = (string)result["profile_image_url"];
            // Only a node that equals "true" sets the flag; any other value clears it.
            if (result["message_blocked"].Equals("true"))
            {
                UserInfo.IsMsgBlock = true;
            }else
            {
                UserInfo.IsMsgBlock = false;
            }
        }
    }


    

	public void SetKakaoFriends(string jsonString)
    {
        KakaoInfo appInfo = new KakaoInfo();
        if (jsonString.Length > 0)
        {
            SimpleJSON.JSONNode jsonData = SimpleJSON.JSON.Parse(jsonString);

            SimpleJSON.JSONNode jsonResult = jsonData["result"];
            SimpleJSON.JSONNode jsonAppFriend = jsonResult["app_friends_info"];
            SimpleJSON.JSONNode jsonNorFriend = jsonResult["friends_info"];

            // 카카오 게임 플레이한 사람 정보
            lstAppFriends.Clear();
            int JsonCnt = jsonResult["app_friends_info"].Count;
            Debug.Log(string.Format("jsonAppFriend Count :::::::::::::: {0}", JsonCnt));
            for (int i = 0; i < JsonCnt; i++)
            {
                // A fresh KakaoInfo per entry is required, since reusing one object would make
                // every list entry and every pending download share the same fields.
                appInfo = new KakaoInfo();
                appInfo.id = (string)jsonAppFriend[i]["user_id"];
                appInfo.nickname = (string)jsonAppFriend[i]["nickname"];
                appInfo.profileUrl = (string)jsonAppFriend[i]["profile_image_url"];
                if (jsonAppFriend[i]["message_blocked"].Equals("true")) {
                    appInfo.IsMsgBlock = true;
                }
                else {
                    appInfo.IsMsgBlock = false;
                }

                lstAppFriends.Add(appInfo);
                // The download runs asynchronously, so the entry is already in the list before its
                // thumbnail exists.
                StartCoroutine(DownloadAppFriendsThumbTexture(appInfo));
            }

            // 카카오 게임 플레이하지 않은 사람 정보
            lstNorFriends.Clear();
            JsonCnt = jsonResult["friends_info"].Count;
            Debug.Log(string.Format("jsonNorFriend Count :::::::::::::: {0}", JsonCnt));
            for (int i = 0; i < JsonCnt; i++)
            {
                appInfo = new KakaoInfo();
                appInfo.id = (string)jsonNorFriend[i]["user_id"];
                appInfo.nickname = (string)jsonNorFriend[i]["nickname"];
                appInfo.profileUrl = (string)jsonNorFriend[i]["profile_image_url"];
                if (jsonNorFriend[i]["message_blocked"].Equals("true")) {
                    appInfo.IsMsgBlock = true;
                }
                else {
                    appInfo.IsMsgBlock = false;
                }

                lstNorFriends.Add(appInfo);
                StartCoroutine(DownloadNorFriendsThumbTexture(appInfo));
            }
        }
    }

    public IEnumerator DownloadAppFriendsThumbTexture(KakaoInfo info)
    {
        // An entry with a null or empty URL gets no download and therefore never gets a dictionary
        // entry.
        if (!string.IsNullOrEmpty(info.profileUrl))
        {
            WWW www = new WWW(info.profileUrl);
            yield return www;
            if (www.isDone)
            {
                m_dicThumbAppFriends[info.id] = www.texture;
            }
        }
    }

    public IEnumerator DownloadNorFriendsThumbTexture(KakaoInfo info)
    {
        if (!string.IsNullOrEmpty(info.profileUrl))
        {
            WWW www = new WWW(info.profileUrl);
            yield return www;
            if (www.isDone)
            {
                m_dicThumbNorFriends[info.id] = www.texture;
            }
        }
    }


	public void Initialize()
    {
        
    }

    public void removeAppFriend(string id) {
        for (int i = 0; i < lstAppFriends.Count; i++) {
            if (lstAppFriends[i].id.Equals(id)) {
                lstAppFriends.RemoveAt(i);
            }
        }
    }

    public void InviteFriend(string id) {
        for (int i = 0; i < lstAppFriends.Count; i++) {
            if (lstAppFriends[i].id.Equals(id)) {
                lstAppFriends[i].IsInvite = true;
            }
        }
    }

    public void InviteGame(string id) {
        for (int i = 0; i < lstNorFriends.Count; i++) {
            if (lstNorFriends[i].id.Equals(id)) {
                // Stamping the current time blocks a new game invite for this friend for the next
                // 30 days, as checked by IsAvailableInviteGame.
                lstNorFriends[i].TimeLimit = System.DateTime.UtcNow;
            }
        }
    }

    public void RequestInviteFriend(string id) {
        // Only forwards the request; the invite flags change only through InviteFriend and
        // InviteGame.
        MonoSingleton<NetworkManager>.Instance.RequestKakaoFriendInvite(id);
    }

    public void RequestInviteGame(string id) {
        MonoSingleton<NetworkManager>.Instance.RequestKakaoFriendJoinGame(id);
    }

    /// <summary>
    /// True when a matching non-playing friend's TimeLimit is more than 30 days before now. A stamp from 31
    /// days ago passes; one from exactly 30 days ago does not. Unknown ids return false.
    /// </summary>
    public bool IsAvailableInviteGame(string id) {
        for (int i = 0; i < lstNorFriends.Count; i++) {
            if (lstNorFriends[i].id.Equals(id)) {
                DateTime now = DateTime.UtcNow;

                // If TimeLimit is later than now, the difference is negative and the check fails.
                // With several entries for the id, any one older than 30 days returns true.
                long diff = now.Ticks - lstNorFriends[i].TimeLimit.Ticks;
                TimeSpan sp = new TimeSpan(diff);

                if (sp.TotalDays > 30)
                    return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the IsInvite flag of the first app friend with this id, or false when the id
    /// is not listed.
    /// </summary>
    public bool IsAvailableInviteFriend(string id) {
        for (int i = 0; i < lstAppFriends.Count; i++) {
            if (lstAppFriends[i].id.Equals(id)) {
                return lstAppFriends[i].IsInvite;
            }
        }
        return false;
    }
}
