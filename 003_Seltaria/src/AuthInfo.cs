using System.Collections.Generic;
using Seltaria.Internal.MiniJSON;

namespace Seltaria
{
    public enum AuthType
    {
        /// <summary>
        /// None is the only negative member, so it sits apart from the real sign-in types that
        /// count up from Guest at zero.
        /// </summary>
        None = -1,

        Guest = 0,
        SeltariaFriends = 1,
        Kakao = 2,
        Facebook = 3,
        GooglePlus = 4,
        Naver = 5,
    }

    /// <summary>
    /// The sign-in a login or link request asks for, handed to native code by toJsonString. A new
    /// AuthInfo names none (AuthType.None); each set method picks one and returns this, so the
    /// calls chain into the request.
    /// </summary>
    public class AuthInfo
    {
        AuthType _authType = AuthType.None;
        AuthInfoGuest _guest;
        AuthInfoSeltaria _seltaria;

        /// <summary>
        /// Without guestAuthData the device's own guest account is meant (made if there is none);
        /// with it, the guest account that code was issued for (a device move).
        /// </summary>
        public AuthInfo setGuest(string guestAuthData = null)
        {
            _authType = AuthType.Guest;
            _guest.GuestAuthData = guestAuthData;
            return this;
        }

        public AuthInfo setFacebook()
        {
            _authType = AuthType.Facebook;
            return this;
        }

        public AuthInfo setGooglePlus()
        {
            _authType = AuthType.GooglePlus;
            return this;
        }

        public AuthInfo setSeltaria(string email, string password)
        {
            _authType = AuthType.SeltariaFriends;
            _seltaria.Email = email;
            _seltaria.Password = password;
            return this;
        }

        /// <summary>
        /// {"authType":0,"guestAuthData":"..."} for a guest, {"authType":1,"email":..,"password":..}
        /// for a member; the other sign-ins carry only their authType.
        /// </summary>
        public string toJsonString()
        {
            Dictionary<string, object> json = new Dictionary<string, object>();
            json["authType"] = (int)_authType;
            if (_authType == AuthType.Guest && _guest.GuestAuthData != null) {
                json["guestAuthData"] = _guest.GuestAuthData;
            }
            if (_authType == AuthType.SeltariaFriends) {
                json["email"] = _seltaria.Email;
                json["password"] = _seltaria.Password;
            }
            return Json.Serialize(json);
        }
    }

    public struct AuthInfoGuest
    {
        public string GuestAuthData;
    }

    public struct AuthInfoSeltaria
    {
        public string Email;
        public string Password;
        public string Nickname;
    }

    public enum FriendRelation
    {
        None = 0,

        /// <summary>
        /// The three relations follow from who follows whom; Friend means each side follows the
        /// other.
        /// </summary>
        Following = 1, // 내가 팔로잉을 건 상대방
        Follower = 2, // 나를 팔로잉 건 상대방
        Friend = 3 // 서로 팔로잉을 건 상대방
    }
}
