// Window that opens an item lockbox from the inventory.
namespace game
{
    public class LockboxUI : UIWindow<LockboxUI>
    {
        public static readonly new string[] PREFABS = new string[] { "lockbox_window" };

        public Inventory inventory;
        public int inventory_index;
    }
}
