// Issue 4 (economy part): the economy data, the profile and the company screens, driven as the player does.
using System.Linq;
using GameHelper;
using GameHelper.Economy;
using UnityEngine;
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
                Assert.Equal("Gravel", EcoSystem.getGoodByID(2).name);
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
    }
}
