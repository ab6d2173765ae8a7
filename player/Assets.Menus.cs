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
            "Menu_ProfilesCreate", "Menu_Credits", "Menu_Roadmap", "Menu_Ingame",
            "Menu_QuickTips", "prefab_Menu_VirtualKeyboard", "MsgBox_QuitApplication", "MsgBox_BackToMainMenu",
            "MsgBox_ProfileDelete", "MsgBox_ProfilesCreatePlayernameIsEmpty", "MsgBox_ProfilesCreateCompanynameIsEmpty",
            "MsgBox_ProfilesCreatePlayerimageNotSelected", "MsgBox_ProfilesCreateCompanyimageNotSelected",
            "MsgBox_ProfilesCreateTruckBrandNotSelected", "MsgBox_ProfilesCreateHeadquarterNotSelected",
        };

        static partial void RegisterMenus()
        {
            ScriptOf["LevelLoadingHandler"] = typeof(Script_frm_LevelLoadingHandler);
            foreach (string f in MenuPrefabs) Shapes[f] = UiShape;
            // The changelog's texts, toggle and close button sit on its panel.
            Shapes["Menu_Main"] = go =>
            {
                Transform panel = go.GetComponent<Script_Menu_Main>().panel_changeLog.transform;
                foreach (Transform t in go.transform.Cast<Transform>().ToArray())
                    if (t.name.Contains("ChangeLog_") || t.name == "toggle_DoNotShowAgain") t.SetParent(panel, false);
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

        // Every object of a UI prefab has a RectTransform; a button's image sits on the button itself; the
        // elements lie in the order of the script's fields.
        private static void UiShape(GameObject go)
        {
            string[] fields = go.GetComponents<MonoBehaviour>().SelectMany(m => m.GetType().GetFields()).Select(f => f.Name).ToArray();
            foreach (Transform t in go.transform.Cast<Transform>().OrderBy(t => System.Array.FindIndex(fields, f => f == t.name || f.StartsWith(t.name + "_"))).ToArray())
                t.SetAsLastSibling();
            foreach (Transform t in go.GetComponentsInChildren<Transform>(true)) t.gameObject.AddComponent<RectTransform>();
            foreach (Image image in go.GetComponentsInChildren<Image>(true))
                if (image.GetComponent<Button>() == null) image.gameObject.AddComponent<Button>();
        }
    }
}
