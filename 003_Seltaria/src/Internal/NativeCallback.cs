using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Seltaria.Internal.MiniJSON;

namespace Seltaria.Internal
{
    /// <summary>
    /// What a native call receives for each callback: the id of a NativeCallback and the one
    /// trampoline that native code calls back with that id and the JSON answer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct CSCallback
    {
        public int id;
        public IntPtr function;
    }

    /// <summary>
    /// A managed handler waiting for a native answer. Handlers are kept by id until they run, so
    /// that no delegate is handed to native code and none can be collected while it waits.
    /// </summary>
    internal sealed class NativeCallback
    {
        static readonly Dictionary<int, NativeCallback> _waiting = new Dictionary<int, NativeCallback>();
        static int _lastId;

        /// <summary>
        /// Held in a static field so the garbage collector never reclaims the delegate behind the
        /// function pointer that native code keeps.
        /// </summary>
        static readonly NativeRawDelegate _trampoline = OnNativeCallback;
        static readonly IntPtr _trampolinePointer = Marshal.GetFunctionPointerForDelegate(_trampoline);

        readonly int _id;
        readonly NativeDelegate _handler;
        readonly bool _autoRemove;
        NativeCallback[] _linked;

        NativeCallback(int id, NativeDelegate handler, bool autoRemove)
        {
            _id = id;
            _handler = handler;
            _autoRemove = autoRemove;
        }

        /// <summary>
        /// With autoRemove the handler runs at most once; without it, it answers every time native
        /// code calls it (purchase results, pushes).
        /// </summary>
        public static NativeCallback Create(NativeDelegate handler, bool autoRemove = true)
        {
            NativeCallback callback = new NativeCallback(++_lastId, handler, autoRemove);
            _waiting[callback._id] = callback;
            return callback;
        }

        /// <summary>
        /// Ties the success and failure handlers of one request together: when one of them runs,
        /// the others are dropped too, since native code answers a request only once.
        /// </summary>
        public static void Link(NativeCallback[] callbacks)
        {
            foreach (NativeCallback callback in callbacks) {
                callback._linked = callbacks;
            }
        }

        public static implicit operator CSCallback(NativeCallback callback)
        {
            CSCallback result;
            result.id = callback._id;
            result.function = _trampolinePointer;
            return result;
        }

        static void OnNativeCallback(int id, IntPtr jsonString)
        {
            NativeCallback callback;
            if (!_waiting.TryGetValue(id, out callback)) {
                return;
            }
            if (callback._autoRemove) {
                _waiting.Remove(id);
                if (callback._linked != null) {
                    foreach (NativeCallback linked in callback._linked) {
                        _waiting.Remove(linked._id);
                    }
                }
            }
            string json = Marshal.PtrToStringAnsi(jsonString);
            // An exception must not unwind into the native frame that is delivering the queue, so
            // it is logged here, as the engine does for any other callback.
            try {
                callback._handler(Json.Deserialize(json) as Dictionary<string, object>);
            } catch (Exception e) {
                UnityEngine.Debug.LogError(e);
            }
        }
    }
}
