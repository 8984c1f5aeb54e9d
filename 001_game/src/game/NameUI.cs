// Window where the player names the character.
namespace game
{
    public class NameUI : UIWindow<NameUI>
    {
        public static readonly new string[] PREFABS = new string[] { "name_window" };
    }
}
