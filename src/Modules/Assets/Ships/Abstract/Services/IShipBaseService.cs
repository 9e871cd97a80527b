/*
 * Contract for a source of ships. It offers an optional ship array, a callback for when loading
 * finishes, and single lookups by name or by sub-faction and faction. It also lists ships filtered
 * by faction or by sub-faction.
 */
using Belraren.Assets.Ships.Abstract.Entities;
using Belraren.Commons.Abstract.Entities.Enums;

namespace Belraren.Assets.Ships.Abstract.Services
{
    public interface IShipBaseService
    {
        public IShipBase[]? Ships { get; set; }
        public Action? OnLoaded { get; set; }

        public IShipBase? Get(string name);
        public IShipBase? Get(SubFaction subFaction, Faction faction);
        public List<IShipBase> GetAll();
        public List<IShipBase> GetAll(Faction faction);
        public List<IShipBase> GetAll(SubFaction subFaction);
        public Task LoadAsync();
    }
}
