// The options pages, the internal console, repaints and the Workshop screens, driven from the main menu.
using System;
using System.IO;
using System.Linq;
using System.Text;
using GameHelper;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Each test starts its own run, which is restarted where the test needs values read back from
    /// disk.
    /// </summary>
    public class OptionsTests
    {
        [Fact]
        public void OptionsAcceptedOnEachPageAreWrittenAndReadBackOnTheNextStart()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                // Each page is accepted on its own, so each accept has to write the options file.
                Run(game, "click btn_Options", "click btn_showTrigger", "click btn_Accept");
                // The AI VCA ends at 0.49 × 0.51. The Audio page shows these two percentages after
                // the restart.
                Run(game, "click btn_Options", "click btn_Audio", "click btn_MasterVolume", "click btn_Volume_VCA_AI right", "click btn_Accept");
                Run(game, "click btn_Options", "click btn_Graphics", "click btn_Resolution", "click btn_Shadows", "click btn_Bloom", "click btn_Accept");
                Run(game, "click btn_Options", "click btn_Controller", "click btn_steerDevice", "click btn_ffbEnabled", "click btn_Accept");
                // The control mapper opens from the Input button. One UICancel action closes it,
                // and after one frame the Controller page is shown again.
                Run(game, "click btn_Options", "click btn_Controller", "click btn_Input");
                Assert.True(Base.script_controlMapper.isOpen);
                Run(game, "action UICancel", "frames 1");
                Assert.True(Base.script_Menu_Options_Controller.gameObject.activeSelf);
                // Cancel here must not undo the pages that were accepted before.
                Run(game, "click btn_Cancel");
                Assert.Equal(0.49f * 0.51f, Volume("vca:/AIVolume"), 4);
                Assert.Equal(1280, Screen.width);
                Assert.Equal(ShadowQuality.All, QualitySettings.shadows);

                // The restart puts the option statics back to their built-in defaults, so the
                // asserts below see only what the options file gave back.
                Restart(game);
                Run(game, "click btn_Options");
                // Lines holds whole trimmed lines, so No must be a line on its own. This is the
                // label of the trigger option that was clicked off.
                Assert.Contains("No", Lines(game));
                Assert.False(Optionsfile.showTrigger);
                Run(game, "click btn_Audio");
                Assert.Contains("51", Lines(game));
                Assert.Contains("49", Lines(game));
                Assert.Equal(0.49f * 0.51f, Volume("vca:/AIVolume"), 4);
                Run(game, "click btn_Controller");
                Assert.Contains("Gamepad", Lines(game));
                Assert.False(GameHelper.Controller.ffbEnabled);
                Run(game, "click btn_Graphics");
                Assert.Contains("1280x720 (16:9) @60Hz", Lines(game));
                // The test expects Soft to be the label of the shadow setting that was stored as
                // ShadowQuality.All.
                Assert.Contains("Soft", Lines(game));
                Assert.False(GameHelper.Graphics.bloom);
            }
        }

        [Fact]
        public void CancelKeepsTheStoredOptionsAndPutsBackTheVolumesTriedOut()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                bool showTrigger = Optionsfile.showTrigger;
                string file = Path.Combine(game.PersistentPath, "options", "options.dat");
                // The file's bytes are kept before the changes, or null when no file exists yet,
                // so the test can check that Cancel writes nothing.
                byte[] stored = File.Exists(file) ? File.ReadAllBytes(file) : null;
                Run(game, "click btn_Options", "click btn_showTrigger", "click btn_Audio", "click btn_MasterVolume right", "click btn_MasterVolume right");
                // Two right clicks lower the master to 48 while the options are being tried out,
                // so the ambient VCA is 0.5 × 0.48.
                Assert.Equal(0.5f * 0.48f, Volume("vca:/AmbientVolume"), 4);
                Run(game, "click btn_Cancel");
                // Cancel puts the volumes back: 0.5 × 0.5 = 0.25, with the master at 50.
                Assert.Equal(0.25f, Volume("vca:/AmbientVolume"), 4);
                Assert.Equal(50, Audio.masterVolume);
                Assert.Equal(showTrigger, Optionsfile.showTrigger);
                Assert.Equal(stored, File.Exists(file) ? File.ReadAllBytes(file) : null);
                Assert.True(Base.script_Menu_Main.gameObject.activeSelf);
                Run(game, "click btn_Options", "click btn_Graphics", "click btn_Resolution", "click btn_Cancel");
                // A resolution picked and then cancelled leaves the screen at the resolution of
                // the current index.
                Assert.Equal(Screen.width, GameHelper.Graphics.listResolutions[GameHelper.Graphics.currentResolutionIndex].width);
            }
        }

        [Fact]
        public void TheInternalConsoleShowsTheLogAndRunsItsCommands()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                // AltGr opens the console, which stops time and lists the log with its colour
                // markup as written.
                Run(game, "key AltGr");
                Assert.Contains("initialize audio... <color=#35A500FF>done</color>", Lines(game));
                Assert.Equal(0f, Time.timeScale);
                // TypeText reports whether the text went into the console's input.
                Assert.True(Engine.TypeText("settime 5"));
                Run(game, "key Return");
                Assert.Contains("setting time... done", Lines(game));
                Assert.Equal(5f, Base.SkyDome.GetComponent<TOD_Sky>().Cycle.Hour);
                Engine.TypeText("settime late");
                Run(game, "key Return");
                // Single checks that late, which is not an hour, adds no second done line.
                Assert.Single(Lines(game), "setting time... done");
                // The level has traffic when the test starts, so the drop to zero below shows the
                // work of reset_ai.
                Assert.NotEqual(0, ActiveTrafficVehicles());
                Engine.TypeText("reset_ai");
                Run(game, "key Return");
                Assert.Contains("reset AI... done", Lines(game));
                Assert.Equal(0, ActiveTrafficVehicles());
                Run(game, "key AltGr");
                // A second AltGr closes the console and gives back the driving input and time.
                Assert.Equal(ActionMap.DuringGaming, Base.script_Manager_Input.currentActionMap);
                Assert.Equal(1f, Time.timeScale);
            }
        }

        [Fact]
        public void RepaintFoldersAndModPackagesAreListedAndTheOneChosenIsAppliedAndKept()
        {
            using (GameRun game = new GameRun())
            {
                // The Sunset folder has 4 × 2 images and no preview. The package has 8 × 6 images
                // and a title with non-ASCII letters.
                WriteRepaint(game, "Sunset", false);
                WriteMod(game, "pack", "Nacht über Köln", 8, 6);
                // The folders are written before the restart, so the run that lists them finds
                // them.
                Restart(game);
                MenuSteps.StartNewProfile(game);
                // Tab opens the company. These clicks then reach the customize list of the first
                // own truck.
                Run(game, "key Tab", "click btn_Vehicles", "click btn_ListTrucksOwn_Customize");
                Assert.Contains("Sunset", Lines(game));
                Assert.Contains("Nacht über Köln", Lines(game));
                ClickRow("Sunset");
                Script_Repaint truck = UnityEngine.Object.FindObjectOfType<Script_Repaint>();
                // The truck's material now uses Sunset's image, which is 4 pixels wide.
                Assert.Equal(4, truck.meshRenderer_Truck.sharedMaterial.mainTexture.width);
                ClickRow("Nacht über Köln");
                // The package's images are unpacked into the Scania texture at their stored size
                // of 8 × 6.
                Assert.Equal((8, 6), (Base.script_Main.tex_Scania_R_2013.width, Base.script_Main.tex_Scania_R_2013.height));
                Assert.Equal(8, truck.meshRenderer_Superstructure.sharedMaterial.mainTexture.width);
                // The default paint is the built-in one again.
                ClickRow("default");
                // The built-in superstructure texture is 1 pixel wide, which sets it apart from
                // both repaints.
                Assert.Equal(1, truck.meshRenderer_Superstructure.sharedMaterial.mainTexture.width);
                ClickRow("Nacht über Köln");
                // Applying a package leaves no files behind in temp/unpackMod.
                Assert.False(Directory.EnumerateFiles(Path.Combine(game.PersistentPath, "temp", "unpackMod")).Any());

                Restart(game);
                // The chosen repaint's name survives the restart.
                Assert.Equal("Nacht über Köln", Repaint.currentRepaintName);
            }
        }

        [Fact]
        public void WorkshopListsItemsSubscribesDownloadsAndUploadsARepaintAsANewItem()
        {
            using (GameRun game = new GameRun())
            {
                WorkshopItem(game, 7, "Red stripes", "A red truck", 5);
                WriteRepaint(game, "MyRepaint", true);
                Restart(game);
                // Each wait of 0.5 gives the Workshop calls time to answer before the page is
                // read.
                Run(game, "click btn_SteamWorkshop_Overview", "wait 0.5");
                Assert.Contains("Red stripes", Lines(game));
                Assert.Contains("Download", Lines(game));
                Run(game, "click btn_Download", "wait 0.5");
                // Once the item is downloaded, its Download button is gone.
                Assert.DoesNotContain("Download", Lines(game));
                Run(game, "click btn_Subscribe", "wait 0.5");
                Assert.Contains("Unsubscribe", Lines(game));
                Run(game, "click btn_Unsubscribe", "wait 0.5");
                Assert.Contains("Subscribe", Lines(game));
                // Unsubscribing brings back both Subscribe and Download.
                Assert.Contains("Download", Lines(game));

                Run(game, "click btn_Upload");
                ClickRow("MyRepaint");
                Run(game, "click btn_UploadItem");
                // The title and description are set on the input fields directly, not typed.
                Base.script_Menu_SteamWorkshop_Upload.inputField_Title.text = "Blue";
                Base.script_Menu_SteamWorkshop_Upload.inputField_Desc.text = "A blue truck";
                Run(game, "click btn_UploadItemToSteam", "wait 0.5");
                Assert.Contains("Upload done", Lines(game));
                // The test expects the new item to get id 8, the one after the existing item 7. It
                // is stored with its JSON and a copy of the repaint's images.
                string item = Path.Combine(game.PersistentPath, "workshop", "items", "8");
                Assert.Contains("\"Title\":\"Blue\"", File.ReadAllText(Path.Combine(item, "item.json")));
                Assert.True(File.Exists(Path.Combine(item, "content", "MAN_TGX_2016.png")));
            }
        }

        [Fact]
        public void WorkshopUpdateGoesOnlyToTheItemNamedByTheRepaintsFolder()
        {
            using (GameRun game = new GameRun())
            {
                WorkshopItem(game, 3, "Green", "Old text", 76561197960265729UL);
                WorkshopItem(game, 4, "Yellow", "Not mine", 5);
                // A repaint folder named by a number ties that repaint to the Workshop item with
                // that id.
                WriteRepaint(game, "3", true);
                WriteRepaint(game, "4", true);
                WriteRepaint(game, "Unpublished", true);
                Restart(game);
                Run(game, "click btn_SteamWorkshop_Overview", "wait 0.5", "click btn_Upload");
                ClickRow("Unpublished");
                Run(game, "click btn_UpdateItem");
                // A folder whose name is no item's id gets this error. Clicking the panel closes
                // it.
                Assert.Contains("There is no Workshop item of this repaint to update.", Lines(game));
                Run(game, "click panel_ErrorMessage");
                ClickRow("3");
                Run(game, "click btn_UpdateItem");
                // The update form is filled with the stored description of item 3.
                Assert.Equal("Old text", Base.script_Menu_SteamWorkshop_Upload.inputField_DescAsUpdate.text);
                Base.script_Menu_SteamWorkshop_Upload.inputField_DescAsUpdate.text = "New text";
                Run(game, "click btn_UploadItemToSteamAsUpdate", "wait 0.5");
                Assert.Contains("Upload done", Lines(game));
                Assert.Contains("\"Description\":\"New text\"", File.ReadAllText(Path.Combine(game.PersistentPath, "workshop", "items", "3", "item.json")));
                Run(game, "click panel_UploadDone");
                ClickRow("4");
                Run(game, "click btn_UpdateItem", "click btn_UploadItemToSteamAsUpdate", "wait 0.5");
                // Item 4 has a different owner from item 3, so its update is refused.
                Assert.Contains("The Workshop refused the upload: the item is not of the current Steam user.", Lines(game));
            }
        }

        [Fact]
        public void UploadRefusesABlankTitleOrDescriptionAndARepaintWithoutPreview()
        {
            using (GameRun game = new GameRun())
            {
                WriteRepaint(game, "NoPreview", false);
                Restart(game);
                Run(game, "click btn_SteamWorkshop_Overview", "wait 0.5", "click btn_Upload");
                ClickRow("NoPreview");
                Run(game, "click btn_UploadItem", "click btn_UploadItemToSteam");
                // The title is checked first, then the description, then the preview.
                Assert.Contains("The title can not be blank.", Lines(game));
                Base.script_Menu_SteamWorkshop_Upload.inputField_Title.text = "Title";
                Run(game, "click panel_ErrorMessage", "click btn_UploadItemToSteam");
                Assert.Contains("The description can not be blank.", Lines(game));
                Base.script_Menu_SteamWorkshop_Upload.inputField_Desc.text = "Text";
                Run(game, "click panel_ErrorMessage", "click btn_UploadItemToSteam", "wait 0.5");
                // The predicate overload is used because the message goes on after this prefix.
                Assert.Contains(Lines(game), l => l.StartsWith("The repaint folder needs a preview image"));
                // A refused upload stores no item at all.
                Assert.False(Directory.Exists(Path.Combine(game.PersistentPath, "workshop", "items")));
            }
        }

        [Fact]
        public void WithoutTheSteamClientTheWorkshopButtonShowsABoxThatLeadsBackToTheMainMenu()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                // The flag is cleared only after the boot, so the start itself ran with Steam set
                // up.
                SteamManager.Initialized = false;
                Run(game, "click btn_SteamWorkshop_Overview");
                Assert.Contains("Steam is not initialized. Start Steam to use the Workshop.", Lines(game));
                Run(game, "click btn_OK");
                Assert.False(Base.script_MsgBox_SteamNotInitialized.gameObject.activeSelf);
                Assert.False(Base.script_Menu_SteamWorkshop_Overview.gameObject.activeSelf);
                // OK leaves both the box and the Workshop page and gives back the main menu's
                // input.
                Assert.Equal(ActionMap.Menu_Main, Base.script_Manager_Input.currentActionMap);
            }
        }

        [Fact]
        public void ACorruptOptionsValueFallsBackOrEndsTheLoadAsItsEntryReadsIt()
        {
            using (GameRun game = new GameRun())
            {
                // A flag or number read with TryParse falls back to its default and the load goes on.
                WriteOptions(game, "game_showTutorial", "maybe", "game_showTrigger", "False", "controller_steerRange", "40");
                Restart(game);
                // maybe is not a flag, so showTutorial keeps its default of true, and the entries
                // after it are still read.
                Assert.True(Optionsfile.showTutorial);
                Assert.False(Optionsfile.showTrigger);
                Assert.Equal(40, GameHelper.Controller.steerRange);

                // One read with Parse ends the load there: the entries after it keep their defaults.
                WriteOptions(game, "game_showTrigger", "False", "controller_steerRange", "much", "game_showWarning", "False");
                Restart(game);
                // The entry before the one that fails is applied, but showWarning after it keeps
                // its default of true, although the file holds False.
                Assert.False(Optionsfile.showTrigger);
                Assert.True(Optionsfile.showWarning);
            }
        }

        // ---- helpers ----

        private static void Run(GameRun game, params string[] commands)
        {
            // An empty reply means the command ran, and any other text fails the test and shows up
            // in the assertion.
            foreach (string command in commands) Assert.Equal("", game.Run(command));
        }

        // An options file as the game writes it: header and value strings in turn, each through Crypt.
        private static void WriteOptions(GameRun game, params string[] entries)
        {
            // File.Create replaces an earlier file, so a second call holds only its own entries.
            Directory.CreateDirectory(Path.Combine(game.PersistentPath, "options"));
            using (BinaryWriter writer = new BinaryWriter(File.Create(Path.Combine(game.PersistentPath, "options", "options.dat")), Encoding.UTF8))
                foreach (string entry in entries) writer.Write(Crypt.encryptText(entry));
        }

        // A Workshop item stored by the stand-in's local Workshop, as another player (or this one) uploaded it.
        private static void WorkshopItem(GameRun game, ulong id, string title, string description, ulong owner)
        {
            string dir = Path.Combine(game.PersistentPath, "workshop", "items", id.ToString());
            Directory.CreateDirectory(dir);
            // Besides id, title, description and owner, every item gets the same times and
            // revision.
            File.WriteAllText(Path.Combine(dir, "item.json"), "{\"Id\":" + id + ",\"Title\":\"" + title + "\",\"Description\":\"" + description
                + "\",\"Owner\":" + owner + ",\"TimeCreated\":1000,\"TimeUpdated\":1000,\"Revision\":1}");
        }

        // A repaint folder in the paintings folder: the three truck and superstructure images (4 x 2 pixels each).
        private static void WriteRepaint(GameRun game, string folder, bool withPreview)
        {
            string dir = Path.Combine(game.PersistentPath, "paintings", folder);
            Directory.CreateDirectory(dir);
            // Every image is the same 4 × 2 PNG header. The preview is written only when it is
            // asked for.
            foreach (string image in new[] { "MAN_TGX_2016.png", "Scania_R_2013.png", "Superstructure-01.png" }) File.WriteAllBytes(Path.Combine(dir, image), Png(4, 2));
            if (withPreview) File.WriteAllBytes(Path.Combine(dir, "preview.jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
        }

        // A repaint package: its folder holds otr.mod, the texts then the three images, each as its tag, length and bytes.
        private static void WriteMod(GameRun game, string folder, string title, int width, int height)
        {
            string dir = Path.Combine(game.PersistentPath, "paintings", folder);
            Directory.CreateDirectory(dir);
            using (BinaryWriter writer = new BinaryWriter(File.Create(Path.Combine(dir, "otr.mod"))))
            {
                foreach (string text in new[] { "str_modHeader", "Header", "str_modTitle", title, "str_modDesc", "A package" }) writer.Write(Crypt.encryptText(text));
                foreach (string image in new[] { "MAN_TGX_2016", "Scania_R_2013", "Superstructure-01" })
                {
                    writer.Write(Crypt.encryptText("modTypePainting_" + image));
                    // Each image block is the tag, then the byte count as a 4-byte int, then the
                    // bytes.
                    writer.Write(Png(width, height).Length);
                    writer.Write(Png(width, height));
                }
            }
        }

        // The header of a PNG image of that size (all the stand-in reads of it).
        private static byte[] Png(int width, int height)
        {
            byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 0, 0, 0, 0, 0 };
            // Width and height go in as 16-bit big-endian values. For 8 × 6, byte 19 is 8 and byte
            // 23 is 6, and bytes 18 and 22 are 0. Bits above 16 are dropped.
            png[18] = (byte)(width >> 8); png[19] = (byte)width; png[22] = (byte)(height >> 8); png[23] = (byte)height;
            return png;
        }

        // Points at and clicks the row of a list that shows this text, as the click command does (the rows of a list
        // share one object name, which the command cannot tell apart).
        private static void ClickRow(string text)
        {
            // The row is the parent of the first active Text that shows exactly this text. First
            // throws when no row matches.
            Transform row = Engine.LiveObjects().First(go => go.activeInHierarchy && go.GetComponent<Text>()?.text == text).transform.parent;
            PointerEventData data = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left };
            // Pointer-enter goes to the row and each of its ancestors, so handlers on the list
            // above the row also see the hover.
            for (Transform t = row; t != null; t = t.parent)
                foreach (IPointerEnterHandler handler in t.GetComponents<IPointerEnterHandler>()) handler.OnPointerEnter(data);
            // Only the row itself gets the click.
            foreach (IPointerClickHandler handler in row.GetComponents<IPointerClickHandler>()) handler.OnPointerClick(data);
            // One frame lets the click's effects show before the test reads them.
            Engine.Frame();
        }

        /// <summary>
        /// Only the direct children of each container count as vehicles. The container and any
        /// deeper child objects are left out by the parent check.
        /// </summary>
        private static int ActiveTrafficVehicles() => Base.script_TrafficAIHandler.Spawning.spawningData
            .Sum(d => d.vehicleContainer.GetComponentsInChildren<Transform>().Count(t => t.parent == d.vehicleContainer.transform));

        private static float Volume(string vca)
        {
            // The FMOD result code of getVolume is not checked.
            FMODUnity.RuntimeManager.GetVCA(vca).getVolume(out float volume);
            return volume;
        }

        /// <summary>
        /// Each line is trimmed, so Contains on the result matches only whole lines.
        /// </summary>
        private static string[] Lines(GameRun game) => game.Show().Split('\n').Select(l => l.Trim()).ToArray();

        /// <summary>Starts the program again on the same persistent-data folder, to the main menu.</summary>
        private static void Restart(GameRun game)
        {
            // The run has to reach the main menu again before the next command can click its
            // buttons.
            game.Restart();
            MenuSteps.ReachMainMenu(game);
        }
    }
}
