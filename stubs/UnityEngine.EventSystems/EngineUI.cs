// UI input of the engine stand-in (not a Unity API): the player program's click, enter, type and show
// commands. Pointer events reach the scripts the way Unity's input module sends them: enter to the
// object and each of its parents, down and click to the first object up the parent chain that has an
// enabled handler, every such handler on it called, an exception logged and the rest going on.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static partial class Engine
    {
        /// <summary>Moves the pointer onto the active object of that name and clicks it; false when there is none.</summary>
        public static bool Click(string objectName, PointerEventData.InputButton button = PointerEventData.InputButton.Left)
        {
            GameObject go = FindActiveObject(objectName);
            if (go == null) return false;
            PointerEventData data = PointerData(button);
            SendEnter(go, data);
            GameObject pressed = ExecuteHierarchy<IPointerDownHandler>(go, h => h.OnPointerDown(data))
                ?? GetEventHandler<IPointerClickHandler>(go);
            if (pressed != null && pressed == GetEventHandler<IPointerClickHandler>(go))
                Execute<IPointerClickHandler>(pressed, h => h.OnPointerClick(data));
            return true;
        }

        /// <summary>Moves the pointer onto the active object of that name; false when there is none.</summary>
        public static bool Enter(string objectName)
        {
            GameObject go = FindActiveObject(objectName);
            if (go == null) return false;
            SendEnter(go, PointerData(PointerEventData.InputButton.Left));
            return true;
        }

        /// <summary>Types text into the input field that has the keyboard focus; false when none has it.</summary>
        public static bool TypeText(string text)
        {
            foreach (InputField field in Object.FindObjectsOfType<InputField>())
            {
                if (!field.m_Focused || !field.isActiveAndEnabled) continue;
                field.text += text;
                return true;
            }
            return false;
        }

        /// <summary>The non-empty texts of the enabled Text and InputField components on active objects, in hierarchy order.</summary>
        public static IEnumerable<string> VisibleTexts()
        {
            List<string> texts = new List<string>();
            foreach (GameObject root in RootObjects()) CollectTexts(root, texts);
            return texts;
        }

        private static void CollectTexts(GameObject go, List<string> texts)
        {
            if (!go.activeInHierarchy) return;
            foreach (Component c in go.m_Components)
            {
                string s = c is Text t && t.enabled ? t.text : c is InputField f && f.enabled ? f.text : null;
                if (!string.IsNullOrEmpty(s)) texts.Add(s);
            }
            foreach (Transform child in go.transform.m_Children) CollectTexts(child.gameObject, texts);
        }

        // "NAME#N" is the N-th active object of that name (from 1), for rows that share one name.
        private static GameObject FindActiveObject(string name)
        {
            int hash = name.LastIndexOf('#'), n = 1;
            if (hash > 0 && int.TryParse(name.Substring(hash + 1), out n)) name = name.Substring(0, hash);
            else n = 1;
            foreach (GameObject go in LiveObjects())
                if (go.name == name && go.activeInHierarchy && --n == 0) return go;
            return null;
        }

        private static PointerEventData PointerData(PointerEventData.InputButton button)
            => new PointerEventData(EventSystem.current) { button = button, position = Input.mousePosition };

        private static void SendEnter(GameObject go, PointerEventData data)
        {
            List<GameObject> path = new List<GameObject>();
            for (Transform t = go.transform; t != null; t = t.parent) path.Add(t.gameObject);
            foreach (GameObject target in path) Execute<IPointerEnterHandler>(target, h => h.OnPointerEnter(data));
        }

        private static List<T> Handlers<T>(GameObject go) where T : IEventSystemHandler
        {
            List<T> handlers = new List<T>();
            foreach (Component c in go.m_Components)
                if (c is T h && !c.m_Destroyed && (!(c is Behaviour b) || b.isActiveAndEnabled)) handlers.Add(h);
            return handlers;
        }

        private static GameObject GetEventHandler<T>(GameObject go) where T : IEventSystemHandler
        {
            for (Transform t = go.transform; t != null; t = t.parent)
                if (Handlers<T>(t.gameObject).Count > 0) return t.gameObject;
            return null;
        }

        private static void Execute<T>(GameObject go, Action<T> call) where T : IEventSystemHandler
        {
            foreach (T handler in Handlers<T>(go))
            {
                try { call(handler); }
                catch (Exception ex) { Debug.LogException(ex); }
            }
        }

        private static GameObject ExecuteHierarchy<T>(GameObject go, Action<T> call) where T : IEventSystemHandler
        {
            GameObject target = GetEventHandler<T>(go);
            if (target != null) Execute(target, call);
            return target;
        }
    }
}
