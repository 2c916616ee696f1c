// Stand-ins for Unity's standard-asset image effects MotionBlur and GrayscaleEffect: camera
// components the game only enables and disables; nothing is rendered.
using UnityEngine;

public class MotionBlur : MonoBehaviour
{
}

public class GrayscaleEffect : MonoBehaviour
{
}
