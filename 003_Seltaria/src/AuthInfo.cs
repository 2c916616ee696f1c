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
