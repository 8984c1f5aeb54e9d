using System.Collections.Generic;
using game;
using UnityEngine;
using Xunit;
using static tests.TestGame;

namespace tests
{
    // The start, the config registry, effects, widgets and pools, on a game started as the host does.
    [Collection("Engine")]
    public class CoreTests
    {
        [Fact]
        public void GameStartsAndRegistryAnswersById()
        {
            var g = StartGame();
            Assert.Same(g, G.self);
            Assert.NotNull(Camera.main);

            var script = G.conf.Get<ConfStandaloneScript>("@script/knock_down");
            Assert.Equal(Configs.ID("@script/knock_down"), script.id);
            Assert.Same(script, G.conf.Get<ConfStandaloneScript>(script.id));
            Assert.Same(script, G.conf.Get<ConfBase>(G.conf.ValidID("@script/knock_down")));
            // Find answers null for another class or an unknown id; Get fails.
            Assert.Null(G.conf.Find<ProtoUnit>(script.id));
            Assert.Null(G.conf.Find<ConfBase>("@script/none"));
            Assert.ThrowsAny<System.Exception>(() => G.conf.Get<ConfBase>("@script/none"));
            Assert.Empty(Engine.exceptions);
        }

        // The host refuses an option without a number, as it does an unknown one.
        [Fact]
        public void HostRefusesAnOptionWithoutANumber()
        {
            Assert.Equal(2, host.Program.Main(new[] { "--frames" }));
            Assert.Equal(2, host.Program.Main(new[] { "--frames", "ten" }));
        }

        // A tree sways its upper UVs, wheat its upper vertices, by offset = k·(x·sin t, y·cos t)
        // around the original with t = random phase + time; off screen they stop.
        [Fact]
        public void TreeAndWheatSwayUntilInvisible()
        {
            StartGame();
            var tree = MakeMesh<AnimateTree>(50, out var tree_mesh_ref, out float tree_off);
            var wheat = MakeMesh<AnimateWheat>(50, out var wheat_mesh_ref, out float wheat_off);
            Engine.Run(10);

            var uv = tree.GetComponent<MeshFilter>().mesh.uv;
            float t = tree_off + Time.time;
            // Index 22: i%5 == 2 gives 1.5, times 1.2 above 14, then 1 + 0.25·1.8 = 1.45 above 19.
            Assert.Equal(tree_mesh_ref.uv[22].x + 1.45f * 0.01f * Mathf.Sin(t), uv[22].x, 5);
            Assert.Equal(tree_mesh_ref.uv[22].y + 1.45f * 0.0025f * Mathf.Cos(t), uv[22].y, 5);
            Assert.Equal(tree_mesh_ref.uv[19], uv[19]);

            var v = wheat.GetComponent<MeshFilter>().mesh.vertices;
            t = wheat_off + Time.time;
            Assert.Equal(wheat_mesh_ref.vertices[30].x + 0.045f * Mathf.Sin(t), v[30].x, 5);
            Assert.Equal(wheat_mesh_ref.vertices[30].y + 0.006f * Mathf.Cos(t), v[30].y, 5);
            Assert.Equal(wheat_mesh_ref.vertices[19], v[19]);

            tree.GetComponent<Renderer>().isVisible = false;
            wheat.GetComponent<Renderer>().isVisible = false;
            Engine.Run(5);
            Assert.Equal(uv, tree.GetComponent<MeshFilter>().mesh.uv);
            Assert.Equal(v, wheat.GetComponent<MeshFilter>().mesh.vertices);

            // Destroyed with its object, the tree takes its own copy of the mesh with it.
            var copy = tree.GetComponent<MeshFilter>().mesh;
            UnityEngine.Object.Destroy(tree.gameObject);
            Engine.Step();
            Assert.True(copy == null);
        }

