// Stand-in for UnityEngine.EventSystems.EventSystem: the current event system (the first enabled one on
// an active object) and its selected GameObject.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        private GameObject m_CurrentSelected;

        public static EventSystem current
        {
            get
            {
                foreach (EventSystem s in FindObjectsOfType<EventSystem>())
                    if (s.enabled) return s;
                return null;
            }
        }

        public GameObject currentSelectedGameObject => m_CurrentSelected;

        public void SetSelectedGameObject(GameObject selected) => m_CurrentSelected = selected;

        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer) => m_CurrentSelected = selected;
    }
}
