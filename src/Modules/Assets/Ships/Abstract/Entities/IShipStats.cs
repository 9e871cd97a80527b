/*
 * Contract for a ship's numeric stats; Storage is an unbounded BigInteger and every other stat is
 * an unsigned 32-bit value.
 */
using System.Numerics;

namespace Belraren.Assets.Ships.Abstract.Entities
{
    public interface IShipStats
    {
        public uint Speed { get; set; }
        public uint Attack { get; set; }
        public uint Health { get; set; }
        public uint Defense { get; set; }
        public BigInteger Storage { get; set; }
        public uint Modules { get; set; }
        public uint C02 { get; set; }
    }
}
