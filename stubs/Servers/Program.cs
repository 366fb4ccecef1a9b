// Stand-in for the game's servers (stubs/, not the game's server code): the console program.
// Usage: dotnet run --project stubs/Servers [-- --address IP] [--item GUID:COUNT ...]
// The address every server listens on and hands out comes from --address or GAME_SERVERS_ADDRESS
// (default 127.0.0.1); --item sets what a new group starts with. Standard input takes one command a
// line, as a person at the servers would start it (the areas' commands, GameServers.<Area>.cs); `quit` stops.
using System;
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        string address = Environment.GetEnvironmentVariable("GAME_SERVERS_ADDRESS") ?? "127.0.0.1";
        var servers = new GameServers(address);
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--address")
                servers = new GameServers(args[++i]);
        }
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] != "--item")
                continue;
            string[] item = args[++i].Split(':');
            servers.startingItems.Add(new System.Collections.Generic.KeyValuePair<string, int>(item[0], item.Length > 1 ? int.Parse(item[1]) : 1));
        }
        servers.Start();
        Console.WriteLine("[servers] ready; stop with quit or Ctrl+C");
        var stop = new ManualResetEvent(false);
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
        AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
        // Commands until quit; the end of the input leaves the servers running.
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "quit")
                    break;
                if (line.Length > 0 && !line.StartsWith("#"))
                    servers.Command(line);
            }
            if (line != null)
                stop.Set();
        });
        reader.IsBackground = true;
        reader.Start();
        stop.WaitOne();
        servers.Stop();
    }
}
