// The economy data, the profile and the company screens, driven as the player does.
using System.IO;
using System.Linq;
using GameHelper;
using GameHelper.Economy;
using GamePlay;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class EconomyTests
    {
        // Job 1: the start loads the economy data into EcoSystem's lists, names translated by the language file.
        [Fact]
        public void EconomyDataLoadsAtStartWithTranslatedNames()
        {
            using (GameRun game = new GameRun())
            {
                Assert.Equal(new[] { "Farm Hansen", "Market Hall", "Gravel Pit", "Building Site" }, EcoSystem.listCompanies.Select(c => c.name));
                Assert.Equal("Gravel", EcoSystem.getGoodByID(3).name);
                Assert.Equal("Scania R", EcoSystem.getTruckByID(3).name);
                Assert.Equal("Tandem drawbar trailer", EcoSystem.listTrailer[0].name);
                Assert.Equal(new[] { 1, 2, 3 }, EcoSystem.listLevels.Select(l => l.level));
                Assert.Equal(15, EcoSystem.listTutorialParts.Count);
                Assert.Equal("Start the engine.", EcoSystem.getTutorialPartByID(5).name);
                Assert.Equal("Fuel low", EcoSystem.getWarningPartByID(2).name);
                Assert.Equal("Welcome to the valley", EcoSystem.getMailByID(0).subject);
                // The goods each company can ship out and take in follow from the allowed good types.
                Assert.Equal(new[] { "Food", "Beverages" }, EcoSystem.listCompanies[0].listOfPossibleGoodsOUT.Select(g => g.name));
                Assert.Equal(3, EcoSystem.listCompanies[3].listOfPossibleGoodsIN.Count);
            }
        }

        // Job 2: what the player did (a job accepted, a driver hired, a trailer bought, the mail read) is there
        // again when the profile is loaded after a restart.
        [Fact]
        public void ProfileKeepsItsValuesAcrossARestart()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                AcceptFirstOffer(game, "CompanyPOI_1");
                Hire(game, "Kurt");
                BuyFirstTrailer(game);
                Run(game, "click btn_Overview", "click item8");
                string before = Snapshot();
                float hour = Base.SkyDome.GetComponent<TOD_Sky>().Cycle.Hour;
                Restart(game);
                Assert.Equal(before, Snapshot());
                Assert.Equal(hour, Base.Profiles.TOD_Hour, 1);
                foreach (string value in new[] { "kurt", "Pickup,1", "truck 0 50 0 0 50 -1", "trailer 0", "mail 0 read" }) Assert.Contains(value, before);
            }
        }

        // Job 3: the overview shows the summary, level and mails; the player's picture and the company's logo are
        // chosen in their pickers, the company renamed on the tablet keyboard, a mail deleted through its box.
        [Fact]
        public void CompanyOverviewShowsTheCompanyAndChangesItsPicturesNameAndMails()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Run(game, "key Tab");
                string shown = game.Show();
                foreach (string text in new[] { "cargo", "anna", "Depot North", "LVL 1", "Welcome to the valley", "Welcome! Your company is registered. Open the logistics map to accept your first delivery." })
                    Assert.Contains(text, shown);
                Run(game, "click rawImage_PlayerLogo");
                Run(game, "click New Game Object#4");
                Run(game, "click rawImage_CompanyLogo");
                Run(game, "click New Game Object#3");
                Assert.Equal(3, Base.Profiles.PlayerImageIndex);
                Assert.Equal(2, Base.Profiles.CompanyImageIndex);
                Run(game, "click text_ProfileSettings_CompanyName", "type Rest", "click btn_Accept");
                Assert.Equal("cargorest", Base.Profiles.CompanyName);
                Assert.Contains("cargorest", game.Show());
                Run(game, "click btn_DeleteMail");
                Assert.Contains("Do you want to delete this mail?", game.Show());
                Run(game, "click btn_Yes");
                Assert.Empty(Base.Profiles.listReceivedMails);
                Assert.Contains("0/0", game.Show());
            }
        }

        // Job 4: the map's company points give outgoing (left) and incoming (right) offers; an offer, a headquarters
        // job and a trailer job are accepted through their boxes; accepted jobs move; one is aborted with its penalty
        // and mail.
        [Fact]
        public void LogisticsMapGivesOffersAndAcceptsMovesAndAbortsJobs()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                BuyFirstTrailer(game);
                OpenMap(game, "click btn_Logistics");
                Run(game, "click CompanyPOI_2 right");
                Assert.All(EcoSystem.listCompanies[1].listOfAvailableAssignments, a => Assert.Equal("Market Hall", a.endCompany.name));
                Run(game, "click CompanyPOI_1");
                Assert.All(EcoSystem.listCompanies[0].listOfAvailableAssignments, a => Assert.Equal("Farm Hansen", a.startCompany.name));
                AvailableAssignment offer = EcoSystem.listCompanies[0].listOfAvailableAssignments[0];
                Run(game, "click AvailableAssignment0_btn_Assignment_Image");
                Assert.Contains("Accept the job?", game.Show());
                Run(game, "click btn_Yes");
                Driver player = Base.Profiles.listDrivers[0];
                Assert.Equal(new[] { AssignmentType.Pickup, AssignmentType.Delivery }, player.listAssignments.Select(a => a.assignmentType));
                Assert.Same(offer.endCompany, player.listAssignments[1].company);

                Run(game, "click HeadquarterPOI", "click HeadquarterAssignment_clickButton", "click btn_Yes");
                Run(game, "click TrailerPOI_0", "click StandaloneTrailerAssignment_clickButton", "click btn_Yes");
                Assert.Equal(new[] { AssignmentType.Pickup, AssignmentType.Delivery, AssignmentType.Headquarter, AssignmentType.StandaloneTrailer },
                    player.listAssignments.Select(a => a.assignmentType));

                Run(game, "click AcceptedAssignment3_btn_MoveItemUp");
                Assert.Equal(AssignmentType.StandaloneTrailer, player.listAssignments[2].assignmentType);
                Run(game, "click AcceptedAssignment0_btn_MoveItemDown");
                Assert.Equal(AssignmentType.Pickup, player.listAssignments[1].assignmentType);

                float capital = Base.Profiles.Capital;
                Run(game, "click AcceptedAssignment1_btn_Abort");
                Assert.Contains("Cancel the job?", game.Show());
                Run(game, "click btn_Yes");
                Assert.Equal(new[] { AssignmentType.StandaloneTrailer, AssignmentType.Headquarter }, player.listAssignments.Select(a => a.assignmentType));
                Assert.Equal(capital - (int)(offer.completePrice * 0.1f), Base.Profiles.Capital);
                Assert.Equal(2, Base.Profiles.listReceivedMails[0].mailID);
            }
        }

        // Job 5: a driver is hired under the typed name; the first driver cannot be fired, a hired one is fired
        // through the box; a licence is bought, an owned one is refused by its box.
        [Fact]
        public void EmployeesAreHiredFiredAndGetLicences()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                float capital = Base.Profiles.Capital;
                Hire(game, "Kurt");
                Assert.Equal(new[] { "anna", "kurt" }, Base.Profiles.listDrivers.Select(d => d.name));
                Assert.Equal(capital - 2400, Base.Profiles.Capital);

                Run(game, "click btn_ListAvailableEmployees_Fire");
                Assert.Contains("You cannot fire yourself.", game.Show());
                Run(game, "click btn_OK", "click btn_ListAvailableEmployees_DrivingLicenceID1", "click btn_Yes");
                Assert.Equal(new[] { 0, 1 }, Base.Profiles.listDrivers[0].listDriverLicences.Select(l => l.id));
                Assert.Equal(capital - 2400 - 2500, Base.Profiles.Capital);
                Run(game, "click btn_ListAvailableEmployees_GetDriverLicence", "click DriverLicence1_btn_DriverLicence_Image");
                Assert.Contains("This driver already has this licence.", game.Show());
                Run(game, "click btn_OK");

                ClickRow(game, "Jonas Berger");
                Run(game, "click btn_ListAvailableEmployees_Fire");
                Assert.Contains("Do you really want to fire this driver?", game.Show());
                Run(game, "click btn_Yes");
                Assert.Equal(new[] { "anna" }, Base.Profiles.listDrivers.Select(d => d.name));
            }
        }

        // Job 6: trucks and trailers are bought with a signature, a trailer hitched, a truck given to a driver with
        // jobs (the reputation box), the player switched to another truck and a repaint chosen; a second trailer is
        // bought once the first has left the headquarters' delivery area (the level loads it at its truck).
        [Fact]
        public void VehiclesAreBoughtHitchedGivenSwitchedAndRepainted()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Base.Profiles.Reputation = 400;
                Hire(game, "Kurt");
                Base.Profiles.Capital = 500000;
                Run(game, "click btn_Vehicles");
                Assert.Contains("MAN TGX", game.Show());
                ClickRow(game, "Free slot");
                ClickRow(game, "Scania R");
                Run(game, "click btn_ListTrucksBuyable_Buy", "click btn_Yes");
                Assert.Contains("Please sign the purchase agreement.", game.Show());
                Run(game, "click btn_ErrorMessage_Accept");
                Sign(game);
                Run(game, "click btn_Yes");
                Assert.Equal(new[] { 0, 3 }, Base.Profiles.listBoughtTrucks.Select(t => t.truck.id));
                Assert.Equal(500000 - 105000, Base.Profiles.Capital);
                BuyFirstTrailer(game);
                Run(game, "click btn_ListTrailerOwn_TitleTrucks", "click btn_ListTrucksOwn_ChangeTrailer");
                ClickRow(game, "Tandem drawbar trailer");
                Run(game, "click btn_ListChangeTrailer_Select");
                Assert.Equal(0, Base.Profiles.listBoughtTrucks[0].currentBoughtTrailerIndex);

                ClickRow(game, "Scania R");
                Run(game, "click btn_ListTrucksOwn_ChangeDriver");
                ClickRow(game, "kurt");
                Run(game, "click btn_ListChangeDriver_Select");
                Driver kurt = Base.Profiles.listDrivers[1];
                Assert.Equal(1, kurt.currentBoughtTruckIndex);
                Run(game, "click btn_Logistics", "click dropdown_Drivers", "click Item 1: kurt");
                AcceptFirstOffer(game, "CompanyPOI_3");
                Assert.Equal(2, kurt.listAssignments.Count);
                int reputation = System.Math.Max(0, Base.Profiles.Reputation - (int)kurt.listAssignments[1].reputation);
                Run(game, "click btn_Vehicles");
                ClickRow(game, "Scania R");
                Run(game, "click btn_ListTrucksOwn_ChangeDriver");
                ClickRow(game, "none");
                Run(game, "click btn_ListChangeDriver_Select");
                Assert.Contains("The driver has accepted jobs. They will be cancelled and you lose reputation.", game.Show());
                Run(game, "click btn_Accept");
                Assert.Equal(-1, kurt.currentBoughtTruckIndex);
                Assert.Empty(kurt.listAssignments);
                Assert.Equal(reputation, Base.Profiles.Reputation);

                WriteRepaint(game, "Blue");
                Run(game, "click btn_ListTrucksOwn_Customize", "click btn_ListRepaints_UpdateRepaint");
                ClickRow(game, "Blue");
                Assert.Equal("Blue", Repaint.currentRepaintName);
                Run(game, "click btn_ListRepaints_Back");
                ClickRow(game, "Scania R");
                Run(game, "click btn_SwitchTruck", "click btn_Yes");
                WaitForDriving(game);
                Assert.Equal(1, Base.Profiles.listDrivers[0].currentBoughtTruckIndex);
                BuyFirstTrailer(game);
                Assert.Equal(2, Base.Profiles.listBoughtTrailer.Count);
            }
        }

        // Job 7: finance shows the clock, the capital and the version; its tabs open the other company screens.
        [Fact]
        public void FinanceShowsTimeCapitalAndVersionAndLeadsToTheOtherScreens()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Run(game, "key Tab", "click btn_Finance", "frames 1");
                TOD_Sky sky = Base.SkyDome.GetComponent<TOD_Sky>();
                string shown = game.Show();
                Assert.Contains(((int)sky.Cycle.Hour).ToString("00") + ":", shown);
                Assert.Contains(((int)Base.Profiles.Capital).ToString(), shown);
                Assert.Contains("SPEDITION ADMINISTRATOR 0.8.3.5", shown);
                foreach ((string tab, MonoBehaviour screen) in new (string, MonoBehaviour)[] { ("btn_Logistics", Base.script_Menu_Company_Logistics),
                    ("btn_Employee", Base.script_Menu_Company_Employee), ("btn_Vehicles", Base.script_Menu_Company_Vehicles), ("btn_Overview", Base.script_Menu_Company_Overview) })
                {
                    Run(game, "click btn_Finance", "click " + tab);
                    Assert.True(screen.gameObject.activeSelf, tab);
                    Assert.False(Base.script_Menu_Company_Finance.gameObject.activeSelf);
                }
            }
        }

        // The level follows the reputation at each threshold and raises it when the company owns more than its level
        // allows; a new level sends its mails once.
        [Fact]
        public void LevelFollowsReputationThresholdsAndOwnership()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Profiles p = Base.Profiles;
                int next = 0, level = 0, trucks = 0, trailers = 0, employees = 0;
                foreach ((int reputation, int expectedLevel, int expectedNext, int expectedTrucks) in new[] { (-5, 1, 500, 2), (499, 1, 500, 2), (500, 2, 2000, 3), (1999, 2, 2000, 3), (2000, 3, 2000, 5) })
                {
                    EcoSystem.getLevelByReputation(reputation, ref next, ref level, ref trucks, ref trailers, ref employees);
                    Assert.Equal((expectedLevel, expectedNext, expectedTrucks), (level, next, trucks));
                }
                Assert.Equal(3, p.level);
                Assert.Equal(new[] { 4, 3, 0 }, p.listReceivedMails.Select(m => m.mailID));
                EcoSystem.getLevelByReputation(2500, ref next, ref level, ref trucks, ref trailers, ref employees);
                Assert.Equal(3, p.listReceivedMails.Count);

                // Three trucks at level 1 (two allowed): the first level that allows them, and its reputation.
                p.level = 1;
                p.listBoughtTrucks.Add(new BoughtTruck(EcoSystem.getTruckByID(0)));
                p.listBoughtTrucks.Add(new BoughtTruck(EcoSystem.getTruckByID(0)));
                p.Reputation = 10;
                EcoSystem.getLevelByReputation(p.Reputation, ref next, ref level, ref trucks, ref trailers, ref employees);
                Assert.Equal((2, 3, 500), (level, trucks, p.Reputation));
            }
        }

        // Save and load keep every value of the profile file, its drivers, jobs, vehicles and mails.
        [Fact]
        public void ProfileFileRoundTripKeepsEveryValue()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Profiles p = Base.Profiles;
                p.level = 2; p.numMaxAllowedTrucks = 3; p.numMaxAllowedTrailer = 3; p.numMaxAllowedEmployees = 3;
                p.PlayerImageIndex = 5; p.CompanyImageIndex = 6; p.BaseColor_R = 0.25f; p.BaseColor_G = 0.5f; p.BaseColor_B = 0.75f;
                p.Reputation = 777; p.Capital = 12345.5f; p.truckBrandImageIndex = 1; p.headquarter = EcoSystem.listHeadquarter[1];
                Base.SkyDome.GetComponent<TOD_Sky>().Cycle.Hour = 15.25f;
                p.AddDriver(2, 4, false);
                Driver mira = p.listDrivers[1];
                mira.name = "Mira"; mira.drivenDistance = 321; mira.posX_inLogisticsWorldmap = 7000.5f; mira.posZ_inLogisticsWorldmap = 6100f; mira.rotY_inLogisticsWorldmap = 90f;
                mira.addDriverLicence(3);
                mira.listAssignments.Add(new Assignment { assignmentType = AssignmentType.Pickup, company = EcoSystem.listCompanies[2], good = EcoSystem.getGoodByID(3), completePrice = 900, reputation = 90, itemCount = 7, goodLoaded = true, isSigned = true });
                mira.listAssignments.Add(new Assignment { assignmentType = AssignmentType.Delivery, company = EcoSystem.listCompanies[3], good = EcoSystem.getGoodByID(3), completePrice = 900, reputation = 90, itemCount = 7 });
                mira.listAssignments[0].deliveryAssignment = mira.listAssignments[1];
                mira.listAssignments[1].pickupAssignment = mira.listAssignments[0];
                mira.listAssignments.Add(new Assignment { assignmentType = AssignmentType.Headquarter, headquarterID = 1 });
                // The save takes the fuel and the odometer from the truck in the level.
                p.listBoughtTrucks[0].goTruck.GetComponent<FuelTank>().currentFuel = 80.5f;
                p.listBoughtTrucks[0].goTruck.GetComponent<Script_TruckFeatures>().Gesamtlaufleistung.Gesamtlaufleistung = 1234.5f;
                p.listBoughtTrucks[0].damageInPercent = 12.5f; p.listBoughtTrucks[0].maxAllowedSpeed = 80f;
                EcoSystem.sendMail(1, true, 2, 1, 500, 50, 450);
                p.listReceivedMails[1].isUnread = false;
                p.save();
                string before = Snapshot();
                Restart(game);
                Assert.Equal(before, Snapshot());
                Assert.Equal(15.25f, Base.Profiles.TOD_Hour, 2);
                Assert.Contains("truck 0 80.5 1234 12.5 80", before);
                Assert.Same(Base.Profiles.listDrivers[1].listAssignments[1], Base.Profiles.listDrivers[1].listAssignments[0].deliveryAssignment);
            }
        }

        // A purchase above the capital opens the too-little-capital box instead of the agreement; a price equal to
        // the capital is allowed for a truck, a licence needs more capital than its price.
        [Fact]
        public void TooLittleCapitalOpensItsBoxes()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Base.Profiles.Capital = 2500;
                Run(game, "key Tab", "click btn_Employee", "click btn_ListAvailableEmployees_DrivingLicenceID1");
                Assert.Contains("Your capital is too low to pay for this licence.", game.Show());
                Run(game, "click btn_OK", "click btn_Vehicles");
                ClickRow(game, "Free slot");
                Run(game, "click btn_ListTrucksBuyable_Buy");
                Assert.Contains("Your capital is too low to buy this truck.", game.Show());
                Run(game, "click btn_OK");
                Base.Profiles.Capital = 95000;
                Run(game, "click btn_ListTrucksBuyable_Buy");
                Assert.Contains("I buy this truck at the stated price.", game.Show());
                Run(game, "click btn_No", "click btn_ListTrucksBuyable_Back", "click btn_ListTrucksOwn_TitleTrailer");
                ClickRow(game, "Free slot");
                Base.Profiles.Capital = 29999;
                Run(game, "click btn_ListTrailerBuyable_Buy");
                Assert.Contains("Your capital is too low to buy this trailer.", game.Show());
            }
        }

        // Offers are made for the driver chosen on the logistics screen: his truck decides, not the player's.
        [Fact]
        public void OffersAreMadeForTheChosenDriver()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Hire(game, "Kurt");
                Base.Profiles.listDrivers[1].currentBoughtTruckIndex = 0;
                Base.Profiles.listDrivers[0].currentBoughtTruckIndex = -1;
                OpenMap(game, "click btn_Logistics");
                Run(game, "click dropdown_Drivers", "click Item 1: kurt", "click CompanyPOI_1");
                Assert.NotEmpty(EcoSystem.listCompanies[0].listOfAvailableAssignments);
                Run(game, "click CompanyPOI_2");
                Assert.Contains("This company has no offers at the moment.", game.Show());
            }
        }

        // Offers are made only for goods that the driver's truck type may carry.
        [Fact]
        public void OffersAreMadeOnlyForGoodsTheTruckMayCarry()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                // The truck type carries pallets (good type 0), no bulk (good type 1).
                EcoSystem.getTruckTypeByID(0).listAllowedGoodType.RemoveAll(a => a.goodTypeID == 1);
                OpenMap(game, "key M");
                Run(game, "click CompanyPOI_1");
                Assert.NotEmpty(EcoSystem.listCompanies[0].listOfAvailableAssignments);
                Run(game, "click CompanyPOI_3");
                Assert.Contains("This company has no offers at the moment.", game.Show());
            }
        }

        // Back in the main menu after the world map was open, a language change runs without an error.
        [Fact]
        public void LanguageChangesInTheMainMenuAfterTheMapWasOpen()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                OpenMap(game, "key M");
                Run(game, "key M", "key Escape", "click btn_Quit", "click btn_Accept");
                MenuSteps.ReachMainMenu(game);
                StringWriter log = new StringWriter();
                Engine.Output = log;
                Run(game, "click btn_Options", "click btn_Game", "enter btn_LanguageSelectorMoveLeft", "click btn_LanguageSelectorMoveLeft");
                Assert.DoesNotContain("Exception", log.ToString());
            }
        }

        private static void Run(GameRun game, params string[] commands)
        {
            foreach (string command in commands) Assert.Equal("", game.Run(command));
        }

        // Opens the logistics map; its points are placed on the map's next frame and take clicks on the one after.
        private static void OpenMap(GameRun game, string open)
        {
            Run(game, open, "frames 2");
        }

        private static void AcceptFirstOffer(GameRun game, string companyPoint)
        {
            if (!Base.script_Menu_Company_Logistics.gameObject.activeSelf) OpenMap(game, "key M");
            Run(game, "click " + companyPoint, "click AvailableAssignment0_btn_Assignment_Image", "click btn_Yes");
        }

        // Hires the first driver looking for work under that name, from the company menu's employee screen.
        private static void Hire(GameRun game, string name)
        {
            if (!Base.script_Menu_Company_Overview.gameObject.activeSelf && !Base.script_Menu_Company_Logistics.gameObject.activeSelf) Run(game, "key Tab");
            Run(game, "click btn_Employee");
            ClickRow(game, "Free slot");
            Run(game, "click btn_ListHireEmployees_Hire", "click btn_Drivername", "type " + name, "click btn_Accept", "click btn_Accept");
        }

        // Buys the first trailer for sale from the vehicles screen, signing the agreement.
        private static void BuyFirstTrailer(GameRun game)
        {
            if (!Base.script_Menu_Company_Vehicles.gameObject.activeSelf) Run(game, Base.script_Manager_Input.currentActionMap == ActionMap.DuringGaming ? "key Tab" : "frames 1", "click btn_Vehicles");
            Run(game, "click btn_ListTrucksOwn_TitleTrailer");
            ClickRow(game, "Free slot");
            Run(game, "click btn_ListTrailerBuyable_Buy");
            Sign(game);
            Run(game, "click btn_Yes");
        }

        // Signs a purchase agreement: the pointer in its signature field while Fire1 is held.
        private static void Sign(GameRun game)
        {
            Engine.SetMousePosition(new Vector3(200f, 150f, 0f));
            Run(game, "hold Fire1", "frames 2", "release Fire1");
        }

        // Clicks the row of a list that shows this text (the rows of a list share one name: NAME#N picks one).
        private static void ClickRow(GameRun game, string text)
        {
            Transform row = Engine.LiveObjects().First(go => go.activeInHierarchy && go.GetComponent<Text>()?.text == text).transform;
            while (row.GetComponent<IPointerClickHandler>() == null) row = row.parent;
            string name = row.gameObject.name;
            Run(game, "click " + name + "#" + (Engine.LiveObjects().Where(go => go.name == name && go.activeInHierarchy).ToList().IndexOf(row.gameObject) + 1));
        }

        // Starts the program again on the same data and loads the saved profile from the main menu.
        private static void Restart(GameRun game)
        {
            MenuSteps.Restart(game);
            Run(game, "click btn_LoadGame", "click btn_Load");
            WaitForDriving(game);
        }

        private static void WaitForDriving(GameRun game)
        {
            for (int i = 0; i < 300 && Base.script_Manager_Input.currentActionMap != ActionMap.DuringGaming; i++) game.Wait(0.1f);
            Assert.Equal(ActionMap.DuringGaming, Base.script_Manager_Input.currentActionMap);
        }

        // A repaint folder: the three truck and superstructure images (a PNG header of 4 x 2 pixels each).
        private static void WriteRepaint(GameRun game, string folder)
        {
            string dir = Path.Combine(game.PersistentPath, "paintings", folder);
            Directory.CreateDirectory(dir);
            byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 4, 0, 0, 0, 2 };
            foreach (string image in new[] { "MAN_TGX_2016.png", "Scania_R_2013.png", "Superstructure-01.png" }) File.WriteAllBytes(Path.Combine(dir, image), png);
        }

        // The profile's values as a text: company, drivers with licences and jobs, vehicles, mails.
        private static string Snapshot()
        {
            Profiles p = Base.Profiles;
            return string.Join("\n", new[]
            {
                string.Join(" ", p.PlayerName, p.CompanyName, p.PlayerImageIndex, p.CompanyImageIndex, p.headquarter.id, p.BaseColor_R, p.BaseColor_G, p.BaseColor_B,
                    p.Reputation, p.Capital, p.level, p.numMaxAllowedTrucks, p.numMaxAllowedTrailer, p.numMaxAllowedEmployees, p.truckBrandImageIndex),
            }.Concat(p.listDrivers.Select(d => string.Join(" ", d.name, d.employee.id, d.playerImageIndex, d.isMe, d.currentBoughtTruckIndex, d.drivenDistance,
                d.posX_inLogisticsWorldmap, d.posZ_inLogisticsWorldmap, d.rotY_inLogisticsWorldmap, string.Join("/", d.listDriverLicences.Select(l => l.id)),
                string.Join(" | ", d.listAssignments.Select(a => string.Join(",", a.assignmentType, a.company?.id, a.good?.id, a.completePrice, a.reputation, a.itemCount,
                    a.goodLoaded, a.isSigned, a.headquarterID, a.boughtTrailerIndex, d.listAssignments.IndexOf(a.pickupAssignment), d.listAssignments.IndexOf(a.deliveryAssignment)))))))
            .Concat(p.listBoughtTrucks.Select(t => string.Join(" ", "truck", t.truck.id, t.fuel, t.mileage, t.damageInPercent, t.maxAllowedSpeed, t.currentBoughtTrailerIndex)))
            .Concat(p.listBoughtTrailer.Select(t => string.Join(" ", "trailer", t.trailer.id, t.damageInPercent)))
            .Concat(p.listReceivedMails.Select(m => string.Join(" ", "mail", m.mailID, m.isUnread ? "unread" : "read", m.useCompany, m.company?.id, m.good?.id, m.moneyToEarn, m.moneyDeduction, m.finalMoneyToEarn))));
        }
    }
}
