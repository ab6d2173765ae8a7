// Stand-ins for UnityEngine.CanvasGroup and CanvasRenderer (UnityEngine namespace, UI module): a group
// holds its alpha and interactable flag (a Selectable under a non-interactable group does not react).
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;

        public bool interactable { get; set; } = true;
    }

    public sealed class CanvasRenderer : Component
    {
    }
}
