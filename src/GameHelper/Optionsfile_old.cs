/*
 * Persists the game's options as one file of length-prefixed strings, each passed through
 * Crypt.encryptText on write and Crypt.decryptText on read. load first checks that the file at
 * Core.path_OptionsWithFullname exists. It then reads only the first string through
 * checkRevisionID and hands revision 0 to load_revID_0. That method reopens the file, pushes
 * language, resolution, quality and key binding values into Language, Graphics, QualitySettings,
 * Screen and the Keybinding statics, and raises OnOptionsLoaded. save always writes revision 0
 * through save_revID_0. The file has no field names, so the read order in load_revID_0 and the
 * write order in save_revID_0 must stay identical, string for string.
 */
using System.IO;

using UnityEngine;

namespace GameHelper
{
    /// <summary>
    /// The class holds no data of its own apart from the OnOptionsLoaded event. Every value it
    /// reads or writes lives in other static classes, so load and save act on shared global state,
    /// and their effects are visible to the whole game at once.
    /// </summary>
    public static class Optionsfile_old
    {
        /// <summary>
        /// Raised with no arguments at the very end of a successful revision-0 load, after language
        /// and screen resolution have been applied, so handlers see the loaded state. It is not
        /// raised by save or by any failed load. Being static, a subscription stays in place until
        /// it is removed.
        /// </summary>
        public static event delegate_OnOptionsLoaded OnOptionsLoaded = null;

