// The vehicle part of the level scene: the navigation map that follows the driven vehicle (its camera above
// the map tiles) and the cursor-mode switch (Left Alt) that the cockpit look needs.
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        static partial void BuildLevelVehicle()
        {
            GameObject navi = new GameObject("NaviSystem");
            GameObject cam = new GameObject("NaviCam");
            cam.transform.SetParent(navi.transform, false);
            cam.AddComponent<Camera>();
            navi.AddComponent<Script_NaviSystemHandler>().NaviCamTransform = cam.transform;
            new GameObject("MouseModeChanger").AddComponent<Script_MouseModeChanger>();
        }
    }
}
