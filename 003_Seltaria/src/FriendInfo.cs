using System.Collections.Generic;

namespace Seltaria
{
    /// <summary>
    /// One game friend from getGameFriends' list ({"uid":...}).
    /// </summary>
    public class FriendInfo
    {
        public int UserId { get; private set; }

        public FriendInfo(Dictionary<string, object> friend)
        {
            UserId = (int)friend["uid"];
        }
    }
}
