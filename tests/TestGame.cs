using game;
using UnityEngine;

namespace tests
{
    // A game started as the host starts it, on a clean scene and pools, after its first frame;
    // scripts given as data.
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

        // A script given as data: calls of functions by name, each with its settings.
        public static ConfScriptCall Call(string func, IMetaStruct conf = null)
        {
            return new ConfScriptCall { func = func, conf = conf };
        }

        public static ConfScript Script(params ConfScriptCall[] calls)
        {
            var s = new ConfScript();
            s.reset();
            s.calls.AddRange(calls);
            return s;
        }
    }
}
