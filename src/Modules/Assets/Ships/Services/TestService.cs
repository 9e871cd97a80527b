/*
 * Loads EarlyAccessShips.json from the assembly's directory into a private array at construction,
 * and GetShips returns that array field itself.
 */
using Belraren.Assets.Ships.Abstract.Entities;
using Belraren.Assets.Ships.Entities;
using System.Reflection;
using System.Text.Json;

namespace Belraren.Assets.Ships.Services
{
    public class TestService
    {
        private readonly IShipBase[] _shipsBase;

        public TestService()
        {
            var targetPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)!;
            var jsonFileText = File.ReadAllText(Path.Combine(targetPath, "EarlyAccessShips.json"));
            var jsonOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            var jsonData = JsonSerializer.Deserialize<JsonData>(jsonFileText, jsonOptions);
            _shipsBase = jsonData.EarlyAccessShips;
        }

        public IShipBase[] GetShips()
        {
            return _shipsBase;
        }

        /// <summary>
        /// Deserialization shape shared with both ship services: the top-level EarlyAccessShips
        /// array, read as concrete ShipBase objects because the serializer cannot instantiate an
        /// interface.
        /// </summary>
        public class JsonData
        {
            public ShipBase[] EarlyAccessShips { get; set; }
        }
    }
}
