/*
 * Checks that the committed 001_game/data/game.dat matches, byte for byte, what GameData.Build
 * produces now. Root finds the solution folder by walking up from the test binaries.
 */
using System;
using System.IO;
using Xunit;

namespace tests
{
    public class GameDataTests
    {
        public static string Root()
        {
            var dir = AppContext.BaseDirectory;
            // Climbs one parent folder at a time until one holding rpg.sln is found.
            while (!File.Exists(Path.Combine(dir, "rpg.sln")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        // WRITE_GAME_DAT=1 dotnet test --filter GameDatIsBuilt  rewrites the committed file.
        [Fact]
        public void GameDatIsBuilt()
        {
            var path = Path.Combine(Root(), "001_game", "data", "game.dat");
            var built = GameData.Build();
            if (Environment.GetEnvironmentVariable("WRITE_GAME_DAT") == "1")
                File.WriteAllBytes(path, built);
            Assert.Equal(built, File.ReadAllBytes(path));
        }
    }
}
