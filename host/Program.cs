// The start: plays the Unity player's part for the game.
using System;
using UnityEngine;

namespace host
{
    public static class Program
    {
        // dotnet run --project host -- --frames 100 --seed 1
        public static int Main(string[] args)
        {
            int frames = 100;
            int seed = 1;
            for (int i = 0; i < args.Length; i += 2)
            {
                int n = 0;
                bool ok = i + 1 < args.Length && int.TryParse(args[i + 1], out n);
                if (ok && args[i] == "--frames")
                    frames = n;
                else if (ok && args[i] == "--seed")
                    seed = n;
                else
                {
                    Console.Error.WriteLine("usage: host [--frames N] [--seed N]");
                    return 2;
                }
            }

            Start(seed);
            for (int f = 0; f < frames && !Engine.quitRequested; f++)
                Engine.Step();
            Console.WriteLine("host: " + Time.frameCount + " frames, " + Engine.exceptions.Count + " exceptions");
            return Engine.exceptions.Count == 0 ? 0 : 1;
        }

        // The scene: a root object carrying the game's main behaviour; Random is seeded first.
        public static game.G Start(int seed)
        {
            UnityEngine.Random.InitState(seed);
            var root = new GameObject("game");
            return root.AddComponent<game.G>();
        }
    }
}
