/*
 * Base class for dragged item copies. On drag start it closes item info, records and fades the
 * origin slot, moves the object to the top UI layer with raised depths, hides the selection and
 * amount visuals it copied, and shows the drop surfaces. On release it restores the origin slot,
 * passes the slot and the drop surface to UpdateItemOnRelease, hides the surfaces and destroys the
 * dragged object. Subclasses provide the origin slot and per-item updates through three virtual
 * hooks. In the base class those hooks do nothing and GetOrigSlot returns null, which skips all
 * slot handling.
 */
using UnityEngine;
using temp;
using game;

namespace game {
    public class DragDropInGameItem : UIDragDropItem {
        public int slot_idx;
        public Character player; // owner

        // a couple of surfaces on which we may drop items
        public GameObject inventorySurf;
        public GameObject otherSurf;
        public GameObject mainSurf;

        // origin slot found at drag start, before the item is moved to the top layer
        private GameObject orig_slot;

        /// <summary>
        /// Raises the panel depth 100 above the current counter and adds 100 to every child
        /// widget's depth; for example, a widget at 5 becomes 105.
        /// </summary>
        protected void MoveToTopLevel()
        {
            gameObject.transform.parent=UI.top_layer.transform;
            var p=gameObject.AddComponentOnce<UIPanel>();
            p.depth=UI.depth_counter+100;

            int depth_offset=100;

            gameObject.ForeachComponentR<UIWidget>(delegate(Component c){
                (c as UIWidget).depth+=depth_offset;
            });
        }

        /// <summary>
        /// Prefers a "selection_particles" child and falls back to a plain "selection" child.
        /// </summary>
        public static GameObject GetSelection(GameObject slot) {
             GameObject selection = slot.FindChild("selection_particles");
            if (selection != null) {
                return selection;
            }
            selection = slot.FindChild("selection");
            return selection; // could be null
        }

        public static void SetSelectionActive(GameObject slot, bool flag) {
            if (slot == null) {
                return;
            }

            GameObject selection = GetSelection(slot);
            if (selection != null) {
                selection.SetActive(flag);
            }
        }

        protected virtual GameObject GetOrigSlot() { return null; }
        protected virtual void UpdateItemOnStart(GameObject original) {}
        protected virtual void UpdateItemOnRelease(GameObject original, GameObject surface) {}

        protected override void OnDragDropMove(Vector3 delta) {
            base.OnDragDropMove(delta);
            // Need to fix position in 3d-space.
            gameObject.transform.localPosition -= delta * (1 - UI.camera.orthographicSize);
        }

        protected override void OnDragDropStart()
        {
            UI.CloseItemInfo();
            UI.is_dragging=true;
            // Cached so that release uses the same slot even if GetOrigSlot would return a
            // different one after the object has moved.
            var orig=GetOrigSlot();
            orig_slot=orig;
            MoveToTopLevel();
            if (orig!=null) {
                UpdateItemOnStart(orig);
                
                UI.SetAlpha(orig, 0.5f); // fade dragdrop origin slot
            }

            // in case a copy has some gfx from original
            var selection=gameObject.FindChild("selection");
            if (selection!=null)
                selection.SetActive(false);
            var texts=gameObject.FindChild("txt_amount");
            if (texts!=null)
                texts.SetActive(false);

            // show slots available for drop
            if(inventorySurf)
                inventorySurf.SetActive(true);
            if(otherSurf)
                otherSurf.SetActive(true);
            if(mainSurf)
                mainSurf.SetActive(true);

            base.OnDragDropStart();

            Vector3 pos=transform.localPosition;
            pos.z=-300;
            transform.localPosition=pos;
        }

        protected override void OnDragDropRelease(GameObject surface)
        {
            UI.is_dragging=false;
            // Falls back to GetOrigSlot if nothing was cached; clearing the cache keeps a slot
            // from one drag out of the next.
            var orig=orig_slot!=null ? orig_slot : GetOrigSlot();
            orig_slot=null;
            if (orig != null) {
                UI.SetAlpha(orig, 1); // restore origin slot alpha
                UpdateItemOnRelease(orig, surface);
            }

            // Unset surfaces are skipped; Unity's bool conversion treats destroyed objects as
            // unset too.
            if(inventorySurf)
                inventorySurf.SetActive(false);
            if(otherSurf)
                otherSurf.SetActive(false);
            if(mainSurf)
                mainSurf.SetActive(false);

			NGUITools.Destroy(gameObject);

            base.OnDragDropRelease(surface);
        }
    }
} // ns game
