// Stand-in for Thinksquirrel's CameraShake (Unity asset-store camera effect): holds the shake
// settings the game sets; there is no screen to shake, so Shake and CancelShake change nothing.
using System.Collections.Generic;
using UnityEngine;

namespace Thinksquirrel.Utilities
{
    public class CameraShake : MonoBehaviour
    {
        private static readonly List<CameraShake> sEnabled = new List<CameraShake>();

        public int numberOfShakes = 2;
        public Vector3 shakeAmount = Vector3.one;
        public Vector3 rotationAmount = Vector3.one;
        public float distance = 0.1f;
        public float speed = 50f;
        public float decay = 0.2f;

        /// <summary>Every enabled CameraShake.</summary>
        public static CameraShake[] GetComponents() { return sEnabled.ToArray(); }

        protected virtual void OnEnable() { sEnabled.Add(this); }

        protected virtual void OnDisable() { sEnabled.Remove(this); }

        public void Shake() { }

        public void CancelShake() { }
    }
}
