// The main in-game window.
namespace game
{
    public class MainUI : UIWindow<MainUI>
    {
        /// <summary>
        /// Set by the tutorial scripts while the inventory must stay shut.
        /// </summary>
        public static bool inventory_disabled;
    }
}
