// Stand-in for the game's server, as a console program: `--port N` (0 or none picks a free port,
// which it prints). Its host feeds it lines on standard input:
//   spawn <unitId> <health> <player|enemy>   damage <unitId> <hitPoints>   hp <unitId> <hitPoints>
//   zone <playerId> <zoneId>   refuse <token>   collectible <collectibleId> <tag>...
using System;
using System.Linq;
using System.Threading;

var port = args.Length == 2 && args[0] == "--port" ? int.Parse(args[1]) : 0;
using var server = new StandInServer(port);
Console.WriteLine("Listening on loopback port " + server.Port);
for (string line; (line = Console.ReadLine()) != null;)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.FirstOrDefault())
        {
            case "spawn": server.SpawnUnit(words[1], int.Parse(words[2]), words[3] == "player"); break;
            case "damage": server.DamageUnit(words[1], int.Parse(words[2])); break;
            case "hp": server.ModifyUnitHP(words[1], int.Parse(words[2])); break;
            case "zone": server.MovePlayer(words[1], int.Parse(words[2])); break;
            case "refuse": server.RefuseToken(words[1]); break;
            case "collectible": server.SetCollectibleTags(int.Parse(words[1]), words.Skip(2).ToArray()); break;
            case null: break;
            default: Console.Error.WriteLine("Unknown command: " + line); break;
        }
    }
    catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
    {
        Console.Error.WriteLine("Malformed command: " + line);
    }
}
// Input has ended; keep serving until stopped.
Thread.Sleep(Timeout.Infinite);
