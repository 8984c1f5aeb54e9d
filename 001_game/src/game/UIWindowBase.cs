// Base of the game's windows: the component on a window's root object, with child lookup and
// button helpers; UI opens and closes it.
using System;
using UnityEngine;

namespace game
{
    public class UIWindowBase : MonoBehaviour
    {
        /// <summary>
        /// Prefabs a window loads; the first one is the window itself. Each window declares its own.
        /// </summary>
        public static readonly string[] PREFABS = new string[0];

        /// <summary>
        /// Panel depth UI gave the window when it opened.
        /// </summary>
        public int depth;
        public bool exclusive;
        public bool floater;

        public event Action OnClosed;

        public GameObject GetChild(string path)
        {
            return gameObject.GetChild(path);
        }

        public GameObject FindChild(string path)
        {
            return gameObject.FindChild(path);
        }

        public void MakeButton(string path, UIEventListener.VoidDelegate cb)
        {
            MakeButton(GetChild(path), cb);
        }

        /// <summary>
        /// Sets the click handler of go; the click is dropped while UI does not let input reach
        /// this window.
        /// </summary>
        public void MakeButton(GameObject go, UIEventListener.VoidDelegate cb)
        {
            UIEventListener.Get(go).onClick = delegate(GameObject btn) {
                if (UI.AcceptsInput(this))
                    cb(btn);
            };
        }

        public void CloseSelf(GameObject go = null)
        {
            UI.Close(this);
        }

        public void ChildText(string path, string text)
        {
            GetChild(path).SetText(text);
        }

        /// <summary>
        /// A copy of tpl beside it: same parent, local position, rotation, scale and name.
        /// </summary>
        public static GameObject CloneTpl(GameObject tpl)
        {
            var go = UnityEngine.Object.Instantiate(tpl);
            go.name = tpl.name;
            go.transform.SetParent(tpl.transform.parent, false);
            go.transform.localPosition = tpl.transform.localPosition;
            go.transform.localRotation = tpl.transform.localRotation;
            go.transform.localScale = tpl.transform.localScale;
            return go;
        }

        /// <summary>
        /// Draws item in slot: the icon shows only for a real item, its sprite named after the item;
        /// with with_amount the amount label shows for stacks of more than one.
        /// </summary>
        public void FillItemInfo(GameObject slot, InventoryItem item, bool with_amount = false)
        {
            var empty = item.IsEmpty();
            var icon = slot.FindChild("icon");
            if (icon != null)
            {
                icon.SetActive(!empty);
                var sprite = (icon.FindChild("icon") ?? icon).GetComponent<UISprite>();
                if (!empty && sprite != null)
                    sprite.spriteName = item.proto.strid;
            }
            var amount = slot.FindChild("txt_amount");
            if (amount != null)
            {
                amount.SetActive(with_amount && !empty && item.amount > 1);
                amount.SetText(item.amount.ToString());
            }
        }

        /// <summary>
        /// The click of an item moved between bag and equipment, by its equipment slot.
        /// </summary>
        public void ItemSoundInteraction(InventoryItem item)
        {
            NGUITools.PlaySound(Resources.Load<AudioClip>("sounds/item_" + item.proto.equipment_slot.ToString().ToLower()));
        }

        /// <summary>
        /// Called by UI when the window closes, before it is destroyed.
        /// </summary>
        public virtual void OnRelease()
        {
        }

        internal void Release()
        {
            OnRelease();
            if (OnClosed != null)
                OnClosed();
            OnClosed = null;
        }
    }
}
