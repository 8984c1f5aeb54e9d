/*
 * Drives the game's windows as a player would, by sending the same messages a click, double click
 * or drag would send to their GameObjects, then reads labels, sprites, positions and game state
 * back. Most windows need one Engine.Step after being opened before their texts are filled, and
 * views that edit game data apply the edit only on their next Update. Two small window classes
 * load test prefabs for the craft job and equipment views. Helpers build craft jobs and find the
 * bag slot that holds an item. Because UI and G are static and shared across tests, a test that
 * changes input or time scale sets it back.
 */
using System.Collections.Generic;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;

namespace tests
{
    // The windows, opened through the game's window framework on a started game.
    [Collection("Engine")]
    public class UiTests
    {
        static void Click(GameObject btn)
        {
            // SendMessage calls OnClick on every component of that object, so the button's own
            // handler runs without the input system.
            btn.SendMessage("OnClick");
        }

        static string Text(UIWindowBase w, string path)
        {
            // The path is relative to the window root and may go through several levels, such as
            // "resume_btn/txt_resume_btn".
            return w.GetChild(path).GetComponent<UILabel>().text;
        }

        [Fact]
        public void ConnectingScreenCountsPushes()
        {
            StartGame();
            // A second Push while the screen is open returns the same instance and only adds to a
            // count; each Pop takes one off, and the screen closes when the count reaches zero.
            var s = ConnectingScreen.Push();
            Assert.Same(s, ConnectingScreen.Push());
            // The label is filled only after a frame.
            Engine.Step();
            Assert.Equal("Connecting...", Text(s, "txt_loading"));
            ConnectingScreen.Pop();
            Assert.NotNull(UI.Find<ConnectingScreen>());
            ConnectingScreen.Pop();
            Assert.Null(UI.Find<ConnectingScreen>());
            // A Pop with nothing open is expected to do nothing; the following Push and Pop show
            // that the count did not go below zero.
            ConnectingScreen.Pop();
            Engine.Step();

            // Closed by other means with two pushes pending: the count starts again.
            ConnectingScreen.Push();
            ConnectingScreen.Push();
            // Closing the screen directly with two pushes outstanding resets the count, so the
            // next single Push is undone by one Pop.
            UI.Close<ConnectingScreen>();
            ConnectingScreen.Push();
            ConnectingScreen.Pop();
            Assert.Null(UI.Find<ConnectingScreen>());
        }

        [Fact]
        public void ErrorDialogShowsTextsAndRunsOk()
        {
            StartGame();
            UI.ShowError("Error", "Failed to join community");
            Engine.Step();
            var w = UI.Find<ErrorMessageUI>();
            Assert.Equal("Error", Text(w, "txt_title"));
            Assert.Equal("Failed to join community", Text(w, "txt_description"));
            Assert.Equal("Ok", Text(w, "txt_ok_btn"));
            Assert.True(w.GetChild("close_btn").activeSelf);
            // Error dialogs sit 1000 above the current depth counter; the quit alert uses 1001, so
            // it would draw above an error.
            Assert.Equal(UI.depth_counter + 1000, w.GetComponent<UIPanel>().depth);
            // The close button removes the window at once, with no frame stepped.
            Click(w.GetChild("close_btn"));
            Assert.Null(UI.Find<ErrorMessageUI>());

            GameObject got = null;
            // The callback configures the window before it shows; onOk gets the button object that
            // was clicked, which the test keeps to compare.
            w = UI.Open<ErrorMessageUI>(e => { e.ok_title = "Retry"; e.show_close = false; e.onOk = go => got = go; });
            Engine.Step();
            Assert.Equal("Retry", Text(w, "txt_ok_btn"));
            Assert.False(w.GetChild("close_btn").activeSelf);
            Click(w.GetChild("ok_btn"));
            Assert.Same(w.GetChild("ok_btn"), got);
            Assert.Null(UI.Find<ErrorMessageUI>());

            // The offerwall that never got a placement and the asset loader report through it.
            TapjoyOfferwall.Show();
            Engine.Step();
            Assert.Equal("Failed to load the Offerwall. Please try again later.", Text(UI.Find<ErrorMessageUI>(), "txt_description"));
            // Closing first makes sure that Find returns the dialog opened by the asset loader,
            // not the earlier one.
            UI.Close<ErrorMessageUI>();
            DLCErrorMessage.Show("failed to write x");
            Engine.Step();
            Assert.StartsWith("Could not write downloaded file.", Text(UI.Find<ErrorMessageUI>(), "txt_description"));
        }

