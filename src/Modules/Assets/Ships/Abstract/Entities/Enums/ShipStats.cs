/*
 * Names six ship stats, the IShipStats properties other than C02.
 */
namespace Belraren.Assets.Ships.Abstract.Entities.Enums
{
    public enum ShipStats
    {
        Speed,
        Attack,
        Health,
        Defense,
        Storage,
        Modules
    }
}
