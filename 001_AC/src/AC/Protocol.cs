#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
namespace AC {
  #region Messages
  /// <summary>
  /// Holds no descriptor: the static constructor sets Descriptor to null. Every message's static
  /// constructor reads it, after the pattern of WelviVik.Common.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Protocol {
    #region Static variables
    internal static readonly object Descriptor;
    #endregion
    static Protocol() {
      Descriptor = null;
    }
    #region Extensions
    /// <summary>
    /// Registers nothing, because this schema defines no extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
