// Stand-in for UnityEngine.UI.ScrollRect: holds its scroll position (nothing is laid out or scrolled).
namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : MonoBehaviour
    {
        public Vector2 normalizedPosition { get; set; }
    }
}
