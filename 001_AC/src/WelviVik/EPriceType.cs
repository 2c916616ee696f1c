/*
 * Defines the price-type enumeration that P_CHARACTER_EVOLUTION_ACK carries in its PriceType field
 * as a varint enum.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace WelviVik {
    #region Enums

    /// <summary>
    /// Values run from 0 to 10 with no gaps; EPT_NONE (0) is what ClearPriceType restores.
    /// </summary>
    public enum EPriceType {
      EPT_NONE = 0,
      EPT_GOLD = 1,
      EPT_GEM = 2,
      EPT_RS = 3,
      EPT_GS = 4,
      EPT_AS = 5,
      EPT_AM = 6,
      EPT_LH = 7,
      EPT_AP = 8,
      EPT_FRIEND_POINT = 9,
      EPT_SC = 10,
    }

    #endregion
}

#endregion Designer generated code
