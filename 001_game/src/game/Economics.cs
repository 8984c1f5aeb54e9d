// The player's spending: currencies (EnumStock) are stacks in the player's bag whose proto id is
// the stock's value.
namespace game
{
    public static class Economics
    {
        /// <summary>
        /// Takes amount of stock from the player's bag; false, taking nothing, when there is not
        /// enough.
        /// </summary>
        public static bool Spend(EnumEventContext ctx, EnumStock stock, uint amount, bool notify = true, object source = null)
        {
            var inv = G.self.player.inventory;
            if (inv.GetTotalAmount((uint)stock) < amount)
                return false;
            for (int i = 0; i < inv.TOTAL_SLOTS && amount > 0; ++i)
            {
                var item = inv.GetSlot(i);
                if (item.proto == null || item.proto.id != (uint)stock)
                    continue;
                var take = System.Math.Min(item.amount, amount);
                item.amount -= take;
                amount -= take;
                inv.SetItem(new Inventory.Index(i, true), item);
            }
            return true;
        }
    }
}
