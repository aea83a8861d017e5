// Console host standing in for Unity's player: starts the build list at --level N (default 0) and reads commands from standard input.
using System;
using UnityEngine;

static class Program
{
    static void Main(string[] args)
    {
        Host.Setup();
        int level = 0;
        if (args.Length != 0 && !(args.Length == 2 && args[0] == "--level" && int.TryParse(args[1], out level)
            && level >= 0 && level < PlayerLoop.Scenes.Count))
        {
            Console.WriteLine("usage: dotnet run --project example [-- --level N]   (N: 0 to " + (PlayerLoop.Scenes.Count - 1) + ")");
            return;
        }
        PlayerLoop.Start(level);
        Host.Flush();
        string line;
        while ((line = Console.ReadLine()) != null && Host.Run(line)) { }
    }
}
