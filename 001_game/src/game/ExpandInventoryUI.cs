// Offer to buy more slots: shows the price; the buy button pays through on_upgrade and closes on
// success.
using System;
using UnityEngine;

namespace game
{
    /// <summary>
    /// A window offering more slots at a price. Show opens it and passes in the payment callback
    /// and the cost. Start shows the price and wires the buttons, and buying closes the window only
    /// when the callback reports success.
    /// </summary>
    public class ExpandInventoryUI : UIWindow<ExpandInventoryUI>
    {
        public static readonly new string[] PREFABS = new string[] { "expand_inventory_window" };

        public enum Type
        {
            INVENTORY
        }

        Func<uint, bool> on_upgrade;
        uint cost;

        public static void Show(Func<uint, bool> on_upgrade, uint cost, Type t)
        {
            UI.Open<ExpandInventoryUI>(w => {
                w.on_upgrade = on_upgrade;
                w.cost = cost;
            });
        }

        void Start()
        {
            GetChild("buy_btn/txt_price").GetComponent<UILabel>().FmtLabelNum(cost);
            MakeButton("buy_btn", OnBuy);
            MakeButton("close_btn", CloseSelf);
        }

        void OnBuy(GameObject btn)
        {
            // When the callback returns false, the window stays open, so the player can try again
            // or close it.
            if (on_upgrade(cost))
                CloseSelf();
        }
    }
}
