using game;
using UnityEngine;

namespace tests
{
    // A game started as the host starts it, on a clean scene and pools, after its first frame.
    public static class TestGame
    {
        public static G StartGame(int seed = 1)
        {
            Engine.Reset();
            Entity.ResetPools();
            var g = host.Program.Start(seed);
            Engine.Step();
            return g;
        }
    }
}
