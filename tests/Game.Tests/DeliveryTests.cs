// Deliveries at the companies, the hired drivers' simulation, gas station and repair
// shop, tutorial hints and warnings, and the new day, driven in a new profile as the player does. The truck is
// driven to the companies; elsewhere the truck (or the walking driver) is put where the player would have gone.
using System.Collections.Generic;
using System.Linq;
using GameHelper;
using GameHelper.Economy;
using GamePlay;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class DeliveryTests
    {
        private static GameObject Truck => Base.Profiles.listBoughtTrucks[0].goTruck;

        private static Driver Player => Base.Profiles.listDrivers[0];

        /// <summary>Accepts the first outgoing offer of a company for a driver, as the Accept box of the Logistics screen does.</summary>
        private static AvailableAssignment Accept(int driverIndex, int companyIndex)
        {
            EcoSystem.generateAvailableAssignments(30, EcoSystem.listCompanies[companyIndex], false);
            Base.script_Menu_Company_Logistics.driverIndex = driverIndex;
            Base.script_Menu_Company_Logistics.selectedCompanyIndex = companyIndex;
            Base.script_MsgBox_AcceptAssignment.selectedAvailableAssignmentID = 0;
            Base.script_MsgBox_AcceptAssignment.btn_Yes_Click();
            Base.script_Menu_Company_Logistics.goBack();
            return EcoSystem.listCompanies[companyIndex].listOfAvailableAssignments[0];
        }

        /// <summary>Drives the truck (started first, in drive range) into the company's gate: steers toward it and brakes to a stop there.</summary>
        private static void DriveTo(GameRun game, Company company)
        {
            Drivetrain drivetrain = Truck.GetComponent<Drivetrain>();
            if (!drivetrain.startEngine)
                foreach (string action in new[] { "Truck_ZuendungVor", "Truck_ZuendungVor", "Truck_ZuendungVor", "Truck_Handbremse" })
                {
                    game.Run("action " + action);
                    game.Run("frames 2");
                }
            // The drive range (getting in puts it back to neutral).
            game.Run("action Truck_FahrbereichDown");
            game.Run("hold Truck_Throttle");
            Vector3 to;
            for (int i = 0; i < 2000 && ((to = Truck.transform.InverseTransformPoint(company.companyTrigger.transform.position)).magnitude > 8f || drivetrain.velo > 0f); i++)
            {
                game.Run("axis Truck_TurnRight " + Mathf.Clamp(Mathf.Atan2(to.x, to.z) * 2f, -1f, 1f));
                game.Run("axis Truck_Brake " + (to.magnitude < drivetrain.velo * drivetrain.velo / 12f + 8f ? 1 : 0));
                game.Run("frames 5");
            }
            game.Run("release Truck_Throttle");
            game.Run("axis Truck_Brake 0");
        }

        /// <summary>Gets out of the truck (right mouse button) and walks into the company's office.</summary>
        private static void WalkToOffice(GameRun game, Company company)
        {
            game.Run("key Mouse1");
            game.Wait(0.1f);
            Base.script_StreamingHandler.controlObject.transform.position = company.companyTrigger_FreightDocument.transform.position;
            game.Wait(0.1f);
        }

        /// <summary>Draws a signature on the freight document (left mouse held over the field) and confirms it.</summary>
        private static void Sign(GameRun game)
        {
            game.Run("mouse 100 100");
            game.Run("hold Fire1");
            game.Run("frames 3");
            game.Run("release Fire1");
            game.Run("click btn_OK_Image");
            game.Wait(0.1f);
        }

        private static void Walk(GameRun game, string axis, float seconds)
        {
            Rewired.ReInput.SetAxis(axis, 1f);
            game.Wait(seconds);
            Rewired.ReInput.SetAxis(axis, 0f);
        }

        private static void HoldLMB(GameRun game, float seconds)
        {
            game.Run("hold LMB");
            game.Wait(seconds);
            game.Run("release LMB");
        }

        private static void GetBackIn(GameRun game)
        {
            Base.script_StreamingHandler.controlObject.transform.position = Truck.transform.Find("Trigger_Driver").position;
            game.Wait(0.1f);
            game.Run("key Mouse0");
            game.Wait(0.1f);
        }

        // Job 8: the freight papers are signed on foot at each company; the truck standing in the company's gate
        // loads the goods, then delivers them: the summary shows (its scroll buttons page through the jobs of the
        // stop, each with its distance), capital and reputation are paid, and the new level's mail arrives with the
        // delivery mail.
        [Fact]
        public void SignedPickupAndDeliveryArePaidWithTheirSummaryAndMails()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                AvailableAssignment offer = Accept(0, 0);
                Company farm = offer.startCompany, end = offer.endCompany;
                // A second job from the farm, to the other company.
                Base.script_MsgBox_AcceptAssignment.selectedAvailableAssignmentID = farm.listOfAvailableAssignments.FindIndex(a => a.endCompany != end);
                Base.script_MsgBox_AcceptAssignment.btn_Yes_Click();
                AvailableAssignment other = farm.listOfAvailableAssignments[Base.script_MsgBox_AcceptAssignment.selectedAvailableAssignmentID];
                DriveTo(game, farm);
                WalkToOffice(game, farm);
                string pickup = "Pickup of '" + offer.good.name + "' (Farm Hansen)";
                Assert.Contains(pickup, game.Show());
                Sign(game);
                string summary = game.Show();
                Assert.Contains("Assignment summary", summary);
                Assert.Contains(pickup, summary);
                Assert.Contains(offer.distance.ToString(), summary);
                game.Run("click btn_DetailItemScrollRight");
                Assert.Contains("2/2", game.Show());
                Assert.Contains(other.distance.ToString(), game.Show());
                Assert.Equal(offer.itemCount * offer.good.weight + other.itemCount * other.good.weight, Base.Profiles.listBoughtTrucks[0].loadedWeight);
                Assert.Equal(2, Player.listAssignments.Count);
                game.Run("click btn_OK_Image");
                Assert.False(Base.script_MsgBox_AssignmentSummary.gameObject.activeSelf);
                GetBackIn(game);

                float capital = Base.Profiles.Capital;
                // The reputation of earlier deliveries, so that this one reaches level 2 (500).
                Base.Profiles.Reputation = 500 - (int)offer.reputation;
                DriveTo(game, end);
                WalkToOffice(game, end);
                string delivery = "Delivery of '" + offer.good.name + "' (" + end.name + ")";
                Assert.Contains(delivery, game.Show());
                // The pickup's signature is not on the new document.
                game.Run("click btn_OK_Image");
                Assert.Contains("Please sign the freight document first.", game.Show());
                Sign(game);
                summary = game.Show();
                Assert.Contains(delivery, summary);
                Assert.Contains((int)offer.completePrice + " Euro", summary);
                Assert.Single(Player.listAssignments);
                Assert.Equal(capital + (int)offer.completePrice, Base.Profiles.Capital);
                Assert.Equal(500, Base.Profiles.Reputation);
                Assert.Equal(2, Base.Profiles.level);
                Assert.Equal(new[] { 3, 1, 0 }, Base.Profiles.listReceivedMails.Select(m => m.mail.id));
                Assert.Equal(other.itemCount * other.good.weight, Base.Profiles.listBoughtTrucks[0].loadedWeight);
            }
        }

        // Job 9: a hired driver with a truck drives his route over time, loads, delivers, is paid, and a mail says so.
        [Fact]
        public void HiredDriverDrivesHisRouteAndIsPaidWithAMail()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Base.script_Menu_HireDriver.show(true, 1);
                Base.script_Menu_HireDriver.Accept();
                Base.script_Menu_Company_Employee.goBack();
                Base.Profiles.listBoughtTrucks.Add(new BoughtTruck(EcoSystem.getTruckByID(0)));
                Driver driver = Base.Profiles.listDrivers[1];
                driver.currentBoughtTruckIndex = 1;
                AvailableAssignment offer = Accept(1, 0);
                float capital = Base.Profiles.Capital;

                game.Wait(10f);
                Assert.True(driver.drivenDistance > 100f);
                Assert.NotEmpty(driver.listAssignments);
                Assert.Equal(capital, Base.Profiles.Capital);
                for (int i = 0; i < 60 && driver.listAssignments.Count > 0; i++) game.Wait(5f);
                Assert.Empty(driver.listAssignments);
                Assert.Equal(capital + (int)offer.completePrice, Base.Profiles.Capital);
                Assert.Equal(1, Base.Profiles.listReceivedMails[0].mail.id);
            }
        }

        // Job 10: the gas station's hint shows the tank; refuelling at the tank costs money. The repair shop's hint
        // shows the damage; repairing costs damage share times a fifth of the truck's price. Elsewhere neither is done.
        [Fact]
        public void GasStationAndRepairShopShowTheirHintsAndCharge()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                FuelTank tank = Truck.GetComponent<FuelTank>();
                // At the headquarters: LMB at the tank, then at the truck's right rear (the repair spot).
                Base.Profiles.listBoughtTrucks[0].damageInPercent = 40.5f;
                float fuel = tank.currentFuel, capital = Base.Profiles.Capital;
                game.Run("key Mouse1");
                Walk(game, "TruckDriver_StepRight", 0.8f);
                HoldLMB(game, 1f);
                Walk(game, "TruckDriver_Forward", 1.7f);
                Walk(game, "TruckDriver_StepRight", 1f);
                HoldLMB(game, 0.2f);
                Assert.Equal((fuel, capital, 40.5f), (tank.currentFuel, Base.Profiles.Capital, Base.Profiles.listBoughtTrucks[0].damageInPercent));
                GetBackIn(game);

                Truck.transform.position = GameObject.Find("GasStation").transform.position;
                game.Wait(0.1f);
                Assert.Contains("Gas station", game.Show());
                game.Run("key Mouse1");
                Walk(game, "TruckDriver_StepRight", 0.8f);
                fuel = tank.currentFuel;
                capital = Base.Profiles.Capital;
                HoldLMB(game, 1f);
                float litres = tank.currentFuel - fuel;
                Assert.True(litres > 40f);
                Assert.InRange(Base.Profiles.Capital, capital - litres * 1.089f - 1f, capital - litres * 1.089f + 1f);
                Assert.Contains(Mathf.Round(litres * 1.089f) + " Euro", game.Show());
                GetBackIn(game);

                // Crashes are not simulated: the truck comes in with 40.5 % damage.
                Base.Profiles.listBoughtTrucks[0].damageInPercent = 40.5f;
                Truck.GetComponent<Script_TruckFeatures>().Repair.damageInPercent = 40.5f;
                Truck.transform.position = GameObject.Find("RepairShop").transform.position;
                game.Wait(0.1f);
                Assert.Contains("40.5 %", game.Show());
                capital = Base.Profiles.Capital;
                game.Run("key Mouse0");
                HoldLMB(game, 0.2f);
                Assert.InRange(Base.Profiles.Capital, capital - 0.405f * 95000f / 5f - 1f, capital - 0.405f * 95000f / 5f + 1f);
                Assert.Equal(0f, Base.Profiles.listBoughtTrucks[0].damageInPercent);
            }
        }

        // Job 11: the tutorial hint follows the truck's state and a warning shows when the fuel is low; switched off
        // in the game options, neither shows.
        [Fact]
        public void TutorialHintsAndWarningsFollowTheTruckAndTheOptions()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                Assert.Contains("Switch on the ignition.", game.Show());
                game.Run("action Truck_ZuendungVor");
                game.Wait(0.1f);
                Assert.Contains("Start the engine.", game.Show());
                Assert.DoesNotContain("Fuel low", game.Show());
                game.Run("action Truck_ZuendungVor");
                game.Wait(0.5f);
                game.Run("action Truck_ZuendungVor");
                game.Wait(1f);
                Assert.Contains("Fuel low", game.Show());
                foreach (string command in new[] { "key Escape", "click btn_Options", "click btn_Game", "click btn_showTutorial", "click btn_showWarning", "click btn_Accept", "click btn_Resume" })
                    Assert.Equal("", game.Run(command));
                game.Wait(0.1f);
                string texts = game.Show();
                Assert.DoesNotContain("Release the handbrake.", texts);
                Assert.DoesNotContain("Fuel low", texts);
            }
        }

        /// <summary>Types a command into the internal console (AltGr) and runs it.</summary>
        private static void Console(GameRun game, string command)
        {
            game.Run("key AltGr");
            Assert.Equal("", game.Run("type " + command));
            game.Run("key Return");
            game.Run("key AltGr");
        }

        // Job 12: the new day fires when the clock reaches 06:00, once; it is armed again only in the early morning.
        [Fact]
        public void NewDayFiresAtSixOnceUntilTheEarlyMorning()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                List<float> newDays = new List<float>();
                Object.FindObjectOfType<Script_getNewDay>().OnNewDay += (year, month, day, hour) => newDays.Add(hour);
                Console(game, "settime 3");
                Assert.Empty(newDays);
                Console(game, "settime 6");
                Assert.Equal(new[] { 6f }, newDays);
                Console(game, "settime 23");
                Console(game, "settime 8");
                Assert.Single(newDays);
            }
        }

        // The freight document closes only with a signature, and a delivery whose goods were not loaded yet is not paid,
        // even when its papers are signed and the truck stands at the company.
        [Fact]
        public void UnsignedPapersStayOpenAndADeliveryBeforeItsPickupIsNotPaid()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                AvailableAssignment offer = Accept(0, 0);
                float capital = Base.Profiles.Capital;
                DriveTo(game, offer.endCompany);
                WalkToOffice(game, offer.endCompany);
                game.Run("key Return");
                Assert.Contains("Please sign the freight document first.", game.Show());
                Assert.False(Player.listAssignments[1].isSigned);
                game.Run("key Escape");
                Assert.True(Base.script_MsgBox_AssignmentSummary_FreightDocument.gameObject.activeSelf);
                Sign(game);
                Assert.True(Player.listAssignments[1].isSigned);
                game.Wait(1f);
                Assert.False(Base.script_MsgBox_AssignmentSummary.gameObject.activeSelf);
                Assert.Equal(2, Player.listAssignments.Count);
                Assert.Equal(capital, Base.Profiles.Capital);
            }
        }

        // Refuelling stops when the money runs out: the capital stays at 0 and the fuel stops rising.
        [Fact]
        public void RefuellingWithoutMoneyLeavesCapitalAtZero()
        {
            using (GameRun game = new GameRun())
            {
                MenuSteps.StartNewProfile(game);
                FuelTank tank = Truck.GetComponent<FuelTank>();
                Truck.transform.position = GameObject.Find("GasStation").transform.position;
                game.Wait(0.1f);
                game.Run("key Mouse1");
                Walk(game, "TruckDriver_StepRight", 0.8f);
                Base.Profiles.Capital = 3f;
                float fuel = tank.currentFuel;
                HoldLMB(game, 1f);
                Assert.Equal(0f, Base.Profiles.Capital);
                Assert.Equal(fuel + 2f, tank.currentFuel, 2);
            }
        }
    }
}