        [Fact]
        public void BannedMessageComesBack()
        {
            StartGame();
            // Two calls still give one window, which Find returns.
            BannedMessageUI.Show();
            BannedMessageUI.Show();
            Engine.Step();
            var w = UI.Find<BannedMessageUI>();
            Assert.Equal("You are banned", Text(w, "txt_title"));
            Assert.EndsWith(Settings.SUPPORT_EMAIL, Text(w, "txt_mail"));
            // After Close the window is gone at once, but two frames later a new instance is open
            // again, so this window cannot be dismissed for good.
            UI.Close(w);
            Assert.Null(UI.Find<BannedMessageUI>());
            Engine.Step();
            Engine.Step();
            Assert.NotNull(UI.Find<BannedMessageUI>());
            Assert.NotSame(w, UI.Find<BannedMessageUI>());
        }

        [Fact]
        public void QuitAlertPausesAndRestoresInput()
        {
            var g = StartGame();
            // Entered first, so that the alert pauses a running location.
            g.EnterLocation(Configs.ID("@location/fields/01_farmlands/a_level_01"), 1);
            Engine.Step();
            // Input starts disabled so the test can see the alert enable it while open and put the
            // old value back after.
            UI.input_enabled = false;
            QuitAlertUI.Show();
            Engine.Step();
            // A second Show while the alert is open leaves the same single window.
            QuitAlertUI.Show();
            var w = UI.Find<QuitAlertUI>();
            Assert.Equal("Resume Game", Text(w, "resume_btn/txt_resume_btn"));
            Assert.Equal("Do you really want to quit the game?", Text(w, "txt_options_btn"));
            Assert.Equal(UI.depth_counter + 1001, w.GetComponent<UIPanel>().depth);
            // The alert stops game time by setting the scale to 0.
            Assert.Equal(0, G.time_scale);
            Assert.True(UI.input_enabled);
            Click(w.GetChild("resume_btn"));
            Assert.Null(UI.Find<QuitAlertUI>());
            // Resume closes the alert and restores the input flag it found, false; the time scale
            // returns to 1 only on the next frame.
            Assert.False(UI.input_enabled);
            Engine.Step();
            Assert.Equal(1, G.time_scale);
            // Set back because UI is static and later tests expect input on.
            UI.input_enabled = true;
        }

        [Fact]
        public void ChangeLevelViewMovesTheMarker()
        {
            StartGame();
            var root = Assets.Get("level_progress_window").Instantiate();
            var lv = new ChangeLevelView(root);
            // With these arguments the track shows five slots, the first two complete, and the
            // title names the destination.
            lv.Init(5, 3, 2, "Level 3");
            // The track holds progress, the two templates and the shine, then the clones in order.
            var track = root.GetChild("track").transform;
            Assert.False(track.GetChild(1).gameObject.activeSelf);
            Assert.False(track.GetChild(2).gameObject.activeSelf);
            var slots = new List<GameObject>();
            GameObject hidden = null;
            // Children 0 to 3 are the fixed ones; each clone after them is either a visible slot
            // or the one hidden completed marker.
            for (int i = 4; i < track.childCount; i++)
                if (track.GetChild(i).gameObject.activeSelf)
                    slots.Add(track.GetChild(i).gameObject);
                else
                    hidden = track.GetChild(i).gameObject;
            // Slots are 100 apart and centred on 0, so five slots run from -200 to 200.
            Assert.Equal(new float[] { -200, -100, 0, 100, 200 }, slots.ConvertAll(o => o.transform.localPosition.x));
            Assert.Equal(new[] { "level_complete", "level_complete", "level_incomplete", "level_incomplete", "level_incomplete" }, slots.ConvertAll(o => o.name));
            // The hidden completed marker already sits at x 0, on top of the third slot, the next
            // one to be reached.
            Assert.Equal("level_complete", hidden.name);
            var dest = slots[2];
            Assert.Equal(0, hidden.transform.localPosition.x);
            Assert.Equal(0, root.GetChildRecursive("blick").transform.localPosition.x);
            // The current marker starts on the second slot, the last completed one, at -100.
            Assert.Equal(-100, root.GetChild("current").transform.localPosition.x);
            var progress = root.GetChildRecursive("progress").GetComponent<UISprite>();
            Assert.Equal(133f / 466f, progress.fillAmount, 4);
            Assert.Equal("Travelling to Level 3", root.GetChild("txt_description").GetComponent<UILabel>().text);

            lv.Start();
            // Fifty frames are enough for the move; Update returning true means the animation has
            // ended.
            Engine.Run(50);
            Assert.True(lv.Update());
            // The marker now stands on the third slot at 0, with the bar half full; the completed
            // marker is shown and the incomplete slot under it hidden, so the slot reads as done.
            Assert.Equal(0, root.GetChild("current").transform.localPosition.x, 3);
            Assert.Equal(0.5f, progress.fillAmount, 3);
            Assert.True(hidden.activeSelf);
            Assert.False(dest.activeSelf);
        }

