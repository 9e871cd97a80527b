/*
 * Ship sub-factions; the number, e.g. Windchaser 2, leads path parameters.
 */
namespace Belraren.Commons.Abstract.Entities.Enums
{
    public enum SubFaction
    {
        Starter,
        Tactician,
        Windchaser
    }
}
