/*
 * Contract for a ship design: name, optional description, faction, sub-faction and its base stats.
 */
using Belraren.Commons.Abstract.Entities.Enums;

namespace Belraren.Assets.Ships.Abstract.Entities
{

    public interface IShipBase
    {
        public string Name { get; set; }
        public string? Description { get; set; }

        public SubFaction SubFaction { get; set; }

        public Faction Faction { get; set; }

        public IShipStats BaseStats { get; set; }
    }
}
