// The start, the main menu, the profile screens, credits, roadmap, quick tips and the in-game menu, driven as
// the player drives them.
using System.IO;
using GameHelper;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Each test boots its own GameRun in a new temporary folder, and the using block deletes that
    /// folder at the end. Tests do not run side by side because every GameRun resets the same
    /// static fields.
    /// </summary>
    public class MenuTests
    {
        /// <summary>
        /// The tests pass the name the game is expected to give a profile: the player and company
        /// names, lowercased and joined by an underscore. For example, Anna with Cargo 1 becomes
        /// savegames/anna_cargo 1.sav, and the space is kept.
        /// </summary>
        private static string Savegame(GameRun game, string name) => Path.Combine(game.PersistentPath, "savegames", name + ".sav");

        /// <summary>
        /// An empty reply means the command ran. Any other reply fails the test, and the assertion
        /// message shows that reply.
        /// </summary>
        private static void Run(GameRun game, params string[] commands)
        {
            foreach (string command in commands) Assert.Equal("", game.Run(command));
        }

        [Fact]
        public void StartShowsTheSplashScreensThenTheMainMenuWithItsTexts()
        {
            using (GameRun game = new GameRun())
            {
                // Right after the boot from scene 0, the splash scene with build index 1 is
                // active. The main menu is scene 2 and the level is scene 3, as the later
                // assertions expect.
                Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
                MenuSteps.ReachMainMenu(game);
                Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
                string shown = game.Show();
                foreach (string text in new[] { "New game", "Load game", "Options", "Credits", "Roadmap", "Workshop", "Quit" })
                    Assert.Contains(text, shown);
                Assert.Equal(ActionMap.Menu_Main, Base.script_Manager_Input.currentActionMap);
            }
        }

        [Fact]
        public void MainMenuAnswersKeysAndClicksAndItsQuitBoxEndsTheProgram()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                // DownArrow moves the highlight from New game to Load game, so Return opens the
                // savegame list.
                Run(game, "key DownArrow", "key Return");
                Assert.Contains("Choose a saved game.", game.Show());
                // Escape closes each page and returns to the main menu before the next button is
                // clicked.
                Run(game, "key Escape", "click btn_NewGame");
                Assert.Contains("Player name", game.Show());
                Run(game, "key Escape", "click btn_Options");
                Assert.True(Base.script_Menu_Options_Game.gameObject.activeSelf);
                Run(game, "key Escape", "click btn_SteamWorkshop_Overview");
                Assert.True(Base.script_Menu_SteamWorkshop_Overview.gameObject.activeSelf);
                Run(game, "key Escape");
                Assert.False(Base.script_Menu_SteamWorkshop_Overview.gameObject.activeSelf);
                Run(game, "key UpArrow", "key Return");
                Assert.Contains("Do you really want to quit the game?", game.Show());
                Run(game, "key Escape");
                Assert.DoesNotContain("Do you really want to quit the game?", game.Show());
                // Escape only closes the quit box, so the quit request is still unset.
                Assert.False(Engine.QuitRequested);
                // LeftArrow moves the highlight to the accepting button of the box, and Return
                // presses it.
                Run(game, "click btn_Quit", "key LeftArrow", "key Return");
                Assert.True(Engine.QuitRequested);
            }
        }

        [Fact]
        public void ChangelogIsShownUntilItsDoNotShowAgainIsTickedAndTheOptionsFileKeepsThat()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                // A fresh folder has no options file, so the first start shows the changelog.
                Assert.Contains("What is new", game.Show());
                Run(game, "click btn_ChangeLog_Close");
                Assert.DoesNotContain("What is new", game.Show());
                // Closing the changelog without the toggle does not stop it from showing on the
                // next start.
                MenuSteps.Restart(game);
                Assert.Contains("What is new", game.Show());
                Run(game, "click toggle_DoNotShowAgain", "click btn_ChangeLog_Close");
                // A new run of the program knows only what the options file holds.
                Core.changeLog_DoNotShowAgain = false;
                // With both values put back to their defaults, only what the next load reads from
                // the options file can keep the changelog hidden and the flag true.
                Core.changeLog_PreviousVersion_Minor = 0;
                MenuSteps.Restart(game);
                Assert.DoesNotContain("What is new", game.Show());
                Assert.True(Core.changeLog_DoNotShowAgain);
            }
        }

        [Fact]
        public void NewProfileIsSavedUnderItsNamesAndLoadsTheLevel()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                MenuSteps.CreateProfile(game, "Anna", "Cargo 1");
                // The savegame exists as soon as the accept is done, before any later step of the
                // level.
                Assert.True(File.Exists(Savegame(game, "anna_cargo 1")));
                Assert.Equal(3, SceneManager.GetActiveScene().buildIndex);
                Assert.Equal("cargo 1", Base.Profiles.CompanyName);
                // The first headquarters entry and the MAN truck, id 0, are the choices
                // CreateProfile makes.
                Assert.Equal(GameHelper.Economy.EcoSystem.listHeadquarter[0].id, Base.Profiles.headquarter.id);
                Assert.Equal(0, Base.Profiles.listBoughtTrucks[0].truck.id);
            }
        }

        [Fact]
        public void EachMissingFieldOfTheNewProfileOpensItsOwnBox()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                Run(game, "click btn_NewGame");
                // In each step, the first string is the message the box shows when Accept is
                // pressed with that field still empty. The other strings are the commands that
                // fill the field. The order of the steps is the order in which Accept checks the
                // fields.
                string[][] steps =
                {
                    new[] { "Please enter your name.", "click btn_Playername", "type Anna", "click btn_Accept" },
                    new[] { "Please enter the name of your company.", "click btn_Companyname", "type Cargo", "click btn_Accept" },
                    new[] { "Please choose a player image.", "click btn_PlayerImage", "click New Game Object" },
                    new[] { "Please choose a company logo.", "click btn_CompanyImage", "click New Game Object" },
                    new[] { "Please choose a truck brand.", "click btn_TruckBrand", "click rawImage_TruckBrand_Scania" },
                    new[] { "Please choose your headquarters.", "click btn_Headquarter", "click New Game Object" },
                };
                foreach (string[] step in steps)
                {
                    Run(game, "click btn_Accept");
                    Assert.Contains(step[0], game.Show());
                    // No savegame is written while any field is still missing.
                    Assert.False(File.Exists(Savegame(game, "anna_cargo")));
                    Run(game, "click btn_OK");
                    Assert.DoesNotContain(step[0], game.Show());
                    for (int i = 1; i < step.Length; i++) Run(game, step[i]);
                }
                Assert.Contains("anna", game.Show());
                Run(game, "click btn_Accept");
                Assert.True(File.Exists(Savegame(game, "anna_cargo")));
                // Scania was picked here, so the bought truck has id 3 rather than the MAN's id 0.
                Assert.Equal(3, Base.Profiles.listBoughtTrucks[0].truck.id);
            }
        }

        [Fact]
        public void NewProfileKeepsTheBaseColourOfItsPreview()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                Run(game, "click btn_NewGame");
                // The test expects these right clicks to leave the preview's green at 0.8 × 0.9 =
                // 0.72.
                for (int i = 0; i < 10; i++) Run(game, "click btn_BasecolorH right");
                for (int i = 0; i < 5; i++) Run(game, "click btn_BasecolorG right");
                // One right click on the brand button switches its image to the Scania texture.
                Run(game, "click btn_TruckBrand right");
                Assert.Same(Base.script_Menu_ProfilesCreate.rawImage_TruckBrand_Scania.texture, Base.script_Menu_ProfilesCreate.btn_TruckBrand_Image.texture);
                Color preview = Base.script_Menu_ProfilesCreate.Panel_BasecolorPreview.GetComponent<Image>().color;
                Assert.Equal(0.8f * 0.9f, preview.g, 3);
                // Escape leaves the screen. CreateProfile then opens New game again, and the saved
                // profile must still carry the colour picked before, with red 0.8 and green 0.72.
                Run(game, "key Escape");
                MenuSteps.CreateProfile(game);
                Assert.Equal(0.8f, Base.Profiles.BaseColor_R, 3);
                Assert.Equal(0.8f * 0.9f, Base.Profiles.BaseColor_G, 3);
            }
        }

        [Fact]
        public void OnScreenKeyboardTypesCapitalsDeletesAndCancels()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                // Caps is on only for the A. Delete removes the x, so the name reads Ann9.
                Run(game, "click btn_NewGame", "click btn_Playername", "click btn_Caps", "type A", "click btn_Caps", "type nnx", "click btn_Delete", "type 9");
                Assert.Contains("Ann9", game.Show());
                // Cancel on the company keyboard drops the typed Cargo, and the player name
                // accepted before stays.
                Run(game, "click btn_Accept", "click btn_Companyname", "type Cargo", "click btn_Cancel");
                Assert.Equal("Ann9", Base.script_Menu_ProfilesCreate.text_Playername_Value.text);
                Assert.Equal("", Base.script_Menu_ProfilesCreate.text_Companyname_Value.text);
            }
        }

        [Fact]
        public void LoadGameListsTheSavedProfileWithItsValuesAndLoadsIt()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                MenuSteps.CreateProfile(game);
                // The restart makes the list come from the files on disk in a new run, not from
                // the state left by the profile creation.
                MenuSteps.Restart(game);
                Run(game, "click btn_LoadGame");
                string shown = game.Show();
                // The row shows the lowercased names, the first headquarters' name and the value
                // 100000.
                foreach (string text in new[] { "anna", "cargo", GameHelper.Economy.EcoSystem.listHeadquarter[0].name, "100000" })
                    Assert.Contains(text, shown);
                // Opened again, the first row of the new list is the selected element, not one of the old rows.
                Run(game, "key Escape", "click btn_LoadGame");
                Assert.True(Base.script_Manager_Input.activeTextElement != null, "the selected row was destroyed");
                Run(game, "click btn_Load");
                Assert.Equal(3, SceneManager.GetActiveScene().buildIndex);
                Assert.Equal("anna", Base.Profiles.PlayerName);
            }
        }

        [Fact]
        public void LoadGameListsOnlySavegamesWithTheGamesHeader()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                MenuSteps.CreateProfile(game);
                // This file has the savegame layout but a different header text, so it must not be
                // listed. The notes.txt file is not a .sav file.
                using (BinaryWriter w = new BinaryWriter(File.Create(Savegame(game, "other"))))
                {
                    foreach (string s in new[] { "header", "another game", "Playername", "bert" }) w.Write(Crypt.encryptText(s));
                }
                File.WriteAllText(Path.Combine(game.PersistentPath, "savegames", "notes.txt"), "carl");
                // A savegame cut off after a key (as a write that did not finish leaves it) does not stop the list.
                using (BinaryWriter w = new BinaryWriter(File.Create(Savegame(game, "cut"))))
                {
                    foreach (string s in new[] { "header", "<Header>GameTitle=OnTheRoad_SavegameVersionType2</header>", "Playername", "dora", "Reputation" }) w.Write(Crypt.encryptText(s));
                }
                MenuSteps.Restart(game);
                Run(game, "click btn_LoadGame");
                string shown = game.Show();
                Assert.Contains("anna", shown);
                // A row for bert would mean the header is not checked.
                Assert.DoesNotContain("bert", shown);
            }
        }

        [Fact]
        public void ProfileDeleteBoxCancelKeepsAndAcceptDeletesTheSavegame()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                MenuSteps.CreateProfile(game);
                MenuSteps.Restart(game);
                // The highlight sprite, as the scene assigns it.
                Run(game, "click btn_LoadGame", "click btn_Delete");
                // The delete button on the list asks for confirmation before it touches the file.
                Assert.Contains("Do you really want to delete this saved game?", game.Show());
                // Escape cancels the box, and both the file and its row stay.
                Run(game, "key Escape");
                Assert.True(File.Exists(Savegame(game, "anna_cargo")));
                Assert.Contains("anna", game.Show());
                Run(game, "click btn_Delete", "key LeftArrow");
                // LeftArrow moves the highlight sprite from Cancel to Accept.
                Assert.NotSame(Base.script_Main.UI_SpriteHighlight, Base.script_MsgBox_ProfileDelete.btn_Cancel_Image.sprite);
                Assert.Same(Base.script_Main.UI_SpriteHighlight, Base.script_MsgBox_ProfileDelete.btn_Accept_Image.sprite);
                // Return then accepts, which removes the file and its row from the list.
                Run(game, "key Return");
                Assert.False(File.Exists(Savegame(game, "anna_cargo")));
                Assert.DoesNotContain("anna", game.Show());
            }
        }

        [Fact]
        public void CreditsAndRoadmapOpenAndClose()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.ReachMainMenu(game);
                Run(game, "click btn_Credits");
                Assert.Contains("With thanks to", game.Show());
                // Credits closes with its button, and the roadmap closes with Escape. Both return
                // to the main menu.
                Run(game, "click btn_Close");
                Assert.DoesNotContain("With thanks to", game.Show());
                Run(game, "click btn_Roadmap");
                Assert.Contains("Planned for the coming versions.", game.Show());
                Run(game, "key Escape");
                Assert.DoesNotContain("Planned for the coming versions.", game.Show());
                Assert.Contains("New game", game.Show());
            }
        }
    

        [Fact]
        public void InGameMenuPausesResumesOpensItsPagesAndGoesBackToTheMainMenu()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Run(game, "key Escape");
                // Escape in the level opens the in-game menu and stops time.
                Assert.Equal(0f, Time.timeScale);
                Assert.Contains("Resume", game.Show());
                Run(game, "key DownArrow");
                // DownArrow takes the highlight off Resume.
                Assert.NotSame(Base.script_Main.UI_SpriteHighlight, Base.script_Menu_Ingame.btn_Resume_Image.sprite);
                Run(game, "click btn_QuickTips");
                Assert.Contains("Tab opens the company, M the logistics, Esc this menu.", game.Show());
                // Back returns from the quick tips to the in-game menu. Resume sets time going
                // again and gives back the driving input.
                Run(game, "click btn_Back", "click btn_Resume");
                Assert.Equal(1f, Time.timeScale);
                Assert.Equal(ActionMap.DuringGaming, Base.script_Manager_Input.currentActionMap);
                Run(game, "key Escape", "click btn_Company");
                Assert.True(Base.script_Menu_Company_Overview.gameObject.activeSelf);
                // Tab leaves the company overview, and Escape opens the in-game menu again before
                // Options.
                Run(game, "key Tab", "key Escape", "click btn_Options");
                Assert.True(Base.script_Menu_Options_Game.gameObject.activeSelf);
                Run(game, "key Escape", "click btn_Quit");
                Assert.Contains("Go back to the main menu?", game.Show());
                // Accepting the box loads the main menu scene, and the time scale is back at 1
                // although the menu had stopped it.
                Run(game, "key LeftArrow", "key Return");
                Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
                Assert.Equal(1f, Time.timeScale);
                Assert.Contains("New game", game.Show());
                // The level's second load keeps the first vegetation manager, which options still reach.
                MenuSteps.StartNewProfile(game, "Bea");
                // The second profile, Bea, is created in the same folder, so the level loads a
                // second time within one run.
                Assert.True(Base.vegetationManager == VegetationManager.instance);
            }
        }
    }
}