        [Fact]
        public void ChangeLevelScreenOpensStartLevel()
        {
            StartGame();
            UI.Open<ChangeLevelUI>();
            // After 30 frames the screen is still open; by 90 it has closed itself and opened the
            // start level window.
            Engine.Run(30);
            Assert.NotNull(UI.Find<ChangeLevelUI>());
            Engine.Run(60);
            Assert.Null(UI.Find<ChangeLevelUI>());
            Assert.NotNull(UI.Find<StartLevelUI>());

            // Between two levels of a dungeon: two markers, travelling to the second.
            var w = UI.Open<ChangeLevelUI>(c => {
                c.from_location = Configs.ID("@location/fields/01_farmlands/a_level_01");
                c.to_location = Configs.ID("@location/fields/01_farmlands/a_level_02");
            });
            Engine.Run(70);
            // After 70 frames the current marker has reached the second marker at x 200.
            Assert.Equal(200, w.GetChild("current").transform.localPosition.x, 3);
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void LoadingScreenRotatesTipsAndShowsProgress()
        {
            var g = StartGame();
            // Each name is an asset that is loaded only while the loading screen shows it as a
            // tip.
            var tips = new[] { "loading_banners_Atlas", "loading_banner_box_Atlas", "loading_banner_friends_Atlas", "loading_banner_upgrade_Atlas",
                "loading_banner_weapons_Atlas", "loading_banner_dust", "loading_banner_evolution", "loading_banner_aura_Atlas", "loading_banner_booster_Atlas" };

            var w = UI.Open<ChangeLevelWithInfoUI>();
            // The width is set before the banner is filled, so the check below can show that the
            // height follows the width.
            w.GetChild("info_banner").GetComponent<UISprite>().width = 600;
            // Step 1 of 2 with half of the local download done is expected to fill the bar to
            // 0.25.
            g.load_info = new AssetsLoadInfo { step = 1, total = 2, local_download_progress = 0.5f };
            Engine.Run(3);
            // The first and last loaded indices agree, so exactly one tip asset is loaded.
            int shown = System.Array.FindIndex(tips, t => Assets.Find(t) != null);
            Assert.Equal(shown, System.Array.FindLastIndex(tips, t => Assets.Find(t) != null));
            Assert.Equal("Loading...", Text(w, "progress_bar/txt_loading"));
            Assert.Equal(0.25f, w.GetChild("progress_bar/progress").GetComponent<UISprite>().fillAmount);
            var banner = w.GetChild("info_banner").GetComponent<UISprite>();
            // The sprite name is the asset name with any "_Atlas" suffix removed.
            Assert.Equal(tips[shown].Replace("_Atlas", ""), banner.spriteName);
            Assert.Equal(600, banner.width);
            // The banner is made square at the width it was given, 600 by 600.
            Assert.Equal(600, banner.height);
            UI.Close(w);
            // Closing drops the atlas from the banner and unloads the tip asset.
            Assert.Null(banner.atlas);
            Assert.Null(Assets.Find(tips[shown]));

            // The next opening shows the next tip.
            w = UI.Open<ChangeLevelWithInfoUI>();
            Engine.Run(2);
            // The tip index moves on by one on each opening and wraps with the modulo, so after
            // the last tip comes the first.
            Assert.NotNull(Assets.Find(tips[(shown + 1) % tips.Length]));
            UI.Close(w);
        }

        public class JobsWindow : UIWindow<JobsWindow>
        {
            /// <summary>
            /// Hides the base list so this window loads the test prefab with the job slots.
            /// </summary>
            public static readonly new string[] PREFABS = new string[] { "test_craft_jobs" };
        }

        static CraftJob Job(uint id, float seconds_left)
        {
            var potion = new temp.InventoryItem { proto = new ProtoItem { strid = "potion" }, amount = 2 };
            // A job for two potions with a boost cost of 5 and a 60 second duration; seconds_left
            // 0 makes it ready to take.
            return new CraftJob { id = id, product = potion, boost_cost = 5, duration = 60, seconds_left = seconds_left };
        }

        [Fact]
        public void CraftJobSlotsFollowTheJobs()
        {
            StartGame();
            var w = UI.Open<JobsWindow>();
            // With 6 slots at most and 4 open, slots 5 and 6 are locked.
            var prod = new CraftProduction { MAX_SLOTS = 6, TOTAL_SLOTS = 4 };
            prod.jobs.Add(Job(7, 30));
            prod.jobs.Add(Job(8, 0));
            var jv = new JobsView(w, prod, null);
            // Jobs fill the slots in list order, so job 7, with 30 seconds left, goes to slot 1
            // and job 8, with none left, to slot 2.
            jv.RefreshJobs(null, null, null);

            // slot1 runs, slot2 is ready, slot3 and slot4 are free, slot5 and slot6 are locked.
            Assert.True(w.GetChild("slot1/mask").activeSelf);
            Assert.True(w.GetChild("slot_1_job_btn").activeSelf);
            // A running job's button shows its boost cost.
            Assert.Equal("5", Text(w, "slot_1_job_btn/txt_job_btn"));
            Assert.False(w.GetChild("slot_1_take_btn").activeSelf);
            Assert.Equal(7u, w.GetChild("slot1").GetComponent<IdRef>().id);
            Assert.False(w.GetChild("slot2/mask").activeSelf);
            Assert.True(w.GetChild("slot2/selection").activeSelf);
            Assert.True(w.GetChild("slot_2_take_btn").activeSelf);
            Assert.Equal("Take", Text(w, "slot_2_take_btn/txt_job_btn"));
            Assert.Equal(8u, w.GetChild("slot_2_take_btn").GetComponent<IdRef>().id);
            Assert.False(w.GetChild("slot_3_job_btn").activeSelf);
            Assert.False(w.GetChild("slot3/lock").activeSelf);
            // Locked slot buttons carry the zero-based slot index, 4 and 5, instead of a job id.
            Assert.Equal(new uint[] { 4, 5 }, new[] { w.GetChild("slot_5_job_btn").GetComponent<IdRef>().id, w.GetChild("slot_6_job_btn").GetComponent<IdRef>().id });
            Assert.True(w.GetChild("slot6/lock").activeSelf);
            // The last locked slot shows the price of the next extra slot.
            Assert.Equal(CostCalc.GetUpgradeExtraSlotPrice().ToString(), Text(w, "slot_6_job_btn/txt_job_btn"));

            jv.UpdateCraftJobs(w.gameObject);
            Assert.Equal("0:30", Text(w, "slot1/txt_job_time"));
            // Only a ready job's icon takes clicks.
            Assert.False(w.GetChild("slot1/icon").GetComponent<Collider>().enabled);
            Assert.True(w.GetChild("slot2/icon").GetComponent<Collider>().enabled);
            // The selection highlight renders 3000 above the depth counter.
            Assert.Equal(3000 + UI.depth_counter, w.GetChild("slot2/selection").GetComponent<SetRenderQueue>().renderQueue);

            // While the production upgrades only the first slot of the second row shows.
            prod.upgrade.Add(Job(9, 40));
            // With an upgrade job present, the view hides every slot but the fourth and binds that
            // slot's button to the upgrade job, 9.
            jv.RefreshJobs(null, null, null);
            for (int i = 1; i <= 6; i++)
                Assert.Equal(i == 4, w.GetChild("slot" + i).activeSelf);
            Assert.Equal(9u, w.GetChild("slot_4_job_btn").GetComponent<IdRef>().id);
        }

        [Fact]
        public void BoostingTheUpgradePaysDiamonds()
        {
            var g = StartGame();
            var w = UI.Open<JobsWindow>();
            var prod = new CraftProduction { MAX_SLOTS = 6, TOTAL_SLOTS = 4 };
            var job = Job(9, 40);
            prod.upgrade.Add(job);
            new JobsView(w, prod, null).RefreshJobs(null, null, null);
            var diamonds = new ProtoItem { id = (uint)EnumStock.DIAMONDS };
            var inv = g.player.inventory;
            // Four diamonds are less than the boost cost of 5, so the first click leaves the job
            // at 40 seconds.
            Assert.True(inv.Add(new temp.InventoryItem { proto = diamonds, amount = 4 }));
            Click(w.GetChild("slot_4_job_btn"));
            Assert.Equal(40, job.seconds_left);
            Assert.True(inv.Add(new temp.InventoryItem { proto = diamonds, amount = 2 }));
            // With six diamonds the boost goes through: the job is ready and 6 minus 5 leaves 1.
            Click(w.GetChild("slot_4_job_btn"));
            Assert.True(job.ready);
            Assert.Equal(1u, inv.GetTotalAmount((uint)EnumStock.DIAMONDS));
        }

        public class EquipWindow : UIWindow<EquipWindow>
        {
            /// <summary>
            /// Hides the base list so this window loads the test prefab with the equipment and bag
            /// grids.
            /// </summary>
            public static readonly new string[] PREFABS = new string[] { "test_equipment" };
        }

        // The equipment screen of a character in the test window; the off-hand hint sprite comes from its atlas.
        static EquipmentView<InventoryViewStub> Screen(Character ch, out EquipWindow w)
        {
            w = UI.Open<EquipWindow>();
            var hint = w.GetChild("equipment/right_side/OFFHAND/background_icon").GetComponent<UISprite>();
            // The atlas component lives on the hint object itself, so the view can choose among
            // its sprites.
            hint.atlas = hint.GetComponent<UIAtlas>();
            var view = new EquipmentView<InventoryViewStub>();
            view.Init(w, ch, "equipment", "inventory");
            // LateUpdate draws the screen once so the tests can read slots and labels before
            // acting.
            view.LateUpdate();
            return view;
        }

        static GameObject BagSlot(UIWindowBase w, Inventory bag, uint proto_id)
        {
            int idx = 0;
            // Finds the first bag slot that holds the item; the grid names slots from 1, so slot n
            // shows index n minus 1.
            while (bag.GetSlot(idx).proto == null || bag.GetSlot(idx).proto.id != proto_id)
                idx++;
            return w.GetChild("inventory/grid/slot" + (idx + 1));
        }

        [Fact]
        public void NewPlayerWearsItsGemsAndHasRoomInTheBag()
        {
            var g = StartGame();
            var abilities = g.player.abilities;
            // A new player starts with six gems worn and one ability for each.
            Assert.Equal(6, abilities.gems.Count);
            Assert.Equal(6, abilities.Count);
            Assert.Equal(Configs.ID("@ability/reckless_strike"), abilities.At(0).proto.id);
            var gem = Configs.ID("@item/gem/_abil/fireball/fireball_A");
            Assert.True(g.player.inventory.Add(LootSpawn.CreateItem(GameData.GOLD, 10, 1)));
            Assert.True(g.player.inventory.Add(LootSpawn.CreateItem(gem, 1, 1)));

            // A double click on a gem in the equipment screen wears it; its ability follows.
            var view = Screen(g.player, out var w);
            BagSlot(w, g.player.inventory, gem).SendMessage("OnDoubleClick");
            // The double click only queues the change; Update applies it, so the gem becomes the
            // seventh worn gem and the abilities grow to 7.
            view.Update();
            Assert.Equal(0u, g.player.inventory.GetTotalAmount(gem));
            Assert.Equal(gem, abilities.gems[6].proto.id);
            Assert.Equal(7, abilities.Count);
            // Destruct ends the view so it does not outlive the test.
            view.Destruct();
        }

        [Fact]
        public void SwordSwappedOrTakenOffInTheEquipmentScreenIsFoughtWith()
        {
            var g = StartGame();
            var sword = Configs.ID("@item/weapon/sword/ultimate/4");
            Assert.True(g.player.inventory.Add(LootSpawn.CreateItem(sword, 1, 4)));
            // The damage before the swap, to compare with the new sword.
            var damage = g.player.combat.GetAttackDamage().Center();
            var view = Screen(g.player, out var w);

            BagSlot(w, g.player.inventory, sword).SendMessage("OnDoubleClick");
            view.Update();
            Assert.Equal(sword, g.player.combat.weapon.id);
            Assert.True(g.player.combat.GetAttackDamage().Center() > damage);
            // The damage label is the new damage formatted with FmtKiloAfterMin.
            Assert.Equal(fmt.FmtKiloAfterMin((uint)g.player.combat.GetAttackDamage().Center()), Text(w, "equipment/txt_damage"));

            // With no weapon worn, the fists.
            w.GetChild("equipment/left_side/WEAPON").SendMessage("OnDoubleClick");
            view.Update();
            // A double click on the worn weapon takes it off, and the unit falls back to its
            // proto's default weapon.
            Assert.Same(g.player.proto.default_weapon, g.player.combat.weapon);
            view.Destruct();
        }

        [Fact]
        public void BagUpgradeInTheEquipmentScreenIsPaidOnce()
        {
            var g = StartGame();
            var gems = new ProtoResource { id = (uint)EnumStock.GEM };
            Assert.True(g.player.inventory.Add(new temp.InventoryItem { proto = gems, amount = 50 }));
            var view = Screen(g.player, out var w);
            Click(w.GetChild("inventory/upgrade_btn"));
            Engine.Step();
            var offer = UI.Find<ExpandInventoryUI>();
            // The offer costs 30 gems, so 50 leaves 20 after one purchase, and the bag then has 9
            // open slots.
            Assert.Equal("30", Text(offer, "buy_btn/txt_price"));
            Click(offer.GetChild("buy_btn"));
            view.Update();
            Assert.Equal(20u, g.player.inventory.GetTotalAmount((uint)EnumStock.GEM));
            Assert.Equal(9, g.player.inventory.open_slots);
            view.Destruct();
        }

        [Fact]
        public void LockboxOpensFromTheEquipmentScreen()
        {
            var g = StartGame();
            var bag = g.player.inventory;
            var id = Configs.ID(GameData.COMMON_LOCKBOX);
            // The lockbox is added first, so it lands in slot 0, where GetSlot reads it.
            Assert.True(bag.Add(LootSpawn.CreateItem(id, 1, 0)));
            for (int i = 0; i < 5; i++)
                Assert.True(bag.Add(LootSpawn.CreateItem(Configs.ID("@item/potion/lvl_1"), 1, 1)));
            var box = bag.GetSlot(0);
            // The rewards are read before the window opens, so the test can compare the window and
            // the bag with them.
            var rewards = LockboxRewards.Get(ref box);
            var view = Screen(g.player, out var w);

            // A double click opens its window, which shows the rewards; the box stays.
            BagSlot(w, bag, id).SendMessage("OnDoubleClick");
            Engine.Step();
            var ui = UI.Find<LockboxUI>();
            Assert.Equal(Configs.ID(GameData.SHIELD_8), rewards[0].proto.id);
            Assert.Equal(rewards[0].proto.strid, ui.GetChild("slot1/icon").GetComponent<UISprite>().spriteName);
            Assert.Equal(rewards[1].amount.ToString(), Text(ui, "slot2/txt_amount"));
            // The third reward slot has no icon, so this box gives two rewards.
            Assert.False(ui.GetChild("slot3/icon").activeSelf);

            // A full bag keeps the box; with room the rewards take its place.
            Click(ui.GetChild("open_btn"));
            // The first click changes nothing because the bag has no room for the rewards; after
            // UpgradeSlots the second click opens the box.
            Assert.Same(box.proto, view.inv_view.inv.GetSlot(0).proto);
            view.inv_view.inv.UpgradeSlots();
            Click(ui.GetChild("open_btn"));
            view.Update();
            Assert.Equal(0u, bag.GetTotalAmount(id));
            Assert.Equal(rewards[1].amount, bag.GetTotalAmount(GameData.GOLD));
            Assert.Equal(1u, bag.GetTotalAmount(rewards[0].proto.id));
            // Opening the box marks the limit keyed by the box's extra value, and the window
            // closes.
            Assert.True(Limits.Reached(EnumLimit.OPEN_LOCKBOX.AsId((uint)box.extra_value_1)));
            Assert.Null(UI.Find<LockboxUI>());
            view.Destruct();
        }

        [Fact]
        public void EquipmentScreenEquipsAndDragsBack()
        {
            var g = StartGame();
            // A character with a main hand (its sword) and an off-hand slot, and a shield in the bag.
            var proto = (ProtoUnit)g.player.proto.clone();
            proto.equipment_slots.Clear();
            proto.equipment_slots.Add(new ConfEquipmentSlot { name = EnumEquipmentSlot.WEAPON });
            proto.equipment_slots.Add(new ConfEquipmentSlot { name = EnumEquipmentSlot.OFFHAND });
            var ch = g.NewPlayer(proto);
            ch.name = "Hero";
            var shield = new ProtoWeapon { strid = "@item/shield", equipment_slot = EnumEquipmentSlot.OFFHAND };
            shield.categories.Add(EnumEquipmentCategory.SHIELD);
            Assert.True(ch.inventory.Add(new temp.InventoryItem { proto = shield, amount = 1 }));

            // The off-hand hint sprite comes from its atlas: a quiver for this weapon.
            ch.equipment.GetWeapon().categories.Add(EnumEquipmentCategory.QUIVER);
            var view = Screen(ch, out var w);
            var offhand = w.GetChild("equipment/right_side/OFFHAND");
            var hint = offhand.GetChild("background_icon").GetComponent<UISprite>();

            Assert.Equal("Hero", Text(w, "equipment/txt_name"));
            Assert.Equal(ch.TotalPower().ToString(), Text(w, "equipment/txt_rating"));
            Assert.Equal(fmt.FmtKiloAfterMin((uint)ch.combat.armor), Text(w, "equipment/txt_armor"));
            Assert.False(offhand.GetChild("icon").activeSelf);
            Assert.Equal("quiver_icon", hint.spriteName);
            // eslots holds one entry while the off-hand is empty; once the shield is worn it gains
            // the off-hand slot at index 1.
            Assert.Single(view.eslots);
            int idx = 0;
            // The shield's bag slot is found by reference to its proto, as it has no config id.
            while (ch.inventory.GetSlot(idx).proto != shield)
                idx++;
            var bag_slot = w.GetChild("inventory/grid/slot" + (idx + 1));
            Assert.True(bag_slot.GetChild("icon").activeSelf);
            Assert.Equal("@item/shield", bag_slot.GetChild("icon").GetComponent<UISprite>().spriteName);

            // A double click in the bag equips the shield; the next Update writes it back and redraws.
            bag_slot.SendMessage("OnDoubleClick");
            view.Update();
            Assert.Same(shield, ch.equipment.FindSlot(EnumEquipmentSlot.OFFHAND).item.proto);
            Assert.True(offhand.GetChild("icon").activeSelf);
            Assert.Equal(Color.white, offhand.GetChild("icon/icon").GetComponent<UISprite>().color);
            Assert.Same(shield, offhand.GetComponent<InventoryItemRef>().item.proto);
            Assert.Same(offhand, view.eslots[1]);
            var ddi = offhand.GetComponent<DragDropEquipmentItem>();
            // The worn shield can be dragged and dropped, and its bag slot now shows no icon.
            Assert.True(ddi.enabled && ddi.can_drop);
            Assert.False(bag_slot.GetChild("icon").activeSelf);

            // Dragged onto the bag, the shield goes back; the slot fades while its copy is dragged.
            var bag_surf = w.GetChild("inventory/inventory_drag_surf");
            // Hovering the bag surface makes OnDragEnd drop the shield onto the bag.
            UICamera.hoveredObject = bag_surf;
            offhand.SendMessage("OnDragStart");
            Assert.True(UI.is_dragging);
            Assert.True(bag_surf.activeSelf);
            // While dragging, the slot icon fades to half and one copy of it sits on the top
            // layer.
            Assert.Equal(0.5f, offhand.GetChild("icon/icon").GetComponent<UISprite>().alpha);
            Assert.Equal(1, UI.top_layer.transform.childCount);
            offhand.SendMessage("OnDragEnd");
            Assert.False(UI.is_dragging);
            Assert.False(bag_surf.activeSelf);
            Assert.Equal(1f, offhand.GetChild("icon/icon").GetComponent<UISprite>().alpha);
            // The drop, like the double click, takes effect on the next Update, which empties the
            // off-hand slot and puts the shield back in the bag.
            view.Update();
            Assert.True(ch.equipment.FindSlot(EnumEquipmentSlot.OFFHAND).Empty());
            Assert.Contains(System.Linq.Enumerable.Range(0, ch.inventory.TOTAL_SLOTS), i => ch.inventory.GetSlot(i).proto == shield);
            Assert.False(offhand.GetChild("icon").activeSelf);
            Assert.Single(view.eslots);
            // The dragged copy is destroyed only by the next frame, which empties the top layer.
            Engine.Step();
            Assert.Equal(0, UI.top_layer.transform.childCount);
            view.Destruct();
        }
    }
}
