// Shared steps through the menus, as the player takes them: the one way tests get into the level.
using GameHelper;
using Xunit;

namespace Game.Tests
{
    public static class MenuSteps
    {
        /// <summary>Runs frames until the start has shown the main menu (after the splash screens).</summary>
        public static void ReachMainMenu(GameRun game)
        {
            for (int i = 0; i < 100 && !(Base.script_Menu_Main != null && Base.script_Menu_Main.gameObject.activeInHierarchy); i++) game.Wait(0.1f);
            Assert.True(Base.script_Menu_Main.gameObject.activeInHierarchy, "the main menu is not shown");
        }

        /// <summary>
        /// From the main menu, fills the New game screen (names typed on the on-screen keyboard, the first player
        /// image, company logo and headquarters, the MAN truck) and accepts it, which saves the profile and loads
        /// the level.
        /// </summary>
        public static void CreateProfile(GameRun game, string player = "Anna", string company = "Cargo")
        {
            foreach (string command in new[]
            {
                "click btn_NewGame", "click btn_Playername", "type " + player, "click btn_Accept",
                "click btn_Companyname", "type " + company, "click btn_Accept",
                "click btn_PlayerImage", "click New Game Object", "click btn_CompanyImage", "click New Game Object",
                "click btn_Headquarter", "click New Game Object", "click btn_TruckBrand", "click rawImage_TruckBrand_MAN",
                "click btn_Accept",
            })
            {
                Assert.Equal("", game.Run(command));
            }
        }

        /// <summary>
        /// Boots to the main menu, creates a profile through the New game screen and waits until the level is
        /// loaded and driving input is on.
        /// </summary>
        public static void StartNewProfile(GameRun game, string player = "Anna", string company = "Cargo")
        {
            ReachMainMenu(game);
            CreateProfile(game, player, company);
            for (int i = 0; i < 300 && Base.script_Manager_Input.currentActionMap != ActionMap.DuringGaming; i++) game.Wait(0.1f);
            Assert.Equal(ActionMap.DuringGaming, Base.script_Manager_Input.currentActionMap);
        }

        /// <summary>
        /// Starts the game again on the same persistent-data folder, as a new run of the program would (which starts
        /// with no static event handlers of the run before), and waits for the main menu.
        /// </summary>
        public static void Restart(GameRun game)
        {
            game.Restart();
            ReachMainMenu(game);
        }
    }
}
