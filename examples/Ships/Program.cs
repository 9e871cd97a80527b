/*
 * Lists every ship from the starter and early-access services with its faction, sub-faction and
 * path parameters. It then looks up the first command-line argument as a name in the early-access
 * service and prints that ship as indented JSON, or a not-found message.
 */
using Belraren.Assets.Ships.Abstract.Services;
using Belraren.Assets.Ships.Entities;
using Belraren.Assets.Ships.Extensions;
using Belraren.Assets.Ships.Services;
using System.Text.Json;

var earlyAccessShips = new EarlyAccessShipsService();

foreach (var service in new IShipBaseService[] { new StarterShipsService(), earlyAccessShips })
{
    Console.WriteLine($"{service.GetType().Name}:");
    foreach (var ship in service.GetAll())
    {
        Console.WriteLine($"  {ship.Name}: {ship.Faction}, {ship.SubFaction}, {ship.GetPathParameters()}");
    }
}

var name = args.FirstOrDefault() ?? string.Empty;
var named = earlyAccessShips.Get(name);
// The cast to ShipBase makes the serializer write the properties of ShipBase rather than only
// those of the IShipBase interface.
Console.WriteLine(named is null
    ? $"No ship is named \"{name}\"."
    : JsonSerializer.Serialize((ShipBase)named, new JsonSerializerOptions { WriteIndented = true }));
