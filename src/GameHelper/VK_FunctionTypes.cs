namespace GameHelper
{
    /// <summary>
    /// Item indices passed to Script_Menu_VirtualKeyboard.show; each picks the menu that receives
    /// the typed text when the keyboard is confirmed.
    /// </summary>
    public static class VK_FunctionTypes
    {
        // 2: the name of a driver being hired (Script_Menu_HireDriver).
        public const int NewDrivername = 2;
    }
}
