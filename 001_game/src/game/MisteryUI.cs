// Window that opens an ability lockbox from the inventory.
namespace game
{
    public class MisteryUI : LockboxWindow<MisteryUI>
    {
        public static readonly new string[] PREFABS = new string[] { "mistery_window" };
    }
}
