// Stand-ins for UnityEngine.EventSystems.BaseEventData and PointerEventData: the data handed to the
// handlers, holding the values the player's input sets.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem)
        {
        }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
            Right = 1,
            Middle = 2
        }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public InputButton button { get; set; }

        public Vector2 position { get; set; }

        public Vector2 scrollDelta { get; set; }
    }
}
