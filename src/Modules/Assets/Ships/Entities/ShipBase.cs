/*
 * Concrete ship design that JSON files are deserialized into, adding Generic and C02 to the
 * IShipBase members. Faction and sub-faction are read and written as their names, and BaseStats
 * goes through IShipStatsConverter because the serializer cannot construct an interface on its
 * own.
 */
using Belraren.Assets.Ships.Abstract.Entities;
using Belraren.Commons.Abstract.Entities.Enums;
using System.Text.Json.Serialization;

namespace Belraren.Assets.Ships.Entities
{
    public class ShipBase : IShipBase
    {
        public string Name { get; set; } = null!;
        public string? Description { get; set; }
        public bool Generic { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public Faction Faction { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public SubFaction SubFaction { get; set; }

        public uint C02 { get; set; }

        [JsonConverter(typeof(IShipStatsConverter))]
        public IShipStats BaseStats { get; set; } = null!;

        public ShipBase()
        {
        }

        /// <summary>
        /// Copies only the IShipBase members, so Generic and C02 keep their default values.
        /// </summary>
        public ShipBase(IShipBase shipBase)
        {
            Name = shipBase.Name;
            Description = shipBase.Description;
            Faction = shipBase.Faction;
            SubFaction = shipBase.SubFaction;
            BaseStats = shipBase.BaseStats;
        }

    }
}
