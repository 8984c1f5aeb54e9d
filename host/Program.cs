// The start: plays the Unity player's part for the game.
using System;

namespace host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("host: no scene yet");
            return 0;
        }
    }
}
