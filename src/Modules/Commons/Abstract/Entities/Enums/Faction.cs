/*
 * Ship factions, numbered 0 to 3 in declaration order.
 */
namespace Belraren.Commons.Abstract.Entities.Enums
{
    public enum Faction
    {
        Astria,
        Emerians,
        Necrion,
        Astrers
    }
}
