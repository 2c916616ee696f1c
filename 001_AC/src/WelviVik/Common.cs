/*
 * Declares the Common static class for protocol-buffer messages. The static constructor sets
 * Descriptor to null, and RegisterAllExtensions adds nothing to the registry it is given, so
 * calling it has no effect.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace WelviVik {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Common {
    #region Static variables
    internal static readonly object Descriptor;
    #endregion
    static Common() {
      Descriptor = null;
    }
    #region Extensions
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
