using UnityEngine;

namespace Seltaria.Internal
{
    /// <summary>
    /// Delivers the native SDK's queued answers: a GameObject kept across scene loads whose
    /// Update polls the binding once a frame, on the main thread, where the game's handlers run.
    /// </summary>
    internal sealed class DalvoFenManager : MonoBehaviour
    {
        static DalvoFenManager _instance;

        /// <summary>
        /// Called by every InitSDK. A manager that is still alive is kept, so a second InitSDK
        /// (after a logout) does not poll twice; one destroyed with the scene graph is made anew.
        /// </summary>
        public static void Initialize()
        {
            if (_instance != null) {
                return;
            }
            GameObject go = new GameObject("DalvoFenManager");
            Object.DontDestroyOnLoad(go);
            _instance = go.AddComponent<DalvoFenManager>();
        }

        void Update()
        {
            DalvoFen.Instance._sdkNativeLibrary.UpdateCallback();
        }
    }
}
