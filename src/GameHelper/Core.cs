using System.IO;
using UnityEngine;

namespace GameHelper
{
    /// <summary>
    /// Paths, version of the last dismissed changelog and common UI values. Shipped data lies under
    /// Application.dataPath, what the game writes under Application.persistentDataPath. Callers
    /// create the folders they write to themselves.
    /// </summary>
    public static class Core
    {
        public static string path_Root;
        public static string path_DirectorySeparator;
        public static string path_Language;
        public static string path_EconomyDataWithFullname;
        public static string path_Options;
        public static string path_OptionsWithFullname;
        public static string path_Paintings;
        public static string path_TempUnpackMod;

        public static Color color_normal;
        public static string str_graphicsDeviceType;

        // Read from and written to the options file.
        public static bool changeLog_DoNotShowAgain;
        public static int changeLog_PreviousVersion_Major;
        public static int changeLog_PreviousVersion_Minor;
        public static int changeLog_PreviousVersion_Bugfix;
        public static int changeLog_PreviousVersion_Build;

        /// <summary>
        /// Runs after Base.script_Main is set and before Language.init, which lists path_Language.
        /// </summary>
        public static void init()
        {
            path_DirectorySeparator = Path.DirectorySeparatorChar.ToString();
            path_Root = Application.dataPath;
            path_Language = path_Root + "/Language";
            path_EconomyDataWithFullname = path_Root + "/Economy/EconomyData.xml";
            path_Options = Application.persistentDataPath + "/options";
            path_OptionsWithFullname = path_Options + "/options.dat";
            path_Paintings = Application.persistentDataPath + "/paintings";
            path_TempUnpackMod = Application.persistentDataPath + "/temp/unpackMod";

            color_normal = Base.script_Main.UI_color_normal;
            str_graphicsDeviceType = SystemInfo.graphicsDeviceType.ToString();
        }
    }
}
