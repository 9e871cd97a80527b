/*
 * Checks ShipBase and its stats. It covers a JSON round trip that writes the BigInteger storage as
 * a string, a read failure when a stats key is missing, and one SVG icon per stat kind. It also
 * covers path parameters as sub-faction then faction number, and a copy constructor that shares
 * the stats object.
 */
using Belraren.Assets.Ships.Entities;
using Belraren.Assets.Ships.Extensions;
using Belraren.Commons.Abstract.Entities.Enums;
using System.Numerics;
using System.Text.Json;
using StatKind = Belraren.Assets.Ships.Abstract.Entities.Enums.ShipStats;

namespace Belraren.Tests
{
    public class ShipTests
    {
        [Fact]
        public void BaseStatsRoundTripThroughTheConverterWithStorageAsAString()
        {
            // This value is far beyond the range of long, so a matching round trip shows that
            // Storage is not narrowed to a 64-bit number.
            var storage = BigInteger.Parse("123456789012345678901234567890");
            var ship = new ShipBase { Name = "Zephyr", BaseStats = new ShipStats { Speed = 1, Attack = 2, Health = 3, Defense = 4, Storage = storage, Modules = 5, C02 = 6 } };

            var json = JsonSerializer.Serialize(ship);
            var read = JsonSerializer.Deserialize<ShipBase>(json)!;

            Assert.Contains($"\"Storage\":\"{storage}\"", json);
            // With strict set, the read stats must match member for member, with no extra or
            // missing members on either side.
            Assert.Equivalent(ship.BaseStats, read.BaseStats, strict: true);
        }

        [Fact]
        public void StatsWithoutOneOfTheSevenKeysFailToRead()
        {
            // These stats have six keys and lack C02, so reading them must throw
            // KeyNotFoundException.
            var json = "{\"Name\":\"Zephyr\",\"BaseStats\":{\"Speed\":1,\"Attack\":2,\"Health\":3,\"Defense\":4,\"Storage\":\"5\",\"Modules\":6}}";

            Assert.Throws<KeyNotFoundException>(() => JsonSerializer.Deserialize<ShipBase>(json));
        }

        [Fact]
        public void EachStatHasItsOwnSvgIcon()
        {
            var icons = Enum.GetValues<StatKind>().Select(stat => stat.GetSVGString()).ToList();

            Assert.All(icons, icon => Assert.StartsWith("<svg", icon));
            // Exactly six distinct icon strings are expected across all stat kinds.
            Assert.Equal(6, icons.Distinct().Count());
        }

        [Fact]
        public void PathParametersAreSubFactionThenFactionNumber()
        {
            var ship = new ShipBase { SubFaction = SubFaction.Windchaser, Faction = Faction.Emerians };

            // Windchaser is 2 and Emerians is 1, which gives "2/1".
            Assert.Equal("2/1", ship.GetPathParameters());
        }

        [Fact]
        public void CopyConstructorCopiesNameDescriptionFactionsAndStats()
        {
            var source = new ShipBase { Name = "Cetus", Description = "Scout", Faction = Faction.Necrion, SubFaction = SubFaction.Tactician, BaseStats = new ShipStats { Speed = 7 } };

            var copy = new ShipBase(source);

            Assert.Equal((source.Name, source.Description, source.Faction, source.SubFaction), (copy.Name, copy.Description, copy.Faction, copy.SubFaction));
            // Same rather than Equal: the copy holds the source's own stats object, so a change
            // through either ship shows in both.
            Assert.Same(source.BaseStats, copy.BaseStats);
        }
    }
}
