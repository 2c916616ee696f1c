using System.Collections.Generic;
using Seltaria.Internal.MiniJSON;

namespace Seltaria
{
    /// <summary>
    /// The platform ids linked to the logged-in account, read from the native JSON
    /// {"facebook":"...","googlePlus":"..."}; an id that is not linked stays null.
    /// </summary>
    public class PlatformIdInfo
    {
        /// <summary>
        /// The native text this was read from, so DalvoFen can tell whether the login changed.
        /// </summary>
        internal string _rawData;

        public string FacebookId { get; private set; }
        public string GooglePlusId { get; private set; }

        public PlatformIdInfo()
        {
        }

        public PlatformIdInfo(string rawData)
        {
            _rawData = rawData;
            Dictionary<string, object> ids = Json.Deserialize(rawData) as Dictionary<string, object>;
            if (ids == null) {
                return;
            }
            object id;
            if (ids.TryGetValue("facebook", out id)) {
                FacebookId = id as string;
            }
            if (ids.TryGetValue("googlePlus", out id)) {
                GooglePlusId = id as string;
            }
        }
    }
}
