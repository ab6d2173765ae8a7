// The asset table's part for deliveries, assignment summaries, hints, gas stations and repair shops: the
// shapes of the prefabs whose children the code reads beyond their script's fields.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    public static partial class Assets
    {
        static partial void RegisterDelivery()
        {
            Shapes["MsgBox_AssignmentSummary"] = SummaryButtons;
            Shapes["MsgBox_AssignmentSummary_FreightDocument"] = go =>
            {
                SummaryButtons(go);
                go.transform.Find("panel_ErrorMessage_Message").SetParent(go.transform.Find("panel_ErrorMessage"), false);
                // The signature field: a screen-sized paint area and a small black brush.
                Script_PaintOnTexture paint = go.AddComponent<Script_PaintOnTexture>();
                FillBlanks(paint);
                paint.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
                paint.texBrush = new Texture2D(4, 4);
                paint.texBrush.SetPixels(Enumerable.Repeat(Color.black, 16).ToArray());
            };
            // The hint texts sit on the panel that the hint shows and hides.
            Shapes["Hint_Tutorial"] = go => UnderPanel(go, "text_");
            Shapes["Hint_Warning"] = go => UnderPanel(go, "text_");
            // Company triggers: a trigger box on the root, its coloured mesh as child 0.
            Shapes["CompanyTrigger"] = go => TriggerZone(go, new Vector3(20f, 10f, 20f), true);
            Shapes["CompanyTrigger_FreightDocument"] = go => TriggerZone(go, new Vector3(4f, 4f, 4f), true);
        }

        // The OK button carries its Button on its image; the scroll buttons' images sit under their Button. A click
        // calls the box's btn_X_PointerEnter and btn_X_PointerLeftClick.
        private static void SummaryButtons(GameObject go)
        {
            MonoBehaviour box = go.GetComponents<MonoBehaviour>().First();
            Wire(go.transform.Find("btn_OK_Image").gameObject, box, "btn_OK_PointerLeftClick", "btn_OK_PointerEnter");
            foreach (string b in new[] { "btn_DetailItemScrollLeft", "btn_DetailItemScrollRight" })
            {
                Transform button = Child(go.transform, b);
                Wire(button.gameObject, box, b + "_PointerLeftClick", b + "_PointerEnter");
                go.transform.Find(b + "_Image").SetParent(button, false);
                go.transform.Find(b + "_Text").SetParent(button, false);
            }
        }

        private static void UnderPanel(GameObject go, string prefix)
        {
            Transform panel = go.transform.Find("mainPanel");
            foreach (Transform child in go.transform)
                if (child.gameObject.name.StartsWith(prefix)) child.SetParent(panel, false);
        }

        /// <summary>A trigger box of the given size; its mesh (with a material to colour) on the root or as child 0.</summary>
        public static void TriggerZone(GameObject go, Vector3 size, bool meshAsChild)
        {
            BoxCollider box = go.AddComponent<BoxCollider>();
            box.isTrigger = true;
            box.size = size;
            GameObject mesh = meshAsChild ? Child(go.transform, "Mesh").gameObject : go;
            if (meshAsChild) mesh.transform.SetAsFirstSibling();
            mesh.AddComponent<MeshRenderer>().material = new Material(Shader.Find("Standard"));
        }
    }
}
