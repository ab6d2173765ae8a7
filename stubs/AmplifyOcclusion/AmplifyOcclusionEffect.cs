// Stand-in for Amplify Occlusion's AmplifyOcclusionEffect: an image-effect component that can be switched on and off.
using UnityEngine;

public class AmplifyOcclusionEffect : MonoBehaviour
{
}