        // A visible object with a mesh of n points and the animation; off is the phase its Start will draw.
        static T MakeMesh<T>(int n, out Mesh mesh, out float off) where T : MonoBehaviour
        {
            mesh = new Mesh();
            var uv = new Vector2[n];
            var verts = new Vector3[n];
            for (int i = 0; i < n; i++)
            {
                uv[i] = new Vector2(i * 0.01f, 0.5f);
                verts[i] = new Vector3(0, i * 0.1f, 0);
            }
            mesh.uv = uv;
            mesh.vertices = verts;
            var go = new GameObject(typeof(T).Name);
            go.AddComponent<MeshFilter>().sharedMesh = mesh;
            go.AddComponent<MeshRenderer>().isVisible = true;
            int seed = Random.Range(0, 1000);
            Random.InitState(seed);
            off = Random.Range(0, 10000);
            Random.InitState(seed);
            var c = go.AddComponent<T>();
            Engine.Step();
            return c;
        }

        [Fact]
        public void FloatingTextShowsStyleFadesAndIsReleased()
        {
            StartGame();
            FText.Create("- 12 critical!", Vector3.zero, EnumFTextStyle.CRIT);
            var text = Entity.obj_pool.Find(p => p.prefab == "floating_text").go.GetComponent<FText>();
            var label = text.label;
            Assert.Equal("txt_critical_hit", label.gameObject.name);
            Assert.Equal("- 12 critical!", label.text);
            foreach (Transform c in text.transform)
                Assert.Equal(c.gameObject == label.gameObject, c.gameObject.activeSelf);

            // Appear 0.15 s, crit hold 0.3 s, disappear 0.55 s (alpha 1 - t²), at 0.05 s a frame.
            Time.captureFramerate = 20;
            Engine.Run(6);
            Assert.Equal(1f, label.alpha, 3);
            Engine.Run(9);
            Assert.InRange(label.alpha, 0.01f, 0.99f);
            Engine.Run(10);
            Assert.False(text.gameObject.activeSelf);
            Assert.False(text.enabled);
            Assert.Null(text.label);

            // Used again, the pooled text sits one step above its last use, not a whole offset more.
            var info = text.transform.Find("txt_info").GetComponent<UILabel>();
            int depth = info.depth;
            FText.Create("+ 5", Vector3.zero);
            Assert.Same(info, text.label);
            Assert.Equal(depth + 10, info.depth);
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void EffectWithTtlFinishesAndLeavesList()
        {
            StartGame();
            var vfx = VFX.Create(Assets.R("pointer"));
            vfx.ttl = 2;
            vfx.Init();
            Assert.Contains(vfx, G.self.vfxs);

            Time.captureFramerate = 2;
            Engine.Run(2);
            Assert.Equal(0.5f, vfx.GetProgress(), 3);
            Engine.Run(2);
            Assert.True(vfx.IsDone());
            Assert.Contains(vfx, G.self.vfxs);
            // G retires finished effects on its next Update.
            Engine.Run(1);
            Assert.DoesNotContain(vfx, G.self.vfxs);
            Assert.False(vfx.gameObject.activeSelf);
            Assert.Equal(1f, vfx.GetProgress());
            Assert.Empty(Engine.exceptions);
        }

        // The world camera follows a path of two chunks of equal control-polygon length.
        [Fact]
        public void CameraPathPositions()
        {
            StartGame();
            var path = new GameObject("path").AddComponent<CamPath>();
            path.points = new List<CamPath.Point>
            {
                new CamPath.Point { position = Vector3.zero, forward_control = new Vector3(3, 0, 0) },
                new CamPath.Point { position = new Vector3(10, 0, 0), backward_control = new Vector3(7, 0, 0), forward_control = new Vector3(10, 0, 3) },
                new CamPath.Point { position = new Vector3(10, 0, 10), backward_control = new Vector3(10, 0, 7) },
            };
            path.Recalc();
            var cam = G.self.wcamera;
            cam.path = path;
            cam.offset = new Vector3(0, 20, -20);

            cam.MoveToPercent(0);
            Assert.Equal(new Vector3(0, 20, -20), cam.transform.position);
            cam.MoveToPercent(0.5f);
            Assert.Equal(new Vector3(10, 20, -20), cam.transform.position);
            Assert.Equal(0.5f, cam.curr_percent);
            cam.MoveToPercent(1);
            Assert.Equal(new Vector3(10, 20, -10), cam.transform.position);
            // (p + 3a + 3b + q) / 8 at the middle of the first chunk.
            Assert.Equal(new Vector3(5, 0, 0), path.GetPathPosition(0.25f));
        }

        [Fact]
        public void WidgetsFollowInput()
        {
            StartGame();
            var btn = new GameObject("btn");
            btn.AddComponent<BoxCollider>();
            btn.AddComponent<GameUIButton>();
            Engine.Step();
            btn.SendMessage("OnPress", true);
            Assert.Equal(new Vector3(1.05f, 1.05f, 1.05f), btn.transform.localScale);
            Engine.Run(10);
            Assert.Equal(Vector3.one, btn.transform.localScale);

            var sw_go = new GameObject("switch");
            sw_go.AddComponent<BoxCollider>();
            new GameObject("pin").transform.parent = sw_go.transform;
            var bar = new GameObject("bar").AddComponent<UISprite>();
            bar.transform.parent = sw_go.transform;
            var sw = sw_go.AddComponent<GameUISwitch>();
            var got = new List<bool>();
            sw.onSwitch = on => got.Add(on);
            sw.SetState(true);
            Assert.Equal(33f, sw_go.GetChild("pin").transform.localPosition.x);
            Assert.Equal(1f, bar.fillAmount);
            sw_go.SendMessage("OnPress", false);
            Engine.Run(10);
            Assert.Equal(-33f, sw_go.GetChild("pin").transform.localPosition.x);
            Assert.Equal(0f, bar.fillAmount);
            Assert.Equal(new List<bool> { false }, got);

            var progress = new GameObject("progress").AddComponent<UISprite>();
            var pb = new SmoothProgressBar(progress.gameObject);
            pb.SetProgress(0.8f, false);
            Assert.Equal(0.8f, progress.fillAmount);
            pb.SetProgress(2);
            Engine.Run(20);
            Assert.Equal(1f, progress.fillAmount);

            var timer = new GameObject("timer");
            var label = timer.AddComponent<UILabel>();
            var tv = timer.AddComponent<TimerView>();
            tv.fmt_pattern = "{0} left";
            tv.Init(go => 125);
            Engine.Step();
            Assert.Equal("2:05 left", label.text);
            Assert.Empty(Engine.exceptions);
        }

        [Fact]
        public void ShuffleBagAndPoolsHandOutAndTakeBack()
        {
            StartGame();
            // One cycle of draws gives every copy once: the weights are the copies.
            var bag = new ShuffleBag<string>(3);
            bag.Add("a", 1);
            bag.Add("b", 2);
            var drawn = new List<string> { bag.Next(), bag.Next(), bag.Next() };
            drawn.Sort();
            Assert.Equal(new List<string> { "a", "b", "b" }, drawn);

            ObjPool.Clear();
            var l1 = ObjPool.Request<List<int>>();
            l1.Add(1);
            Assert.NotSame(l1, ObjPool.Request<List<int>>());
            ObjPool.Release(l1);
            // Handed back as released, without a reset.
            Assert.Same(l1, ObjPool.Request<List<int>>());
            Assert.Single(l1);
            Assert.Equal(1, ObjPool.hits);
            Assert.Equal(2, ObjPool.miss);

            // A released pooled object is free again from the next frame on, where it was left.
            var go = Entity.ReuseGameObject("pointer");
            go.transform.localPosition = new Vector3(1, 2, 3);
            Entity.ReleaseGameObject(go);
            Assert.False(go.activeSelf);
            var other = Entity.ReuseGameObject("pointer");
            Assert.NotSame(go, other);
            Engine.Step();
            Assert.Same(go, Entity.ReuseGameObject("pointer"));
            Assert.True(go.activeSelf);
            Assert.Equal(Vector3.zero, go.transform.localPosition);
            Assert.Equal(1, Entity.pool_hits);
        }
    }
}
