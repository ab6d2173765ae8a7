// Stand-in for UnityEngine.GUI (the immediate-mode debug GUI). Nothing is drawn and no button is ever
// pressed.
namespace UnityEngine
{
    public static class GUI
    {
        public static bool Button(Rect position, string text) => false;
    }
}
