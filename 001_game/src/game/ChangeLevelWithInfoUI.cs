/*
 * Shows a loading window with a rotating hint. Each opening picks the next hint text and its
 * banner atlas, then starts loading that atlas in the background. It polls every frame until the
 * asset can be found, then instantiates it and fits the atlas's first sprite into the banner. The
 * bar follows G.self.load_info.progress throughout. On close the instantiated atlas is destroyed
 * and the asset unloaded, using index to name the banner that was loaded.
 */
using System;
using S;
using UnityEngine;

namespace game
{
    public class ChangeLevelWithInfoUI: UIWindow<ChangeLevelWithInfoUI>
    {
        new public static readonly string[] PREFABS = new string[]
        {
            "loading_wizard"
        };

        private GameObject progress_bar;
        private UISprite banner_sprite;
        private AssetRef banners_atlas_prefab;
        new private GameObject banners_atlas_go;

        /// <summary>
        /// Static and created once: a callback that ignores the load status, since completion is
        /// found by polling in Update.
        /// </summary>
        static private Assets.LoadCb load_cb;

        /// <summary>
        /// Static, so the hint position carries over between openings; -1 means none has been
        /// picked yet.
        /// </summary>
        static private int index = -1;
        private struct Banner
        {
            public string text, prefab;
            public Banner(string text, string prefab) { this.text = text; this.prefab = prefab;}
        }

        private Banner[] banners;

        /// <summary>
        /// The first call picks a random start, and every call advances by one with wraparound.
        /// With 9 banners, a random 8 becomes 9 and wraps to 0, and the next opening shows 1.
        /// </summary>
        private void CalcIndex()
        {
            if (index == -1)
            {
                index = UnityEngine.Random.Range(0, banners.Length);
            }

            index++;
            if (index >= banners.Length)
                index = 0;
        }

        /// <summary>
        /// The texts go through L.T when the list is built, so they appear in the language current
        /// when the window starts.
        /// </summary>
        private void InitBannersList()
        {
            banners = new Banner[]
            {
                new Banner(L.T("Upgrade equipment by bolstering it with Craft Value (anvil icon) from other items."), Assets.R("loading_banners_Atlas")),
                new Banner(L.T("Explore lower dungeon levels to get rare items from Mystery Boxes."), Assets.R("loading_banner_box_Atlas")),
                new Banner(L.T("Hire friends from the tavern to summon them in battle!"), Assets.R("loading_banner_friends_Atlas")),
                new Banner(L.T("Look for items with colored icons! Gray items are Common, Green ones are Uncommon and Blue ones are Rare."), Assets.R("loading_banner_upgrade_Atlas")),
                new Banner(L.T("Equip an off-hand item to maximize your weapon's effectiveness!"), Assets.R("loading_banner_weapons_Atlas")),
                new Banner(L.T("Get Moonrock, Jade and Sapphire Dust by breaking down ability gems."), Assets.R("loading_banner_dust")),
                new Banner(L.T("Use Moonrock, Jade and Sapphire Dust to evolve your abilities."), Assets.R("loading_banner_evolution")),
                new Banner(L.T("Focus grants a Force Shield that partially absorbs damage from enemies!"), Assets.R("loading_banner_aura_Atlas")),
                new Banner(L.T("Quiver holds a limited quantity of magic arrows that deal bonus damage!"), Assets.R("loading_banner_booster_Atlas")),
            };
        }

        new private void Start()
        {
            // The list must exist before CalcIndex reads its length.
            InitBannersList();
            CalcIndex();

            var label_desc = GetChild("description_center/txt_description").GetComponent<UILabel>();
            label_desc.text = banners[index].text;

            GetChild("progress_bar/txt_loading").SetText(L.T("Loading..."));

            G g = G.self;
            if (load_cb == null)
            {
                load_cb = new Assets.LoadCb(status => { });
            }
            this.StartCoroutine(Assets.Load(g, load_cb, new string[1]
            {
                banners[index].prefab
            }, false, 30f));

            // Clearing the references makes Update poll for the newly requested asset.
            banners_atlas_prefab = null;
            banners_atlas_go = null;
            OnClosed += UnloadBannersAtlas;

            banner_sprite = GetChild("info_banner").GetComponent<UISprite>();

            progress_bar =  GetChild("progress_bar/progress");
            progress_bar.GetComponent<UISprite>().fillAmount = 0;

            GAStats.SetScreen("LoadingScreenHint");
        }

        new private void Update()
        {
            if (banners_atlas_prefab == null)
            {
                // Until the load completes, Find gives null and InitBanner returns early, so this
                // retries every frame.
                banners_atlas_prefab = Assets.Find(banners[index].prefab);
                InitBanner();
            }

            progress_bar.GetComponent<UISprite>().fillAmount = G.self.load_info.progress;
        }


        private void InitBanner()
        {
            if (banners_atlas_prefab == null)
                return;

            banners_atlas_go = Entity.NewGameObject(banners_atlas_prefab.asset);
            Error.Verify(banners_atlas_go != null);
            UIAtlas icons_atlas = banners_atlas_go.GetComponent<UIAtlas>();
            Error.Verify(icons_atlas != null);

            // Only the first sprite in the atlas is used as the banner.
            string name_icon = icons_atlas.spriteList[0].name;

            banner_sprite.atlas = icons_atlas;
            banner_sprite.spriteName = name_icon;

            // Width stays as laid out and height follows the sprite's native aspect, so a 512x256
            // sprite in a 400-wide slot becomes 400x200.
            int prevw = banner_sprite.width;
            banner_sprite.MakePixelPerfect();
            float banner_aspect = banner_sprite.width / (float)banner_sprite.height;
            banner_sprite.width = prevw;
            banner_sprite.height = (int)(prevw / banner_aspect);
        }

        private void UnloadBannersAtlas()
        {
            if (banners_atlas_go != null)
            {
                // The sprite drops its atlas reference before the atlas object is destroyed.
                banner_sprite.atlas = null;
                banner_sprite.spriteName = string.Empty;
                UnityEngine.Object.Destroy(banners_atlas_go);
                banners_atlas_go = null;
            }

            Assets.Unload(banners[index].prefab);
            banners_atlas_prefab = null;
        }
    }
}
