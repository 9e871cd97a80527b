/*
 * Converts IShipStats to and from a JSON object with seven fixed property names. Reading parses
 * the whole object and always returns a new ShipStats. Writing emits Storage as a decimal string,
 * the same form Read parses back, since a BigInteger is not limited to a fixed numeric width.
 */
using Belraren.Assets.Ships.Abstract.Entities;
using Belraren.Assets.Ships.Entities;
using System.Text.Json;
using System.Text.Json.Serialization;

public class IShipStatsConverter : JsonConverter<IShipStats>
{
    public override IShipStats? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        using (JsonDocument doc = JsonDocument.ParseValue(ref reader))
        {
            JsonElement root = doc.RootElement;

            // GetProperty matches names exactly, whatever PropertyNameCaseInsensitive says, and
            // throws when a property is absent; GetUInt32 throws for negative, fractional or
            // too-large values.
            var StatsSpeed = root.GetProperty("Speed").GetUInt32();
            var StatsAttack = root.GetProperty("Attack").GetUInt32();
            var StatsHealth = root.GetProperty("Health").GetUInt32();
            var StatsDefense = root.GetProperty("Defense").GetUInt32();
            var StatsStorage = root.GetProperty("Storage").GetString();
            var StatsModules = root.GetProperty("Modules").GetUInt32();
            var StatsC02 = root.GetProperty("C02").GetUInt32();

            // Storage must be a JSON string holding an integer, e.g. "1000" becomes 1000; a number
            // token makes GetString throw.
            var shipStats = new ShipStats { Speed = StatsSpeed, Attack = StatsAttack, Health = StatsHealth, Defense = StatsDefense, Storage = System.Numerics.BigInteger.Parse(StatsStorage!), Modules = StatsModules, C02 = StatsC02 };

            return shipStats;
        }
    }

    public override void Write(Utf8JsonWriter writer, IShipStats value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        writer.WriteNumber("Speed", value.Speed);
        writer.WriteNumber("Attack", value.Attack);
        writer.WriteNumber("Health", value.Health);
        writer.WriteNumber("Defense", value.Defense);
        writer.WriteString("Storage", value.Storage.ToString());
        writer.WriteNumber("Modules", value.Modules);
        writer.WriteNumber("C02", value.C02);
        writer.WriteEndObject();
    }
}
