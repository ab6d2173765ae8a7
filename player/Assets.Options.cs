// The prefabs of the options pages, the Workshop screens and their message boxes: the shapes the code reads
// beyond the scripts' fields (a button under each button image, sliders with their ranges and the calls the
// editor sets on them, the rows of the Workshop lists).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Player
{
    public static partial class Assets
    {
        private static readonly string[] OptionsPrefabs =
        {
            "Menu_Options_Game", "Menu_Options_Audio", "Menu_Options_Graphics", "Menu_Options_Controller",
            "Menu_Options_Input", "prefab_Menu_SetKeybinding", "MsgBox_ResetInput", "Menu_SteamWorkshop_Overview",
            "MsgBox_SteamNotInitialized",
        };

        // The range of each option slider, as the option steps between its ends; every other slider is a 0/1 switch.
        private static readonly Dictionary<string, (float min, float max)> OptionsSliderRanges = new Dictionary<string, (float, float)>
        {
            ["MasterVolume"] = (0, 100), ["Volume_VCA_Ambient"] = (0, 100), ["Volume_VCA_AI"] = (0, 100), ["Volume_VCA_Truck"] = (0, 100),
            ["VSync"] = (0, 2), ["MasterTextureLimit"] = (0, 3), ["ReflectionQuality"] = (0, 2), ["Shadows"] = (0, 2),
            ["ShadowResolution"] = (0, 3), ["ShadowDistance"] = (0, 3), ["LODBias"] = (0, 3), ["GrassDensity"] = (0, 3),
            ["LightDetail"] = (0, 2), ["Brightness"] = (-1, 1), ["FOVCamDriver"] = (45, 110), ["FOVCamCockpit"] = (45, 110),
            ["FOVCamOrbit"] = (45, 110), ["FarClipPlane"] = (0, 2), ["Antialiasing"] = (0, 2),
            ["steerDevice"] = (0, 2), ["steerRange"] = (1, 100), ["steeringSpeed"] = (0, 10), ["steeringReleaseSpeed"] = (0, 10),
            ["steerDamping"] = (0, 10),
        };

        static partial void RegisterOptions()
        {
            foreach (string f in OptionsPrefabs) Shapes[f] = OptionsUi;
            // The upload page: each panel holds its texts, fields and buttons; the buttons that open the two forms,
            // and the message panels that close when clicked.
            Shapes["Menu_SteamWorkshop_Upload"] = go =>
            {
                OptionsUi(go);
                Script_Menu_SteamWorkshop_Upload upload = go.GetComponent<Script_Menu_SteamWorkshop_Upload>();
                foreach ((string button, string method) in new[] { ("btn_UploadItem", "showPanel_DataForm"), ("btn_UpdateItem", "showPanel_DataFormAsUpdate") })
                {
                    GameObject image = go.transform.Find(button + "_Image").gameObject;
                    image.name = button;
                    OptionsMove(go, button, button + "_Text");
                    OptionsButton(image, upload, method);
                }
                OptionsButton(upload.panel_ErrorMessage, upload, "hidePanel_ErrorMessage");
                OptionsButton(upload.panel_UploadDone, upload, "hidePanel_UploadDone");
                OptionsMove(go, "panel_DataForm", "panel_DataForm_RepaintName", "text_DataForm_text_Title", "text_DataForm_text_Description",
                    "inputField_Title", "inputField_Desc", "btn_UploadItemToSteam");
                OptionsMove(go, "btn_UploadItemToSteam", "btn_DataForm_UploadToSteam_Image", "btn_DataForm_UploadToSteam_Text");
                OptionsMove(go, "panel_DataFormAsUpdate", "panel_DataFormAsUpdate_RepaintName", "text_DataFormAsUpdate_text_Title",
                    "text_DataFormAsUpdate_text_Description", "inputField_TitleAsUpdate", "inputField_DescAsUpdate", "btn_UploadItemToSteamAsUpdate");
                OptionsMove(go, "btn_UploadItemToSteamAsUpdate", "btn_DataFormAsUpdate_UpdateToSteam_Image", "btn_DataFormAsUpdate_UpdateToSteam_Text");
                OptionsMove(go, "panel_ErrorMessage", "panel_ErrorMessage_Message");
                OptionsMove(go, "panel_isCurrentlyUploading", "text_IsCurrentlyUploading");
                OptionsMove(go, "panel_UploadDone", "text_UploadDone");
            };
            // A Workshop item's row: 0 title, 1 description, 2 preview, 3-5 subscribe, unsubscribe and download
            // buttons, each with its label as child 0.
            ScriptOf["Menu_SteamWorkshop_WorkshopItemEntry"] = typeof(Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemButton);
            Shapes["Menu_SteamWorkshop_WorkshopItemEntry"] = go =>
            {
                Child(go.transform, "text_Title").gameObject.AddComponent<Text>();
                Child(go.transform, "text_Description").gameObject.AddComponent<Text>();
                Child(go.transform, "rawImage_Preview").gameObject.AddComponent<RawImage>();
                OptionsRowButton(go, "btn_Subscribe", typeof(Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemSubscribeButton));
                OptionsRowButton(go, "btn_Unsubscribe", typeof(Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemUnsubscribeButton));
                OptionsRowButton(go, "btn_Download", typeof(Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemDownloadButton));
                OptionsUi(go);
            };
            // A local repaint's row on the upload page: 0 selection marker, 1 name, 2 preview.
            ScriptOf["Menu_SteamWorkshop_RepaintEntry"] = typeof(Script_UIEventHandler_Menu_SteamWorkshop_RepaintButton);
            Shapes["Menu_SteamWorkshop_RepaintEntry"] = go =>
            {
                Child(go.transform, "selected").gameObject.AddComponent<Image>();
                Child(go.transform, "text_Name").gameObject.AddComponent<Text>();
                Child(go.transform, "rawImage_Preview").gameObject.AddComponent<RawImage>();
                OptionsUi(go);
            };
        }

        // Every object of a UI prefab has a RectTransform; a button's image sits on the button itself; the option
        // pages' tabs hold their names; a slider field holds a Slider whose ValueChanged method the editor set as
        // its persistent call.
        private static void OptionsUi(GameObject go)
        {
            UiParts(go);
            MonoBehaviour script = go.GetComponent<MonoBehaviour>();
            foreach (string tab in new[] { "Game", "Graphics", "Controller", "Audio", "Input" })
                if (script.GetType().GetField("btn_" + tab + "_Text")?.GetValue(script) is Text label) label.text = tab;
            foreach (FieldInfo f in script.GetType().GetFields().Where(f => f.Name.StartsWith("Slider_") && f.FieldType == typeof(GameObject)))
            {
                GameObject sliderObject = (GameObject)f.GetValue(script);
                Slider slider = sliderObject.AddComponent<Slider>();
                if (OptionsSliderRanges.TryGetValue(f.Name.Substring("Slider_".Length), out (float min, float max) range))
                {
                    slider.maxValue = range.max;
                    slider.minValue = range.min;
                }
                MethodInfo changed = script.GetType().GetMethods().FirstOrDefault(m => string.Equals(m.Name, f.Name + "_ValueChanged", StringComparison.OrdinalIgnoreCase));
                if (changed == null) continue;
                PrefabCall call = sliderObject.AddComponent<PrefabCall>();
                call.screen = script;
                call.click = changed.Name;
                slider.onValueChanged.AddListener(call.Invoke);
            }
        }

        // A button whose click the editor set to call a method of the screen's script.
        private static void OptionsButton(GameObject go, MonoBehaviour script, string method)
        {
            Button button = go.GetComponent<Button>() ?? go.AddComponent<Button>();
            button.onClick.AddListener((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), script, method));
        }

        // Puts the named objects of a prefab under one of its objects (all found by name anywhere in the prefab).
        private static void OptionsMove(GameObject go, string parent, params string[] children)
        {
            Transform[] all = go.GetComponentsInChildren<Transform>(true);
            Transform target = all.First(t => t.gameObject.name == parent);
            foreach (string child in children) all.First(t => t.gameObject.name == child).SetParent(target, false);
        }

        private static void OptionsRowButton(GameObject row, string name, Type handler)
        {
            Transform button = Child(row.transform, name);
            button.gameObject.AddComponent(handler);
            Child(button, "text").gameObject.AddComponent<Text>();
        }
    }
}
