/*
 * Extends a ship design with a token id, skin, optional referrer, rarity and its own Stats beside
 * BaseStats.
 */
using Belraren.Commons.Abstract.Entities.Enums;
using System.Numerics;

namespace Belraren.Assets.Ships.Abstract.Entities
{
    public interface IShipToken : IShipBase
    {
        BigInteger TokenId { get; set; }
        BigInteger Skin { get; set; }
        string? ReferredBy { get; set; }
        IShipStats Stats { get; set; }
        Rarity Rarity { get; set; }
    }
}
