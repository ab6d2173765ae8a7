// Scene 0's Control Mapper: Rewired's key-mapping screen with the game's script that registers it and sets its
// texts. It lives as long as the program, as the Rewired input manager keeps its objects across scenes; when it
// closes, the controller options page it was opened from shows again.
using UnityEngine;

namespace Player
{
    public static partial class Scenes
    {
        static partial void BuildStartOptions()
        {
            GameObject go = new GameObject("ControlMapper");
            go.AddComponent<RectTransform>();
            go.AddComponent<Rewired.UI.ControlMapper.ControlMapper>().onScreenClosed.AddListener(() => GameHelper.Base.script_Menu_Options_Controller.show());
            Script_registerControlMapper register = go.AddComponent<Script_registerControlMapper>();
            register.InputGridInnerGroup = new GameObject("InputGridInnerGroup");
            register.InputGridInnerGroup.transform.SetParent(go.transform, false);
            Object.DontDestroyOnLoad(go);
        }
    }
}
