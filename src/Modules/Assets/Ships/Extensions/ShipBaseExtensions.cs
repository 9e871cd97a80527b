/*
 * Turns a ship's sub-faction and faction into a path fragment.
 */
using Belraren.Assets.Ships.Abstract.Entities;

namespace Belraren.Assets.Ships.Extensions
{
    public static class ShipBaseExtensions
    {
        public static string GetPathParameters(this IShipBase shipBase)
        {
            // Uses the underlying enum numbers, sub-faction first: values 2 and 1 give "2/1".
            return $"{(int)shipBase.SubFaction}/{(int)shipBase.Faction}";
        }
    }
}
