// Window that opens an ability lockbox from the inventory.
namespace game
{
    public class MisteryUI : UIWindow<MisteryUI>
    {
        public static readonly new string[] PREFABS = new string[] { "mistery_window" };

        public Inventory inventory;
        public int inventory_index;
    }
}
