/*
 * Checks both ship services through their public lookups: the fixed starter roster and its order,
 * and name lookup that ignores case and a trailing plus. It also checks null for unknown names,
 * the faction and sub-faction filters, the ShipNames map, and that LoadAsync runs OnLoaded.
 */
using Belraren.Assets.Ships.Services;
using Belraren.Commons.Abstract.Entities.Enums;

namespace Belraren.Tests
{
    public class ServiceTests
    {
        [Fact]
        public async Task StarterShipsServiceServesTheFourStarterShips()
        {
            var service = new StarterShipsService();

            Assert.Equal(new[] { "Zephyr", "Cygnus", "Neptune", "Diogenes" }, service.GetAll().Select(ship => ship.Name));
            // The query differs in case and ends with a plus, yet it must still match Neptune.
            Assert.Equal("Neptune", service.Get("nePTUNE+")?.Name);
            Assert.Null(service.Get("Osprey"));
            Assert.Equal("Diogenes", service.Get(SubFaction.Starter, Faction.Astrers)?.Name);
            Assert.Equal("Cygnus", Assert.Single(service.GetAll(Faction.Emerians)).Name);
            Assert.Equal(4, service.GetAll(SubFaction.Starter).Count);
            Assert.Empty(service.GetAll(SubFaction.Tactician));

            var loaded = false;
            // The callback is set before the load, so the flag turns true only if LoadAsync
            // invokes OnLoaded.
            service.OnLoaded = () => loaded = true;
            await service.LoadAsync();
            Assert.True(loaded);
        }

        [Fact]
        public async Task EarlyAccessShipsServiceFindsEachShipOfShipNames()
        {
            var service = new EarlyAccessShipsService();

            Assert.Equal(12, service.ShipNames.Count);
            Assert.Equal(12, service.GetAll().Count);
            // Each ShipNames key is a sub-faction and faction pair, and Get with that pair must
            // return the name stored as the value.
            Assert.All(service.ShipNames, entry => Assert.Equal(entry.Value, service.Get(entry.Key.Item1, entry.Key.Item2)?.Name));
            Assert.Equal("Maelstrom", service.Get("maelstrom+")?.Name);
            Assert.Equal(3, service.GetAll(Faction.Necrion).Count);
            Assert.Equal(4, service.GetAll(SubFaction.Windchaser).Count);

            var loaded = false;
            service.OnLoaded = () => loaded = true;
            await service.LoadAsync();
            Assert.True(loaded);
        }

        [Fact]
        public void TestServiceGetsTheEarlyAccessShips()
        {
            var names = new EarlyAccessShipsService().GetAll().Select(ship => ship.Name);

            // Assert.Equal on sequences compares element by element, so TestService must return
            // the same ships in the same order.
            Assert.Equal(names, new TestService().GetShips().Select(ship => ship.Name));
        }
    }
}
