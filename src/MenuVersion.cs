/*
 * Builds a version and platform string, including the graphics device type, once in Awake into a
 * static field readable without a component reference.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MenuVersion : MonoBehaviour{

    public static string versionInfo;

    void Awake() {
        GetVersionInfo(out versionInfo);
    }

    void GetVersionInfo(out string info) {
        info = "On The Road " + "Ver." + 0 +
            "." + 8 +
             "." + 3 +
            "." + 5 + " " +
            "\nWin x86_64  (" + GameHelper.Core.str_graphicsDeviceType + ")";
    }
}