        /// <summary>
        /// Returns true only when the file exists, its revision is 0 and load_revID_0 finishes. A
        /// missing file, a negative revision, any other revision or an exception all return false
        /// and leave the current settings as they are. The file is opened twice: once to read the
        /// revision and again for the full read.
        /// </summary>
        public static bool load()
        {
            InternalConsole.addMessage("processing optionsfile");

            try
            {
                // Checking File.Exists up front means a missing file produces a plain not-found
                // message instead of an exception reaching the catch below.
                if (File.Exists(Core.path_OptionsWithFullname) == true)
                {
                    // checkRevisionID returns -1 when opening or reading the file throws, which
                    // sends control to the else branch with the unknown-revision message.
                    int id = checkRevisionID();    // get the revision id of the options file

                    // A non-negative revision other than 0 passes this test but matches no inner
                    // branch. It falls through to the final return false without any console
                    // message.
                    if (id >= 0)
                    {
                        // ---------------------------------------- rev 0

                        if (id == 0)
                        {
                            // load revid 0
                            bool done = load_revID_0();

                            // The success message is only logged for a true result. When
                            // load_revID_0 returns false, it has already written the exception
                            // message through Debug.Log, and nothing more is logged here.
                            if (done == true)
                            {
                                // The color tags are Unity rich-text markup shown by the internal
                                // console; the failure branches below use the same markup.
                                InternalConsole.addMessage("processing optionsfile... <color=#35A500FF>" + Core.path_OptionsWithFullname + " done</color>");
                            }

                            // Returning from inside this branch keeps revision 0 away from the
                            // shared return false at the end of the try.
                            return done;
                        }

                        // ---------------------------------------- // rev 0
                    }
                    else
                    {
                        // Only a negative value from checkRevisionID arrives here. Nothing is
                        // reset, so the settings that were active before the call stay in effect.
                        InternalConsole.addMessage("processing optionsfile... <color=#FF0000FF>unknown RevisionID of " + Core.path_OptionsWithFullname + " -> using default settings</color>");
                        return false;
                    }
                }
                else
                {
                    // No exception is involved on this path. It is taken whenever the file does
                    // not exist, for example before save has ever written it.
                    InternalConsole.addMessage("processing optionsfile... <color=#FF0000FF>" + Core.path_OptionsWithFullname + " not found -> using default settings</color>");
                }

                // Shared exit for the missing-file branch and for revisions above 0.
                return false;
            }
            catch (System.Exception e)
            {
                // Only the message is logged, not the stack trace. The exception is swallowed, so
                // callers of load see false rather than an exception.
                Debug.Log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes the current settings in the revision-0 layout whatever was loaded before, so
        /// every file save produces is in the one layout load accepts.
        /// </summary>
        public static void save()
        {
            save_revID_0();
        }

        // ---------------------------------------- RESTORE / SAVE

        private static int checkRevisionID()
        {
            // Opens the options file only long enough to read and decrypt its first string and
            // turn it into the revision number. The rest of the file is left for load_revID_0,
            // which reopens it from the start. Any exception from opening or reading, such as a
            // file too short to hold one string, returns -1.
            try
            {
                // Read access is enough because this pass only looks at the header. The stream is
                // closed again before load_revID_0 opens the same path.
                FileStream stream = new FileStream(Core.path_OptionsWithFullname, FileMode.Open, FileAccess.Read);
                BinaryReader r = new BinaryReader(stream, System.Text.Encoding.UTF8);

                // ReadString expects the 7-bit encoded length prefix that
                // BinaryWriter.Write(string) emits, so the header is readable only in files
                // written the way save_revID_0 writes them.
                string temp_revID = Crypt.decryptText(r.ReadString());
                int revisionID = -1;
                int.TryParse(temp_revID, out revisionID);

                // Reader and stream are closed before returning so that the second open in
                // load_revID_0 finds the file free.
                r.Close();
                stream.Close();

                return revisionID;
            }
            catch (System.Exception e)
            {
                Debug.Log(e.Message);
                // Returning -1 routes load into its negative-revision branch, which logs the
                // unknown-revision message and returns false.
                return -1;
            }
        }

        // ---------------------------------------- load

        private static bool load_revID_0()
        {
            // Reads the whole revision-0 file in one pass, in the exact order save_revID_0 writes
            // it: six header strings, seven quality strings, then seven strings for each of 35 key
            // bindings, 258 in all. Quality settings and key bindings are applied as they are
            // read. Language and resolution are held in locals and applied only after the reader
            // is closed. OnOptionsLoaded is raised last, and true is returned.
            try
            {
                // The file is reopened from offset 0, so the revision string is read a second time
                // below even though checkRevisionID already parsed it.
                FileStream stream = new FileStream(Core.path_OptionsWithFullname, FileMode.Open, FileAccess.Read);
                BinaryReader r = new BinaryReader(stream, System.Text.Encoding.UTF8);

                // The revision is read again only to move the reader past the first string;
                // revisionID is not used after this block.
                string temp_revID = Crypt.decryptText(r.ReadString());
                int revisionID = -1;
                if (int.TryParse(temp_revID, out revisionID) == false)
                {
                    revisionID = -1;
                }

                string temp_language = Crypt.decryptText(r.ReadString());
                int language = -1;
                // A language string that does not parse becomes -1. The range check after the read
                // then turns it into 0.
                if (int.TryParse(temp_language, out language) == false)
                {
                    language = -1;
                }

                string temp_resolution_x = Crypt.decryptText(r.ReadString());
                string temp_resolution_y = Crypt.decryptText(r.ReadString());
                // 1280 by 720 is the fallback for each dimension on its own. A stored width of
                // 1920 with an unreadable height gives 1920 by 720, which passes the exact-match
                // search below only if the list holds that pair.
                int resolution_x = 1280;
                int resolution_y = 720;
                // TryParse writes 0 to its out argument when parsing fails. That is why each
                // default is assigned again inside the if instead of relying on the initializer.
                if (int.TryParse(temp_resolution_x, out resolution_x) == false)
                {
                    resolution_x = 1280;
                }
                if (int.TryParse(temp_resolution_y, out resolution_y) == false)
                {
                    resolution_y = 720;
                }

                string temp_hz = Crypt.decryptText(r.ReadString());
                // The refresh rate joins width and height in the exact match below. The fallback
                // of 60 helps only if the list has a 60 Hz entry of that size.
                int hz = 60;
                if (int.TryParse(temp_hz, out hz) == false)
                {
                    hz = 60;
                }

                string temp_fullscreen = Crypt.decryptText(r.ReadString());
                bool fullscreen = true;
                // bool.TryParse accepts True or False in any letter case, matching what
                // bool.ToString writes in save_revID_0; anything else keeps fullscreen on. The
                // flag is not applied until Screen.SetResolution near the end.
                if (bool.TryParse(temp_fullscreen, out fullscreen) == false)
                {
                    fullscreen = true;
                }

                // video quality -------------------------

                string temp_vSync = Crypt.decryptText(r.ReadString());
                // Quality values go into QualitySettings as soon as each one parses, before any
                // key binding is read. A string that fails to parse keeps the current Unity
                // setting, because the assignment only runs on success.
                int vSync = QualitySettings.vSyncCount;
                if (int.TryParse(temp_vSync, out vSync) == true)
                {
                    QualitySettings.vSyncCount = vSync;
                }

                string temp_textureFiltering = Crypt.decryptText(r.ReadString());
                int textureFiltering = (int)(QualitySettings.anisotropicFiltering);
                // The parsed int is cast straight to AnisotropicFiltering with no range check, so
                // any number that parses is stored as the enum value.
                if (int.TryParse(temp_textureFiltering, out textureFiltering) == true)
                {
                    QualitySettings.anisotropicFiltering = (AnisotropicFiltering)textureFiltering;
                }

                string temp_textureQuality = Crypt.decryptText(r.ReadString());
                // Unlike the other quality locals this one starts at 0 rather than the current
                // value. That makes no difference, because it is only used after a successful
                // parse.
                int textureQuality = 0;
                if (int.TryParse(temp_textureQuality, out textureQuality) == true)
                {
                    QualitySettings.masterTextureLimit = textureQuality;
                }

                string temp_shadows = Crypt.decryptText(r.ReadString());
                int shadows = (int)(QualitySettings.shadows);
                if (int.TryParse(temp_shadows, out shadows) == true)
                {
                    // Stored as the int value of ShadowQuality, as save_revID_0 writes it.
                    QualitySettings.shadows = (ShadowQuality)shadows;
                }

                string temp_shadowResolution = Crypt.decryptText(r.ReadString());
                int shadowResolution = (int)(QualitySettings.shadowResolution);
                if (int.TryParse(temp_shadowResolution, out shadowResolution) == true)
                {
                    QualitySettings.shadowResolution = (ShadowResolution)shadowResolution;

                    // shadowCascades is not stored in the file and is derived here from the shadow
                    // resolution: 0 and 1 give 2 cascades, 2 and 3 give 4. For example, a stored 2
                    // sets ShadowResolution.High and 4 cascades. Any other parsed number still
                    // sets shadowResolution but leaves shadowCascades as it was.
                    if (shadowResolution == 0) QualitySettings.shadowCascades = 2;
                    if (shadowResolution == 1) QualitySettings.shadowCascades = 2;
                    if (shadowResolution == 2) QualitySettings.shadowCascades = 4;
                    if (shadowResolution == 3) QualitySettings.shadowCascades = 4;
                }

                string temp_shadowDistance = Crypt.decryptText(r.ReadString());
                float shadowDistance = QualitySettings.shadowDistance;
                // float.TryParse uses the current culture, the same one float.ToString uses when
                // save_revID_0 writes this value.
                if (float.TryParse(temp_shadowDistance, out shadowDistance) == true)
                {
                    QualitySettings.shadowDistance = shadowDistance;
                }

                string temp_detailDistance = Crypt.decryptText(r.ReadString());
                float detailDistance = QualitySettings.lodBias;
                // The stored value named detailDistance is written to QualitySettings.lodBias, and
                // save_revID_0 writes it from lodBias, so the two stay paired.
                if (float.TryParse(temp_detailDistance, out detailDistance) == true)
                {
                    QualitySettings.lodBias = detailDistance;
                }

                // keyboard config -------------------------

                // throttle
                Keybinding.Truck_Throttle.desc = Crypt.decryptText(r.ReadString());
                // Throttle fills strings 14 to 20. Bindings are read with int.Parse and
                // bool.Parse, which throw on bad text. One malformed string therefore ends the
                // load in the catch with false, keeping every quality setting and every binding
                // field already assigned.
                Keybinding.Truck_Throttle.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                // desc, read just above, and axisName are stored exactly as decrypted. Only the
                // numeric and boolean fields can make a binding fail to read.
                Keybinding.Truck_Throttle.axisName = Crypt.decryptText(r.ReadString());
                // int.Parse throws FormatException for empty or non-numeric text and
                // OverflowException for numbers outside the int range; either goes to the catch.
                Keybinding.Truck_Throttle.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                // bool.Parse accepts True or False in any letter case, the strings bool.ToString
                // produces in save_revID_0.
                Keybinding.Truck_Throttle.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                // The cast to KeyType, like the KeyCode cast above, accepts any int, so a number
                // with no matching enum member is stored as it is.
                Keybinding.Truck_Throttle.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                // isSteamController is the seventh and last field of every binding; the next
                // binding begins with its desc string.
                Keybinding.Truck_Throttle.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // brake
                Keybinding.Truck_Brake.desc = Crypt.decryptText(r.ReadString());
                // Brake fills strings 21 to 27. For example, an unparsable axisIndex at string 24
                // throws after Throttle and the Brake desc, key code and axis name have already
                // been overwritten.
                Keybinding.Truck_Brake.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Brake.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_Brake.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Brake.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Brake.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Brake.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // turnLeft
                Keybinding.Truck_TurnLeft.desc = Crypt.decryptText(r.ReadString());
                // Truck_TurnLeft fills strings 28 to 34. It is a different member from
                // TruckDriver_TurnLeft, which comes near the end of the file.
                Keybinding.Truck_TurnLeft.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_TurnLeft.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_TurnLeft.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_TurnLeft.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_TurnLeft.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_TurnLeft.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // turnRight
                Keybinding.Truck_TurnRight.desc = Crypt.decryptText(r.ReadString());
                // Truck_TurnRight fills strings 35 to 41. Each block starts 7 strings after the
                // previous one, so block k, counting Throttle as 0, begins at string 14 + 7k.
                Keybinding.Truck_TurnRight.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_TurnRight.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_TurnRight.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_TurnRight.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_TurnRight.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_TurnRight.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // blinkerLeft
                Keybinding.Truck_BlinkerLeft.desc = Crypt.decryptText(r.ReadString());
                // Truck_BlinkerLeft fills strings 42 to 48; it is block 4 in that count, so 14 + 7
                // × 4 = 42.
                Keybinding.Truck_BlinkerLeft.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_BlinkerLeft.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_BlinkerLeft.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_BlinkerLeft.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_BlinkerLeft.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_BlinkerLeft.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // blinkerRight
                Keybinding.Truck_BlinkerRight.desc = Crypt.decryptText(r.ReadString());
                // Truck_BlinkerRight fills strings 49 to 55. Adding or removing a field in any
                // block shifts every later binding, so the same change has to be made in
                // save_revID_0.
                Keybinding.Truck_BlinkerRight.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_BlinkerRight.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_BlinkerRight.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_BlinkerRight.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_BlinkerRight.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_BlinkerRight.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // warnblink
                Keybinding.Truck_Warnblink.desc = Crypt.decryptText(r.ReadString());
                // Truck_Warnblink fills strings 56 to 62. The key code is stored as the number of
                // the KeyCode member, not its name.
                Keybinding.Truck_Warnblink.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Warnblink.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_Warnblink.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Warnblink.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Warnblink.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Warnblink.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // up
                Keybinding.Truck_FahrbereichUp.desc = Crypt.decryptText(r.ReadString());
                // Truck_FahrbereichUp fills strings 63 to 69. It is the first of five Fahrbereich
                // bindings read in a row.
                Keybinding.Truck_FahrbereichUp.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichUp.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_FahrbereichUp.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichUp.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichUp.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichUp.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // down
                Keybinding.Truck_FahrbereichDown.desc = Crypt.decryptText(r.ReadString());
                // Truck_FahrbereichDown fills strings 70 to 76. A file that ends early makes
                // ReadString throw EndOfStreamException, which also lands in the catch.
                Keybinding.Truck_FahrbereichDown.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichDown.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_FahrbereichDown.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichDown.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichDown.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichDown.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // retarder
                Keybinding.Truck_FahrbereichRetarder.desc = Crypt.decryptText(r.ReadString());
                // Truck_FahrbereichRetarder fills strings 77 to 83; RetarderDown and RetarderUp
                // follow with the same seven fields.
                Keybinding.Truck_FahrbereichRetarder.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichRetarder.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_FahrbereichRetarder.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichRetarder.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichRetarder.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichRetarder.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // retarderDown
                Keybinding.Truck_FahrbereichRetarderDown.desc = Crypt.decryptText(r.ReadString());
                // Truck_FahrbereichRetarderDown fills strings 84 to 90. Down before Up here
                // matches the write order in save_revID_0.
                Keybinding.Truck_FahrbereichRetarderDown.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichRetarderDown.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_FahrbereichRetarderDown.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichRetarderDown.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichRetarderDown.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichRetarderDown.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // retarderUp
                Keybinding.Truck_FahrbereichRetarderUp.desc = Crypt.decryptText(r.ReadString());
                // Truck_FahrbereichRetarderUp fills strings 91 to 97, closing the Fahrbereich
                // group.
                Keybinding.Truck_FahrbereichRetarderUp.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichRetarderUp.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_FahrbereichRetarderUp.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichRetarderUp.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_FahrbereichRetarderUp.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_FahrbereichRetarderUp.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // handbremse
                Keybinding.Truck_Handbremse.desc = Crypt.decryptText(r.ReadString());
                // Truck_Handbremse fills strings 98 to 104. Because every field is assigned in
                // place, a failed read can leave this binding with a new desc but its old key
                // code.
                Keybinding.Truck_Handbremse.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Handbremse.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_Handbremse.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Handbremse.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Handbremse.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Handbremse.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // hupe
                Keybinding.Truck_Hupe.desc = Crypt.decryptText(r.ReadString());
                // Truck_Hupe fills strings 105 to 111. A negative number such as -1 passes
                // int.Parse for axisIndex, so no range is enforced on it here.
                Keybinding.Truck_Hupe.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Hupe.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_Hupe.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Hupe.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Hupe.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Hupe.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // hupeUmschalter
                Keybinding.Truck_HupeUmschalter.desc = Crypt.decryptText(r.ReadString());
                // Truck_HupeUmschalter fills strings 112 to 118. A stored key code of 0 becomes
                // KeyCode.None.
                Keybinding.Truck_HupeUmschalter.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_HupeUmschalter.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_HupeUmschalter.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_HupeUmschalter.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_HupeUmschalter.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_HupeUmschalter.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // lichttest
                Keybinding.Truck_Lichttest.desc = Crypt.decryptText(r.ReadString());
                // Truck_Lichttest fills strings 119 to 125. desc is overwritten from the file on
                // every load, so the saved text replaces whatever the binding held before.
                Keybinding.Truck_Lichttest.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Lichttest.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_Lichttest.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Lichttest.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_Lichttest.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_Lichttest.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // nebelscheinwerferVor
                Keybinding.Truck_NebelscheinwerferVor.desc = Crypt.decryptText(r.ReadString());
                // Truck_NebelscheinwerferVor fills strings 126 to 132 and starts the Vor and
                // Zurueck pairs that follow.
                Keybinding.Truck_NebelscheinwerferVor.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_NebelscheinwerferVor.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_NebelscheinwerferVor.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_NebelscheinwerferVor.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_NebelscheinwerferVor.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_NebelscheinwerferVor.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // nebelscheinwerferZurueck
                Keybinding.Truck_NebelscheinwerferZurueck.desc = Crypt.decryptText(r.ReadString());
                // Truck_NebelscheinwerferZurueck fills strings 133 to 139.
                Keybinding.Truck_NebelscheinwerferZurueck.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_NebelscheinwerferZurueck.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_NebelscheinwerferZurueck.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_NebelscheinwerferZurueck.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_NebelscheinwerferZurueck.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_NebelscheinwerferZurueck.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // scheinwerferVor
                Keybinding.Truck_ScheinwerferVor.desc = Crypt.decryptText(r.ReadString());
                // Truck_ScheinwerferVor fills strings 140 to 146.
                Keybinding.Truck_ScheinwerferVor.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ScheinwerferVor.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_ScheinwerferVor.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ScheinwerferVor.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ScheinwerferVor.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ScheinwerferVor.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // scheinwerferZurueck
                Keybinding.Truck_ScheinwerferZurueck.desc = Crypt.decryptText(r.ReadString());
                // Truck_ScheinwerferZurueck fills strings 147 to 153.
                Keybinding.Truck_ScheinwerferZurueck.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ScheinwerferZurueck.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_ScheinwerferZurueck.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ScheinwerferZurueck.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ScheinwerferZurueck.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ScheinwerferZurueck.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // scheinwerferLichthupe
                Keybinding.Truck_ScheinwerferLichthupe.desc = Crypt.decryptText(r.ReadString());
                // Truck_ScheinwerferLichthupe fills strings 154 to 160 and ends the Scheinwerfer
                // group.
                Keybinding.Truck_ScheinwerferLichthupe.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ScheinwerferLichthupe.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_ScheinwerferLichthupe.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ScheinwerferLichthupe.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ScheinwerferLichthupe.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ScheinwerferLichthupe.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // sitzhoeheHoch
                Keybinding.Truck_SitzhoeheHoch.desc = Crypt.decryptText(r.ReadString());
                // Truck_SitzhoeheHoch fills strings 161 to 167 and is the first of four Sitzhoehe
                // bindings.
                Keybinding.Truck_SitzhoeheHoch.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheHoch.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_SitzhoeheHoch.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheHoch.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheHoch.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheHoch.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // sitzhoeheRunter
                Keybinding.Truck_SitzhoeheRunter.desc = Crypt.decryptText(r.ReadString());
                // Truck_SitzhoeheRunter fills strings 168 to 174.
                Keybinding.Truck_SitzhoeheRunter.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheRunter.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_SitzhoeheRunter.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheRunter.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheRunter.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheRunter.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // sitzhoeheVor
                Keybinding.Truck_SitzhoeheVor.desc = Crypt.decryptText(r.ReadString());
                // Truck_SitzhoeheVor fills strings 175 to 181.
                Keybinding.Truck_SitzhoeheVor.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheVor.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_SitzhoeheVor.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheVor.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheVor.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheVor.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // sitzhoeheZurueck
                Keybinding.Truck_SitzhoeheZurueck.desc = Crypt.decryptText(r.ReadString());
                // Truck_SitzhoeheZurueck fills strings 182 to 188.
                Keybinding.Truck_SitzhoeheZurueck.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheZurueck.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_SitzhoeheZurueck.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheZurueck.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_SitzhoeheZurueck.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_SitzhoeheZurueck.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // zuendungVor
                Keybinding.Truck_ZuendungVor.desc = Crypt.decryptText(r.ReadString());
                // Truck_ZuendungVor fills strings 189 to 195.
                Keybinding.Truck_ZuendungVor.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ZuendungVor.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_ZuendungVor.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ZuendungVor.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ZuendungVor.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ZuendungVor.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // zuendungZurueck
                Keybinding.Truck_ZuendungZurueck.desc = Crypt.decryptText(r.ReadString());
                // Truck_ZuendungZurueck fills strings 196 to 202 and is the last of the 27 Truck_
                // bindings.
                Keybinding.Truck_ZuendungZurueck.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ZuendungZurueck.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.Truck_ZuendungZurueck.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ZuendungZurueck.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.Truck_ZuendungZurueck.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.Truck_ZuendungZurueck.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_MoveForward
                Keybinding.TruckDriver_MoveForward.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_MoveForward fills strings 203 to 209. It is the first of 8
                // TruckDriver_ bindings, which use the same seven-field layout.
                Keybinding.TruckDriver_MoveForward.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_MoveForward.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_MoveForward.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_MoveForward.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_MoveForward.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_MoveForward.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_MoveBackward
                Keybinding.TruckDriver_MoveBackward.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_MoveBackward fills strings 210 to 216.
                Keybinding.TruckDriver_MoveBackward.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_MoveBackward.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_MoveBackward.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_MoveBackward.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_MoveBackward.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_MoveBackward.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_StepLeft
                Keybinding.TruckDriver_StepLeft.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_StepLeft fills strings 217 to 223.
                Keybinding.TruckDriver_StepLeft.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_StepLeft.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_StepLeft.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_StepLeft.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_StepLeft.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_StepLeft.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_StepRight
                Keybinding.TruckDriver_StepRight.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_StepRight fills strings 224 to 230.
                Keybinding.TruckDriver_StepRight.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_StepRight.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_StepRight.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_StepRight.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_StepRight.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_StepRight.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_TurnUp
                Keybinding.TruckDriver_TurnUp.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_TurnUp fills strings 231 to 237.
                Keybinding.TruckDriver_TurnUp.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnUp.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_TurnUp.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnUp.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnUp.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnUp.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_TurnDown
                Keybinding.TruckDriver_TurnDown.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_TurnDown fills strings 238 to 244.
                Keybinding.TruckDriver_TurnDown.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnDown.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_TurnDown.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnDown.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnDown.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnDown.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_TurnLeft
                Keybinding.TruckDriver_TurnLeft.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_TurnLeft fills strings 245 to 251, read apart from Truck_TurnLeft at
                // strings 28 to 34.
                Keybinding.TruckDriver_TurnLeft.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnLeft.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_TurnLeft.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnLeft.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnLeft.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnLeft.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));

                // truckDriver_TurnRight
                Keybinding.TruckDriver_TurnRight.desc = Crypt.decryptText(r.ReadString());
                // TruckDriver_TurnRight fills strings 252 to 258, the last string read. Any bytes
                // after it are not looked at, so a file with extra data at the end still loads.
                Keybinding.TruckDriver_TurnRight.keyCode = (KeyCode)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnRight.axisName = Crypt.decryptText(r.ReadString());
                Keybinding.TruckDriver_TurnRight.axisIndex = int.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnRight.axisPositive = bool.Parse(Crypt.decryptText(r.ReadString()));
                Keybinding.TruckDriver_TurnRight.keyType = (KeyType)(int.Parse(Crypt.decryptText(r.ReadString())));
                Keybinding.TruckDriver_TurnRight.isSteamController = bool.Parse(Crypt.decryptText(r.ReadString()));


                // The file is closed before language and resolution are applied, so it is released
                // even if those steps or an OnOptionsLoaded handler throw.
                r.Close();
                stream.Close();

                // set language
                int numLanguages = Language.getNumLanguages();
                // Example: with 3 languages, a stored 3 or -1 both become 0, while 2 is kept.
                if ((language >= numLanguages) || (language < 0))
                {
                    language = 0;
                }
                // Language is applied before the resolution, so a failure in the resolution step
                // still leaves the loaded language active.
                Language.setCurrentLanguage(language);

                // resolution
                int maxResolutions = Graphics.listResolutions.Count;
                // The search needs width, height and refresh rate all to match one entry, and the
                // first match wins. For example, a saved 1920, 1080, 60 against a list holding
                // 1280x720@60 and then 1920x1080@60 sets currentResolutionIndex to 1, which
                // save_revID_0 later reads back.
                bool foundResolution = false;
                for (int r0 = 0; r0 < maxResolutions; r0++)
                {
                    Resolution res = Graphics.listResolutions[r0];
                    if ((res.width == resolution_x) && (res.height == resolution_y) && (res.refreshRate == hz))
                    {
                        foundResolution = true;
                        Graphics.currentResolutionIndex = r0;
                        break;
                    }
                }

                if (foundResolution)
                {
                    // The stored fullscreen flag is applied here together with the resolution; it
                    // is not applied on its own anywhere else.
                    Screen.SetResolution(resolution_x, resolution_y, fullscreen, hz);
                }
                else
                {
                    // Without an exact match, entry 0 of the list is used along with the stored
                    // fullscreen flag, and the index is reset so that a later save writes entry
                    // 0's values.
                    Graphics.currentResolutionIndex = 0;
                    Screen.SetResolution(Graphics.listResolutions[0].width, Graphics.listResolutions[0].height, fullscreen, Graphics.listResolutions[0].refreshRate);
                }

                // Handlers run synchronously inside the try before true is returned. An exception
                // in one of them is caught below and turns the result into false.
                if (OnOptionsLoaded != null)
                {
                    OnOptionsLoaded();
                }

                return true;
            }
            catch (System.Exception e)
            {
                // Returning false does not undo settings applied before the failure; quality
                // values and bindings read so far keep their new values.
                Debug.Log(e.Message);
                return false;
            }
        }

