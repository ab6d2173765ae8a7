// The company menus' prefabs (overview, logistics, employees, vehicles, finance, hire driver, driver
// licences) and their message boxes: the shapes the code reads beyond the scripts' fields.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    public static partial class Assets
    {
        private static readonly string[] EconomyPrefabs =
        {
            "Menu_Company_Overview", "Menu_Company_Logistics", "Menu_Company_Employee", "Menu_Company_Vehicles",
            "Menu_Company_Finance", "Menu_HireDriver", "Menu_GetDriverLicence",
            "MsgBox_AcceptAssignment", "MsgBox_AcceptHeadquarterAssignment", "MsgBox_AcceptStandaloneTrailerAssignment",
            "MsgBox_AbortAssignment", "MsgBox_AbortHeadquarterAssignment", "MsgBox_AbortStandaloneTrailerAssignment",
            "MsgBox_BuyTruck", "MsgBox_BuyTrailer", "MsgBox_BuyTruckTooLessCapital", "MsgBox_BuyTrailerTooLessCapital",
            "MsgBox_FireDriver", "MsgBox_CanNotFireFirstDriver", "MsgBox_GetDriverLicence", "MsgBox_GetDriverLicenceTooLessCapital",
            "MsgBox_GetDriverLicenceDriverHasAlreadyLicence", "MsgBox_SwitchTruck", "MsgBox_LosingReputationWhenChangingTruck",
            "MsgBox_MailDelete",
        };

        // The rows the company menus add to their lists; the code reads their children by index.
        private static readonly string[] EntryPrefabs =
        {
            "Menu_Company_Overview_ReceivedMailEntry", "Menu_Company_Employee_AvailableEmployeeEntry", "Menu_Company_Employee_HireEmployeeEntry",
            "Menu_Company_Vehicles_OwnTruckEntry", "Menu_Company_Vehicles_OwnTrailerEntry", "Menu_Company_Vehicles_BuyableTruckEntry",
            "Menu_Company_Vehicles_BuyableTrailerEntry", "Menu_Company_Vehicles_ChangeTrailerEntry", "Menu_Company_Vehicles_ChangeDriverEntry",
            "Menu_Company_Vehicles_RepaintEntry",
        };

        static partial void RegisterEconomy()
        {
            foreach (string f in EconomyPrefabs) Shapes[f] = CompanyUi;
            foreach (string f in EntryPrefabs) Shapes[f] = Entry;
            // The logistics screen: the world map's view, four offer rows in the offers panel, four accepted-job rows, the
            // headquarters and trailer job rows, each panel holding its title and page buttons.
            Shapes["Menu_Company_Logistics"] = go =>
            {
                Script_Menu_Company_Logistics s = go.GetComponent<Script_Menu_Company_Logistics>();
                Transform available = s.goAvailableAssignments.transform, accepted = s.goAcceptedAssignments.transform;
                foreach (string n in new[] { "panel_AvailableAssignments", "text_AvailableAssignment_Title", "btn_AvailableAssignment_Previous", "btn_AvailableAssignment_Next" })
                    go.transform.Find(n).SetParent(available, false);
                foreach (string n in new[] { "text_AcceptedAssignment_Title", "btn_AcceptedAssignment_Previous", "btn_AcceptedAssignment_Next" })
                    go.transform.Find(n).SetParent(accepted, false);
                s.warning_Text.transform.SetParent(s.goWarning.transform, false);
                s.listAvailableAssignmentButtons = Enumerable.Range(0, 4).Select(i => Holder<AvailableAssignmentButtons>(s.panel_AvailableAssignments.transform, "AvailableAssignment" + i)).ToArray();
                s.listAcceptedAssignmentButtons = Enumerable.Range(0, 4).Select(i => Holder<AcceptedAssignmentButtons>(accepted, "AcceptedAssignment" + i)).ToArray();
                s.headquarterAssignmentButtons = Holder<HeadquarterAssignmentButtons>(s.goHeadquarterAssignments.transform, "HeadquarterAssignment");
                s.standaloneTrailerAssignmentButtons = Holder<StandaloneTrailerAssignmentButtons>(s.goStandaloneTrailerAssignments.transform, "StandaloneTrailerAssignment");
                // The world map's view on the screen: drag pans, scroll zooms, and it keeps the map's markers placed.
                GameObject view = Child(go.transform, "Worldmap_View").gameObject;
                view.AddComponent<RawImage>();
                Script_WorldmapLogistics_EventHandler map = view.AddComponent<Script_WorldmapLogistics_EventHandler>();
                map.minPOIScale = map.maxPOIScale = 1f;
                map.maxPosX = map.maxPosZ = 10000f;
                CompanyUi(go);
            };
            // The overview: a click on the company or owner name renames it, on the portrait or logo opens its
            // picker (three fixed children, then the pictures), which starts closed.
            Shapes["Menu_Company_Overview"] = go =>
            {
                Script_Menu_Company_Overview s = go.GetComponent<Script_Menu_Company_Overview>();
                s.selectedMailBlock_CompanyLogo.AddComponent<Image>();
                Wire(s.text_ProfileSettings_CompanyName.gameObject, s, "changeCompanyName_Click");
                Wire(s.text_ProfileSettings_OwnerName.gameObject, s, "changePlayerName_Click");
                Wire(s.rawImage_PlayerLogo.gameObject, s, "showSubPanel_Portrait");
                Wire(s.rawImage_CompanyLogo.gameObject, s, "showSubPanel_CompanyLogo");
                foreach (GameObject panel in new[] { s.subPanel_Portrait, s.subPanel_CompanyLogo })
                {
                    foreach (string n in new[] { "background", "scrollLeft", "scrollRight" }) Child(panel.transform, n);
                    panel.SetActive(false);
                }
                CompanyUi(go);
            };
            // The employee screen's handlers are named Employees: fire, hire, back, and the licence buttons
            // (0 opens the licence list, 1-4 buy that licence for the selected driver); its two lists.
            Shapes["Menu_Company_Employee"] = go =>
            {
                Element(go, "btn_ListAvailableEmployees_Fire").gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_Fire>();
                Element(go, "btn_ListHireEmployees_Hire").gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_Hire>();
                Element(go, "btn_ListHireEmployees_Back").gameObject.AddComponent<Script_UIEventHandler_Menu_Company_Employees_btn_ListHireEmployees_Back>();
                for (int id = 4; id >= 0; id--)
                    Element(go, id == 0 ? "btn_ListAvailableEmployees_GetDriverLicence" : "btn_ListAvailableEmployees_DrivingLicenceID" + id).gameObject
                        .AddComponent<Script_UIEventHandler_Menu_Company_Employees_btn_ListAvailableEmployees_GetDriverLicence>().driverLicenceID = id;
                CompanyUi(go);
                Group(go, "ListAvailableEmployees", "AvailableEmployees");
                Group(go, "ListHireEmployees", "HireEmployees");
            };
            // The vehicles screen's seven lists, each holding its buttons, texts, rows and info; its warning text on its warning.
            Shapes["Menu_Company_Vehicles"] = go =>
            {
                Script_Menu_Company_Vehicles s = go.GetComponent<Script_Menu_Company_Vehicles>();
                s.warning_Text.transform.SetParent(s.goWarning.transform, false);
                CompanyUi(go);
                string[] lists = { "ListTrucksOwn", "ListTrailerOwn", "ListTrucksBuyable", "ListTrailerBuyable", "ListChangeTrailer", "ListChangeDriver", "ListRepaints" };
                string[] panels = { "OwnTrucks", "OwnTrailer", "BuyableTrucks", "BuyableTrailer", "ChangeTrailer", "ChangeDriver", "Repaints" };
                for (int i = 0; i < lists.Length; i++) Group(go, lists[i], lists[i], "panel_" + panels[i]);
            };
            Shapes["MsgBox_BuyTruck"] = Shapes["MsgBox_BuyTrailer"] = PurchaseAgreement;
            Shapes["Menu_GetDriverLicence"] = go =>
            {
                Script_Menu_GetDriverLicence s = go.GetComponent<Script_Menu_GetDriverLicence>();
                s.listDriverLicenceButtons = Enumerable.Range(0, 4).Select(i => Holder<DriverLicenceButtons>(go.transform, "DriverLicence" + i)).ToArray();
                for (int i = 0; i < 4; i++)
                    s.listDriverLicenceButtons[i].btn_DriverLicence_Image.gameObject.AddComponent<Script_UIEventHandler_Menu_GetDriverLicence_btn_DriverLicenceButton>().buttonIndex = i;
                CompanyUi(go);
            };
        }

        // A screen's button without a handler script is wired in its prefab: a click calls the screen's
        // btn_X_PointerEnter and btn_X_PointerLeftClick (or btn_X_Click); a dropdown's change calls its
        // valueChanged_Dropdown_X. Then the shape every UI prefab has (UiShape).
        private static void CompanyUi(GameObject go)
        {
            MonoBehaviour screen = go.GetComponents<MonoBehaviour>().First();
            foreach (MethodInfo m in screen.GetType().GetMethods().Where(m => m.Name.StartsWith("btn_") && m.GetParameters().Length == 0))
            {
                string element = m.Name.EndsWith("_PointerLeftClick") ? m.Name.Substring(0, m.Name.Length - 17)
                    : m.Name.EndsWith("_Click") ? m.Name.Substring(0, m.Name.Length - 6) : null;
                if (element == null || (m.Name.EndsWith("_Click") && screen.GetType().GetMethod(element + "_PointerLeftClick") != null)) continue;
                Transform button = go.transform.Find(element);
                if (button != null && button.GetComponents<MonoBehaviour>().Length > 0) continue;
                Wire(Element(go, element).gameObject, screen, m.Name, screen.GetType().GetMethod(element + "_PointerEnter", Type.EmptyTypes)?.Name);
            }
            // A dropdown's onValueChanged calls the screen's valueChanged_Dropdown_X.
            foreach (FieldInfo f in screen.GetType().GetFields().Where(f => f.FieldType == typeof(Dropdown)))
            {
                string name = "valueChanged_" + char.ToUpper(f.Name[0]) + f.Name.Substring(1);
                MethodInfo changed = screen.GetType().GetMethod(name, Type.EmptyTypes) ?? screen.GetType().GetMethod(name + "s", Type.EmptyTypes);
                if (changed == null) continue;
                Dropdown dropdown = (Dropdown)f.GetValue(screen);
                PrefabCall call = dropdown.gameObject.AddComponent<PrefabCall>();
                call.screen = screen;
                call.click = changed.Name;
                dropdown.onValueChanged.AddListener(call.Invoke);
            }
            UiShape(go);
        }

        // A purchase agreement: the signature field (painted while Fire1 is held with the pointer inside it,
        // 100-500 x 100-300 on the screen), and its error panel with the message and the OK button that closes it.
        private static void PurchaseAgreement(GameObject go)
        {
            MonoBehaviour box = go.GetComponents<MonoBehaviour>().First();
            Transform panel = Element(go, "panel_ErrorMessage");
            Transform ok = Element(go, "btn_ErrorMessage_Accept");
            ok.SetParent(panel, false);
            Wire(ok.gameObject, box, "hidePanel_ErrorMessage");
            Script_PaintOnTexture paint = go.AddComponent<Script_PaintOnTexture>();
            paint.rawImage = Child(go.transform, "rawImage_Signature").gameObject.AddComponent<RawImage>();
            paint.rectTransform = paint.rawImage.GetComponent<RectTransform>();
            paint.rectTransform.position = new Vector3(100f, 100f, 0f);
            paint.rectTransform.sizeDelta = new Vector2(400f, 200f);
            paint.texBrush = new Texture2D(8, 8);
            paint.texBrush.SetPixels(Enumerable.Repeat(Color.black, 64).ToArray());
            CompanyUi(go);
        }

        // A list of a screen: the object named list holds the screen's parts whose names contain one of the keys.
        private static void Group(GameObject go, string list, params string[] keys)
        {
            foreach (Transform t in go.transform.Cast<Transform>().Where(t => t.name != list && keys.Any(t.name.Contains)).ToList())
                t.SetParent(go.transform.Find(list), false);
        }

        // A button on the object whose click calls the screen's method (after its pointer-enter method).
        private static void Wire(GameObject button, MonoBehaviour screen, string click, string enter = null)
        {
            PrefabCall call = button.AddComponent<PrefabCall>();
            call.screen = screen;
            call.click = click;
            call.enter = enter;
            (button.GetComponent<Button>() ?? button.AddComponent<Button>()).onClick.AddListener(call.Invoke);
        }

        // A screen's element: the child named element, holding the screen's parts named element_*.
        private static Transform Element(GameObject go, string element)
        {
            Transform button = go.transform.Find(element) ?? Child(go.transform, element);
            foreach (Transform part in go.transform.Cast<Transform>().Where(t => t.gameObject.name.StartsWith(element + "_")).ToList()) part.SetParent(button, false);
            return button;
        }

        // A list row: an image (the row's button) with children item0..item17, each a text, image and raw
        // image with one child text (item<i>_0), enough for every row the menus read by child index.
        private static void Entry(GameObject go)
        {
            go.AddComponent<Image>();
            go.AddComponent<Button>();
            for (int i = 0; i < 18; i++)
            {
                Transform item = Child(go.transform, "item" + i);
                Child(item, "item" + i + "_0").gameObject.AddComponent<Text>();
                item.gameObject.AddComponent<Text>();
                item.gameObject.AddComponent<Image>();
                item.gameObject.AddComponent<RawImage>();
            }
            foreach (Transform t in go.GetComponentsInChildren<Transform>(true)) t.gameObject.AddComponent<RectTransform>();
        }

        // A holder of a row's UI references ([Serializable] class): its parent object named like the row,
        // each reference a child named <row>_<field>.
        private static T Holder<T>(Transform parent, string name) where T : new()
        {
            T holder = new T();
            Transform row = Child(parent, name);
            foreach (FieldInfo f in typeof(T).GetFields())
            {
                if (f.Name == "parent") f.SetValue(holder, row.gameObject);
                else if (f.FieldType == typeof(GameObject)) f.SetValue(holder, Child(row, name + "_" + f.Name).gameObject);
                else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(holder, Child(row, name + "_" + f.Name).gameObject.AddComponent(f.FieldType));
            }
            return holder;
        }
    }
}
