/*
 * Serves the starter ship catalogue the same way as the early-access service, but reads
 * StarterShips.json and keeps no name table. The constructor reads and deserializes the file,
 * lookups filter the in-memory array, and LoadAsync only raises OnLoaded.
 */
using Belraren.Assets.Ships.Abstract.Entities;
using Belraren.Assets.Ships.Abstract.Services;
using Belraren.Commons.Abstract.Entities.Enums;
using System.Reflection;
using System.Text.Json;
using static Belraren.Assets.Ships.Services.TestService;

namespace Belraren.Assets.Ships.Services
{
    public class StarterShipsService : IShipBaseService
    {
        public IShipBase[]? Ships { get; set; }
        public Action? OnLoaded { get; set; }

        public StarterShipsService()
        {
            var targetPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)!;
            var jsonFileText = File.ReadAllText(Path.Combine(targetPath, "StarterShips.json"));
            var jsonOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            var jsonData = JsonSerializer.Deserialize<JsonData>(jsonFileText, jsonOptions);
            // Ships come from the EarlyAccessShips property of JsonData, so StarterShips.json must
            // use that key for its array.
            Ships = jsonData.EarlyAccessShips;
        }


        public IShipBase? Get(string name)
        {
            // Removing '+' and lower-casing both sides makes "Osprey+" match "osprey"; the first
            // match or null is returned.
            name = name.Replace("+", "");
            return Ships.FirstOrDefault(ship => ship.Name.ToLower() == name.ToLower());
        }

        public IShipBase? Get(SubFaction subFaction, Faction faction)
        {
            return Ships.FirstOrDefault(ship => ship.Faction == faction && ship.SubFaction == subFaction);
        }

        public List<IShipBase> GetAll()
        {
            return Ships.ToList();
        }

        public List<IShipBase> GetAll(Faction faction)
        {
            return Ships.Where(ship => ship.Faction == faction).ToList();
        }

        public List<IShipBase> GetAll(SubFaction subFaction)
        {
            return Ships.Where(ship => ship.SubFaction == subFaction).ToList();
        }

        public Task LoadAsync()
        {
            OnLoaded?.Invoke();
            return Task.CompletedTask;
        }
    }
}
