// The menus' prefabs (start, main menu, profiles, credits, roadmap, quick tips, in-game menu, on-screen
// keyboard and their message boxes): the shapes the code reads beyond the scripts' fields.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    public static partial class Assets
    {
        private static readonly string[] MenuPrefabs =
        {
            "LoadingScreen", "Menu_Credits", "Menu_Roadmap", "Menu_Ingame",
            "Menu_QuickTips", "MsgBox_QuitApplication", "MsgBox_BackToMainMenu",
            "MsgBox_ProfileDelete", "MsgBox_ProfilesCreatePlayernameIsEmpty", "MsgBox_ProfilesCreateCompanynameIsEmpty",
            "MsgBox_ProfilesCreatePlayerimageNotSelected", "MsgBox_ProfilesCreateCompanyimageNotSelected",
            "MsgBox_ProfilesCreateTruckBrandNotSelected", "MsgBox_ProfilesCreateHeadquarterNotSelected",
        };

        static partial void RegisterMenus()
        {
            ScriptOf["LevelLoadingHandler"] = typeof(Script_frm_LevelLoadingHandler);
            foreach (string f in MenuPrefabs) Shapes[f] = UiShape;
            // The on-screen keyboards' digit keys are labelled in the prefab (the code labels the letters).
            foreach (string f in new[] { "prefab_Menu_VirtualKeyboard", "prefab_Menu_VirtualKeyboard_TabletVersion" })
            {
                Shapes[f] = go =>
                {
                    MonoBehaviour keyboard = go.GetComponent<MonoBehaviour>();
                    for (int i = 0; i < 10; i++) ((Text)keyboard.GetType().GetField("btn_" + i + "_Text").GetValue(keyboard)).text = i.ToString();
                    UiShape(go);
                };
            }
            // The changelog's texts, toggle and close button sit on its panel, which starts hidden.
            Shapes["Menu_Main"] = go =>
            {
                Transform panel = go.GetComponent<Script_Menu_Main>().panel_changeLog.transform;
                foreach (Transform t in go.transform.Cast<Transform>().ToArray())
                    if (t.name.Contains("ChangeLog_") || t.name == "toggle_DoNotShowAgain") t.SetParent(panel, false);
                panel.gameObject.SetActive(false);
                UiShape(go);
            };
            // The new-profile form: its pickers start closed and keep their first three children (background and
            // scroll buttons) when they are rebuilt; the truck brands are the two choices of their picker; the base
            // colour rows have sliders from 0 to 1 and a preview image.
            Shapes["Menu_ProfilesCreate"] = go =>
            {
                Script_Menu_ProfilesCreate form = go.GetComponent<Script_Menu_ProfilesCreate>();
                form.logoEmpty = Resources.Load<Texture>("Blank/LogoEmpty");
                Picker(form.subPanel_Portrait, go, "btn_PortraitScrollLeft", "btn_PortraitScrollRight");
                Picker(form.subPanel_CompanyLogo, go, "btn_CompanyScrollLeft", "btn_CompanyScrollRight");
                Picker(form.subPanel_Headquarter, go, "btn_HeadquarterScrollLeft", "btn_HeadquarterScrollRight");
                Picker(form.subPanel_TruckBrand, go);
                RawImage[] brands = { form.rawImage_TruckBrand_MAN, form.rawImage_TruckBrand_Scania };
                for (int i = 0; i < brands.Length; i++)
                {
                    brands[i].transform.SetParent(form.subPanel_TruckBrand.transform, false);
                    brands[i].texture = Resources.Load<Texture>("Blank/" + brands[i].name);
                    brands[i].gameObject.AddComponent<Script_UIEventHandler_Menu_ProfilesCreate_btn_Selection_TruckBrand>().buttonIndex = i;
                }
                foreach (GameObject slider in new[] { form.Slider_BasecolorR, form.Slider_BasecolorG, form.Slider_BasecolorB, form.Slider_BasecolorH })
                {
                    Slider s = slider.AddComponent<Slider>();
                    s.minValue = 0f;
                    s.maxValue = 1f;
                    s.value = 1f;
                }
                form.Panel_BasecolorPreview.AddComponent<Image>();
                // The generic selection handlers belong on the picker tiles the form builds itself.
                foreach (Transform t in go.transform.Cast<Transform>().Where(t => t.name.StartsWith("btn_Selection_")).ToArray()) Object.DestroyImmediate(t.gameObject);
                UiShape(go);
            };
            // The older headquarters page (nothing opens it) has no rows in its prefab.
            Shapes["Menu_SelectionHeadquarter"] = go =>
            {
                go.GetComponent<Script_Menu_SelectionHeadquarter>().listHeadquarterButtons = new HeadquarterButtons[0];
                UiShape(go);
            };
            Shapes["Menu_ProfilesLoad"] = go =>
            {
                go.GetComponent<Script_Menu_ProfilesLoad>().listProfileButtons = new ProfileButtons[0];
                UiShape(go);
            };
            // The console's prefab must show its log lines for the start to go on (its own part may shape it further).
            Shapes["prefab_InternalConsole"] = go =>
            {
                Script_InternalConsole console = go.GetComponent<Script_InternalConsole>();
                console.textLines = new Text[8];
                for (int i = 0; i < console.textLines.Length; i++) console.textLines[i] = Child(go.transform, "textLine" + i).gameObject.AddComponent<Text>();
                UiShape(go);
            };
            // A saved profile's row: 0-4 caption texts (company, name, time, headquarters, capital), each
            // with its value text as child 0, then 5-8 the company, player, truck brand and headquarters images.
            Shapes["Menu_ProfilesLoad_ProfileEntry"] = go =>
            {
                for (int i = 0; i < 5; i++) Child(Child(go.transform, "text_" + i).gameObject.AddComponent<Text>().transform, "value").gameObject.AddComponent<Text>();
                for (int i = 5; i < 9; i++) Child(go.transform, "rawimage_" + i).gameObject.AddComponent<RawImage>();
                UiShape(go);
            };
        }

        private static void Picker(GameObject panel, GameObject form, params string[] buttons)
        {
            panel.SetActive(false);
            Child(panel.transform, "background");
            foreach (string b in buttons) form.transform.Find(b).SetParent(panel.transform, false);
        }

        // Every object of a UI prefab has a RectTransform; a button's image sits on the button itself; the
        // elements lie in the order of the script's fields.
        private static void UiShape(GameObject go)
        {
            string[] fields = go.GetComponents<MonoBehaviour>().SelectMany(m => m.GetType().GetFields()).Select(f => f.Name).ToArray();
            foreach (Transform t in go.transform.Cast<Transform>().OrderBy(t => System.Array.FindIndex(fields, f => f == t.name || f.StartsWith(t.name + "_"))).ToArray())
                t.SetAsLastSibling();
            UiParts(go);
        }

        // Every object of a UI prefab has a RectTransform, and every image sits on its button.
        private static void UiParts(GameObject go)
        {
            foreach (Transform t in go.GetComponentsInChildren<Transform>(true)) t.gameObject.AddComponent<RectTransform>();
            foreach (Image image in go.GetComponentsInChildren<Image>(true))
                if (image.GetComponent<Button>() == null) image.gameObject.AddComponent<Button>();
        }
    }
}