        // ---------------------------------------- save

        private static void save_revID_0()
        {
            // Writes the revision-0 layout. It creates the options folder if needed, then writes
            // 258 encrypted strings in the order load_revID_0 reads them. A failure to create the
            // folder stops before the file is touched. Any later exception is logged and the
            // method returns, so save reports no error to its caller.
            try
            {
                if (Directory.Exists(Core.path_Options) == false)
                {
                    Directory.CreateDirectory(Core.path_Options);
                }
            }
            catch (System.Exception e1)
            {
                Debug.Log(e1.Message);
                // Returning here leaves any existing options file untouched, because the file is
                // only opened in the next block.
                return;
            }

            try
            {
                // FileMode.Create truncates an existing file before writing. An exception part-way
                // through therefore leaves a shortened file, which load_revID_0 later fails to
                // read and rejects with false.
                FileStream stream = new FileStream(Core.path_OptionsWithFullname, FileMode.Create, FileAccess.Write);
                BinaryWriter w = new BinaryWriter(stream, System.Text.Encoding.UTF8);

                // The revision written is the literal 0, the only id load hands to a reader.
                Debug.Log("Saving file with revID = " + 0);
                // This first string is the one checkRevisionID reads back.
                w.Write(Crypt.encryptText(0.ToString()));

                // Language is stored as its current index. On load it becomes 0 if it is no longer
                // below Language.getNumLanguages().
                w.Write(Crypt.encryptText((Language.getCurrentLanguageIndex()).ToString()));
                // Width and height come from the list entry at currentResolutionIndex, not from
                // Screen, so the stored pair is one that was in the list when saving.
                w.Write(Crypt.encryptText((Graphics.listResolutions[Graphics.currentResolutionIndex].width).ToString()));
                w.Write(Crypt.encryptText((Graphics.listResolutions[Graphics.currentResolutionIndex].height).ToString()));
                // The refresh rate comes from the same list entry as width and height.
                // On load it must equal the listed refresh rate of the same width and height, or
                // entry 0 is used.
                w.Write(Crypt.encryptText((Graphics.listResolutions[Graphics.currentResolutionIndex].refreshRate).ToString()));
                // Fullscreen is taken from temp_fullscreen on the graphics options menu script,
                // not from Screen. bool.ToString writes True or False, which bool.TryParse reads
                // back.
                w.Write(Crypt.encryptText((Base.script_Menu_Options_Graphics.temp_fullscreen).ToString()));

                // video quality -------------------------

                w.Write(Crypt.encryptText(QualitySettings.vSyncCount.ToString()));
                // Enum settings are written as their int values, the form load_revID_0 parses and
                // casts back. The quality strings are 7 to 13: vSync, filtering, texture limit,
                // shadows, shadow resolution, shadow distance, lodBias.
                w.Write(Crypt.encryptText(((int)(QualitySettings.anisotropicFiltering)).ToString()));
                w.Write(Crypt.encryptText(QualitySettings.masterTextureLimit.ToString()));
                w.Write(Crypt.encryptText(((int)(QualitySettings.shadows)).ToString()));
                // shadowCascades is not written, because load_revID_0 derives it from this value.
                w.Write(Crypt.encryptText(((int)(QualitySettings.shadowResolution)).ToString()));
                // Floats use the default ToString format of the current culture, which
                // float.TryParse on load also uses.
                w.Write(Crypt.encryptText(QualitySettings.shadowDistance.ToString()));
                w.Write(Crypt.encryptText(QualitySettings.lodBias.ToString()));

                // keyboard config -------------------------

                // throttle
                w.Write(Crypt.encryptText(Keybinding.Truck_Throttle.desc));
                // Throttle writes strings 14 to 20 in the order desc, keyCode, axisName,
                // axisIndex, axisPositive, keyType, isSteamController, which load_revID_0 reads
                // back field by field.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Throttle.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Throttle.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_Throttle.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Throttle.axisPositive.ToString()));
                // keyType, like keyCode, is written as the enum's int value and cast back on load.
                // The bools go out as True or False through ToString.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Throttle.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Throttle.isSteamController.ToString()));

                // brake
                w.Write(Crypt.encryptText(Keybinding.Truck_Brake.desc));
                // Brake writes strings 21 to 27. Saving only reads the Keybinding fields and never
                // changes them.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Brake.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Brake.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_Brake.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Brake.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Brake.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Brake.isSteamController.ToString()));

                // turnLeft
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.desc));
                // Truck_TurnLeft writes strings 28 to 34.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_TurnLeft.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_TurnLeft.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnLeft.isSteamController.ToString()));

