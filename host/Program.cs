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
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--frames")
                    frames = int.Parse(args[i + 1]);
                else if (args[i] == "--seed")
                    seed = int.Parse(args[i + 1]);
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
