// Screen shown when a level starts, after the travel screen.
namespace game
{
    public class StartLevelUI : UIWindow<StartLevelUI>
    {
        public static readonly new string[] PREFABS = new string[] { "start_level_window" };
    }
}