                // turnRight
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.desc));
                // Truck_TurnRight writes strings 35 to 41.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_TurnRight.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_TurnRight.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_TurnRight.isSteamController.ToString()));

                // blinkerLeft
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.desc));
                // Truck_BlinkerLeft writes strings 42 to 48.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_BlinkerLeft.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_BlinkerLeft.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerLeft.isSteamController.ToString()));

                // blinkerRight
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.desc));
                // Truck_BlinkerRight writes strings 49 to 55.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_BlinkerRight.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_BlinkerRight.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_BlinkerRight.isSteamController.ToString()));

                // warnblink
                w.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.desc));
                // Truck_Warnblink writes strings 56 to 62.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Warnblink.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Warnblink.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Warnblink.isSteamController.ToString()));

                // up
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.desc));
                // Truck_FahrbereichUp writes strings 63 to 69. Moving a block here without moving
                // it in load_revID_0 would make its strings load into a different binding.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichUp.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichUp.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichUp.isSteamController.ToString()));

                // down
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.desc));
                // Truck_FahrbereichDown writes strings 70 to 76.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichDown.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichDown.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichDown.isSteamController.ToString()));

                // retarder
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.desc));
                // Truck_FahrbereichRetarder writes strings 77 to 83.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichRetarder.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichRetarder.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarder.isSteamController.ToString()));

                // retarderDown
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.desc));
                // Truck_FahrbereichRetarderDown writes strings 84 to 90, before RetarderUp, as the
                // reader expects.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichRetarderDown.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichRetarderDown.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderDown.isSteamController.ToString()));

                // retarderUp
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.desc));
                // Truck_FahrbereichRetarderUp writes strings 91 to 97.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichRetarderUp.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_FahrbereichRetarderUp.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_FahrbereichRetarderUp.isSteamController.ToString()));

                // handbremse
                w.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.desc));
                // Truck_Handbremse writes strings 98 to 104.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Handbremse.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Handbremse.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Handbremse.isSteamController.ToString()));

                // hupe
                w.Write(Crypt.encryptText(Keybinding.Truck_Hupe.desc));
                // Truck_Hupe writes strings 105 to 111.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Hupe.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Hupe.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_Hupe.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Hupe.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Hupe.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Hupe.isSteamController.ToString()));

                // hupeUmschalter
                w.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.desc));
                // Truck_HupeUmschalter writes strings 112 to 118.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_HupeUmschalter.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_HupeUmschalter.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_HupeUmschalter.isSteamController.ToString()));

                // lichttest
                w.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.desc));
                // Truck_Lichttest writes strings 119 to 125.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Lichttest.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_Lichttest.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_Lichttest.isSteamController.ToString()));

                // nebelscheinwerferVor
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.desc));
                // Truck_NebelscheinwerferVor writes strings 126 to 132.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_NebelscheinwerferVor.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_NebelscheinwerferVor.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferVor.isSteamController.ToString()));

                // nebelscheinwerferZurueck
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.desc));
                // Truck_NebelscheinwerferZurueck writes strings 133 to 139.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_NebelscheinwerferZurueck.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_NebelscheinwerferZurueck.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_NebelscheinwerferZurueck.isSteamController.ToString()));

                // scheinwerferVor
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.desc));
                // Truck_ScheinwerferVor writes strings 140 to 146.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ScheinwerferVor.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ScheinwerferVor.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferVor.isSteamController.ToString()));

                // scheinwerferZurueck
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.desc));
                // Truck_ScheinwerferZurueck writes strings 147 to 153.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ScheinwerferZurueck.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ScheinwerferZurueck.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferZurueck.isSteamController.ToString()));

                // scheinwerferLichthupe
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.desc));
                // Truck_ScheinwerferLichthupe writes strings 154 to 160.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ScheinwerferLichthupe.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ScheinwerferLichthupe.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ScheinwerferLichthupe.isSteamController.ToString()));

                // sitzhoeheHoch
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.desc));
                // Truck_SitzhoeheHoch writes strings 161 to 167.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheHoch.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheHoch.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheHoch.isSteamController.ToString()));

                // sitzhoeheRunter
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.desc));
                // Truck_SitzhoeheRunter writes strings 168 to 174.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheRunter.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheRunter.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheRunter.isSteamController.ToString()));

                // sitzhoeheVor
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.desc));
                // Truck_SitzhoeheVor writes strings 175 to 181.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheVor.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheVor.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheVor.isSteamController.ToString()));

                // sitzhoeheZurueck
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.desc));
                // Truck_SitzhoeheZurueck writes strings 182 to 188.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheZurueck.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_SitzhoeheZurueck.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_SitzhoeheZurueck.isSteamController.ToString()));

                // zuendungVor
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.desc));
                // Truck_ZuendungVor writes strings 189 to 195.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ZuendungVor.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ZuendungVor.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungVor.isSteamController.ToString()));

                // zuendungZurueck
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.desc));
                // Truck_ZuendungZurueck writes strings 196 to 202, the last Truck_ binding.
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ZuendungZurueck.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.axisName));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.Truck_ZuendungZurueck.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.Truck_ZuendungZurueck.isSteamController.ToString()));

                // truckDriver_MoveForward
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.desc));
                // TruckDriver_MoveForward writes strings 203 to 209 and starts the 8 TruckDriver_
                // bindings.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_MoveForward.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_MoveForward.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveForward.isSteamController.ToString()));

                // truckDriver_MoveBackward
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.desc));
                // TruckDriver_MoveBackward writes strings 210 to 216.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_MoveBackward.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_MoveBackward.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_MoveBackward.isSteamController.ToString()));

                // truckDriver_StepLeft
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.desc));
                // TruckDriver_StepLeft writes strings 217 to 223.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_StepLeft.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_StepLeft.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepLeft.isSteamController.ToString()));

                // truckDriver_StepRight
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.desc));
                // TruckDriver_StepRight writes strings 224 to 230.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_StepRight.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_StepRight.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_StepRight.isSteamController.ToString()));

                // truckDriver_TurnUp
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.desc));
                // TruckDriver_TurnUp writes strings 231 to 237.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnUp.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnUp.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnUp.isSteamController.ToString()));

                // truckDriver_TurnDown
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.desc));
                // TruckDriver_TurnDown writes strings 238 to 244.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnDown.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnDown.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnDown.isSteamController.ToString()));

                // truckDriver_TurnLeft
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.desc));
                // TruckDriver_TurnLeft writes strings 245 to 251.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnLeft.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnLeft.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnLeft.isSteamController.ToString()));

                // truckDriver_TurnRight
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.desc));
                // TruckDriver_TurnRight writes strings 252 to 258, the final strings of the file.
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnRight.keyCode)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.axisName));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.axisIndex.ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.axisPositive.ToString()));
                w.Write(Crypt.encryptText(((int)(Keybinding.TruckDriver_TurnRight.keyType)).ToString()));
                w.Write(Crypt.encryptText(Keybinding.TruckDriver_TurnRight.isSteamController.ToString()));


                // BinaryWriter.Close flushes buffered data and closes the underlying stream as
                // well, so the file is complete on disk only after this call.
                w.Close();
                stream.Close();
            }
            catch (System.Exception e2)
            {
                // Only the message is logged, and the caller of save gets no sign that writing
                // failed.
                Debug.Log(e2.Message);
            }
        }
    }
}
