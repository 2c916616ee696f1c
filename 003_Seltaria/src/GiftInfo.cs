using System.Collections.Generic;

namespace Seltaria
{
    /// <summary>
    /// One gift from getGifts' list. No caller reads a gift's fields yet, so none are kept.
    /// </summary>
    public class GiftInfo
    {
        public GiftInfo(Dictionary<string, object> gift)
        {
        }
    }
}
