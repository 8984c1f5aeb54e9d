/*
 * Fills a window's crafting slots from a CraftProduction. Child names use 1-based slot numbers
 * such as "slot3", "slot_3_job_btn" and "slot_3_take_btn". While an upgrade runs, only the slot at
 * MAX_SLOTS/2 is shown, with the upgrade's product and its boost button. RefreshJobs rebuilds
 * every slot and binds the click handlers that the caller supplies. UpdateCraftJobs is a lighter
 * refresh that updates timers and switches finished jobs to their Take state. Buttons carry an
 * IdRef holding either a job id or, for locked-slot purchases, a slot index, so the handlers can
 * tell which entry was clicked.
 */
using temp;
using UnityEngine;
using item=temp.InventoryItem;
using game;

namespace game
{
	public class JobsView
	{
		UIWindowBase root;
		CraftProduction craft_prod;
		public string nstats_boost_event="craft/levelup/speed_up";

		public JobsView (UIWindowBase wnd, CraftProduction prod, Character plr)
		{
			root=wnd;
			craft_prod=prod;
		}

		public void Destruct()
		{
		}

		/// <summary>
		/// Example: with MAX_SLOTS 6 this returns 3, the 0-based index of slot4.
		/// </summary>
		int GetUpgradeJobSlot() { return craft_prod.MAX_SLOTS/2; } // first slot in 2nd row

		public void UpdateCraftJobs(GameObject list_wnd)
		{
			if (craft_prod.is_upgrading) {
				// Only the first upgrade entry is shown, and it goes in the upgrade slot.
				FillJob(list_wnd, craft_prod.upgrade[0], GetUpgradeJobSlot());
			}
			else {
				for(int i=0; i<craft_prod.jobs.Count; ++i) {
					var job=craft_prod.jobs[i];
					FillJob(list_wnd, job, i);
				}
			}
		}
		void FillJob(GameObject list_wnd, CraftJob job, int i)
		{
			// Index i is 0-based, so i 0 maps to "slot1".
			var slot = list_wnd.GetChild("slot"+(i+1));
			var slot_btn = list_wnd.GetChild("slot_"+(i+1)+"_job_btn");

	        // A positive job.left keeps the countdown and boost cost; otherwise the slot switches
	        // to its collectable look with the Take button.
	        if (job.left>0) { // still in progress
				var time = slot.GetChild("txt_job_time").GetComponent<UILabel>();
				time.text = fmt.FmtTimer((uint)job.seconds_left);

				{
					var btn = list_wnd.GetChild("slot_"+(i+1)+"_job_btn");
					var text = btn.GetChild("txt_job_btn").GetComponent<UILabel>();
					text.FmtLabelNum(job.boost_cost);
				}
				slot_btn.SetActive(true);
				
				var seff_btn = slot.GetChild("icon");
            	// The icon stays unclickable while the job runs; the done branch enables it again.
            	seff_btn.collider.enabled = false;
	        }
			else { // done
		        slot_btn.SetActive(false);
				var time = slot.GetChild("txt_job_time"); // hide timer
				time.SetActive(false);
		        var mask = slot.GetChild("mask");
		        mask.SetActive(false);
		        var seff_btn = slot.GetChild("icon");
		        seff_btn.collider.enabled = true;
		        var selection = slot.GetChild("selection");
		        selection.SetActive(true);
		        // Sets the render queue to 3000 (Unity's transparent queue) plus the UI depth
		        // counter, so the effect's order follows the window depth.
		        selection.GetComponentInChildren<SetRenderQueue>().renderQueue = 3000 + UI.depth_counter;
				var btn = list_wnd.GetChild("slot_"+(i+1)+"_take_btn");
				btn.SetActive(true);
				var text = btn.GetChild("txt_job_btn").GetComponent<UILabel>();
				text.text=L.T("Take");
				// IdRef tells the take handler which job this button belongs to; AddComponentOnce
				// reuses the component if it already exists.
				var info=btn.AddComponentOnce<IdRef>();
				info.id=job.id;
	        }
		}

		void OnBoostUpgrade(GameObject wnd)
		{
			var item=craft_prod.upgrade[0];
			// The stats event is begun before spending, and EventCommit runs only when Spend
			// succeeds and the boost is applied.
			NStats.EventBegin(nstats_boost_event);
			if (!Economics.Spend(EnumEventContext.ITEM_BOOST,
				  EnumStock.DIAMONDS, item.boost_cost, false, null))
				return;
			craft_prod.BoostUpgrade(item);
			NStats.EventCommit();
		}

		public void RefreshJobs(UIEventListener.VoidDelegate OnCompleteJob, UIEventListener.VoidDelegate OnBoostJob, UIEventListener.VoidDelegate OnUpgrade)
		{
			// First pass resets every slot: it hides the buttons and the selection, and during an
			// upgrade it hides every slot except the upgrade slot.
			for (int i = 0; i < PotionProduction.MAX_SLOTS; ++i) {
				var slot_name = "slot" + (i + 1);
				var slot = root.GetChild(slot_name);
				var visible=(craft_prod.is_upgrading==false)||(i==GetUpgradeJobSlot());
				slot.SetActive(visible);

				// btns
				var slot_btn = root.GetChild("slot_" + (i + 1) + "_job_btn");
				var slot_take_btn = root.GetChild("slot_" + (i + 1) + "_take_btn");
				slot_btn.SetActive(false);
				slot_take_btn.SetActive(false);

				var selection=slot.GetChild("selection");
				selection.SetActive(false);

				// Setting the handler to null first clears earlier handlers, so repeated refreshes
				// do not stack OnCompleteJob.
				UIEventListener.Get(slot_take_btn).onClick = null;
                UIEventListener.Get(slot_take_btn).onClick += OnCompleteJob;
			}

			if (craft_prod.is_upgrading) { // show upgradation progress
				var upg=craft_prod.upgrade[0];
				// GetUpgradeJobSlot is 0-based, so 1 is added to match the child names.
				var slot_num=GetUpgradeJobSlot()+1;
				var slot_name = "slot"+(slot_num);
				var slot = root.GetChild(slot_name);
				var slot_time=slot.GetChild("txt_job_time");
				slot_time.SetActive(true);
				var item=upg.product;
				root.FillItemInfo(slot, item, true);

				var btn = root.GetChild("slot_" + (slot_num) + "_job_btn");
				var text = btn.GetChild("txt_job_btn").GetComponent<UILabel>();
				text.FmtLabelNum(upg.boost_cost);
				UIEventListener.Get(btn).onClick = null;
				UIEventListener.Get(btn).onClick += OnBoostUpgrade;
				btn.SetActive(true);

				var info=btn.AddComponentOnce<IdRef>();
				info.id=upg.id;

				var lock_ = slot.GetChild("lock");
				lock_.SetActive(false);
				var mask = slot.GetChild("mask");
				mask.SetActive(false);
				// The upgrade view replaces the job list, so the remaining passes are skipped.
				return;
			}

			// Second pass shows each slot as an empty item, hides the timer, mask, lock and
			// selection, and rebinds the take handlers.
			for (int i = 0; i < craft_prod.MAX_SLOTS; i++) {
                var slot_name = "slot" + (i + 1);
                var slot = root.GetChild(slot_name);
				{
					var time = slot.GetChild("txt_job_time");
					time.SetActive(false);
				}
                var mask = slot.GetChild("mask");
                mask.SetActive(false);

				var seff_btn = slot.GetChild("icon");
	            seff_btn.collider.enabled = false;
		        root.FillItemInfo(slot, new InventoryItem(), true);
                // Removing before adding keeps a single OnCompleteJob on the icon across
                // refreshes.
                UIEventListener.Get(slot.GetChild("icon")).onClick -= OnCompleteJob;
                UIEventListener.Get(slot.GetChild("icon")).onClick += OnCompleteJob;
                var lock_ = slot.GetChild("lock");
                lock_.SetActive(false);
                mask = slot.GetChild("mask");
                mask.SetActive(false);
		        var selection = slot.GetChild("selection");
		        selection.SetActive(false);

			    var slot_btn = root.GetChild("slot_" + (i + 1) + "_job_btn");
			    var slot_take_btn = root.GetChild("slot_" + (i + 1) + "_take_btn");
				{
					var take_text = slot_take_btn.GetChild("txt_job_btn").GetComponent<UILabel>();
					take_text.text=L.T("Take");
				}
			    UIEventListener.Get(slot_take_btn).onClick -= OnCompleteJob;
			    UIEventListener.Get(slot_take_btn).onClick += OnCompleteJob;
			    slot_btn.SetActive(false);
			    slot_take_btn.SetActive(false);
			}

			// Jobs fill slots in list order: job i goes to slot i+1, and any slot past the last
			// job keeps the empty state from the pass above.
			for(int i=0; i<craft_prod.jobs.Count; ++i) {
				var job=craft_prod.jobs[i];
				var slot_name = "slot" + (i + 1);
				var slot = root.GetChild(slot_name);
				{
					var time = slot.GetChild("txt_job_time");
					time.SetActive(true);
				}
				var item=job.product;
				root.FillItemInfo(slot, item, true);
				var btn = root.GetChild("slot_" + (i + 1) + "_job_btn");
				{
					var text = btn.GetChild("txt_job_btn").GetComponent<UILabel>();
					text.FmtLabelNum(job.boost_cost);
				}
				var btn1 = root.GetChild("slot_" + (i + 1) + "_job_btn");
				UIEventListener.Get(btn1).onClick = null;
				UIEventListener.Get(btn1).onClick += OnBoostJob;
				btn1.SetActive(true);

				var info = btn.AddComponentOnce<IdRef>();
				info.id = job.id;
				// Both the boost button and the slot receive the job id.
				info = slot.AddComponentOnce<IdRef>();
				info.id = job.id;

				// Ready jobs show the selection and Take button without the mask; unfinished jobs
				// stay masked.
				if (job.ready) {
					var mask = slot.GetChild("mask");
					mask.SetActive(false);
					var selection = slot.GetChild("selection");
					selection.SetActive(true);
					var btn_take = root.GetChild("slot_" + (i + 1) + "_take_btn");
					btn_take.SetActive(true);
					info=btn_take.AddComponentOnce<IdRef>();
					info.id = job.id;
				}
				else {	
					var mask = slot.GetChild("mask");
					mask.SetActive(true);
				}
			}

		    // Locked slots come after the regular ones. Example: with TOTAL_SLOTS 4 and
		    // UpgradeSlotsCount 2, i runs 2 then 1, so slot_idx is 4 then 5, which are slot5 and
		    // slot6.
		    for(int i=craft_prod.UpgradeSlotsCount(), last_idx=i; i>0; --i)
		    {
		    	var slot_idx=(craft_prod.TOTAL_SLOTS + last_idx - i);
		    	var btn = root.GetChild("slot_" + (slot_idx + 1) + "_job_btn");
				var btn_text = btn.GetChild("txt_job_btn").GetComponent<UILabel>();
				btn_text.FmtLabelNum(CostCalc.GetUpgradeExtraSlotPrice());
				UIEventListener.Get(btn).onClick = null;
				UIEventListener.Get(btn).onClick += OnUpgrade;
				btn.SetActive(true);
				var info=btn.AddComponentOnce<IdRef>();
				// Here IdRef holds the 0-based slot index, not a job id, for the OnUpgrade handler
				// to read.
				info.id=(uint)slot_idx;

				var slot = root.GetChild("slot" + (slot_idx + 1));
				var mask = slot.GetChild("mask");
				var lock_ = slot.GetChild("lock");
				lock_.SetActive(true);
				mask.SetActive(true);
			}
		}

	}
}
