using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace game
{
/// <summary>
/// The game: the one MonoBehaviour on the scene root. Start loads the configs (Settings.DATA_FILE)
/// into conf, makes the world camera, then starts each area through its hook; Update runs each
/// area's per-frame hook and retires finished effects. Areas add their members and hooks in
/// G.<Area>.cs.
/// </summary>
public partial class G : MonoBehaviour
{
	public static G self;
	public static ExtensibleConfigs conf;
	public static bool is_quit;
	public static int DEFAULT_LAYER = 0;

	/// <summary>
	/// Game speed; 0 pauses.
	/// </summary>
	public static float time_scale
	{
		get { return Time.timeScale; }
		set { Time.timeScale = value; }
	}

	/// <summary>
	/// Current Unix time in seconds.
	/// </summary>
	public static double time_stamp
	{
		get { return (DateTime.UtcNow - DateTime.UnixEpoch).TotalSeconds; }
	}

	public List<VFX> vfxs = new List<VFX>();
	public WorldCamera wcamera;
	public AssetsLoadInfo load_info;

	partial void StartScripting();
	partial void StartWorld();
	partial void StartUnits();
	partial void StartStats();
	partial void StartUI();

	partial void UpdateScripting();
	partial void UpdateWorld();
	partial void UpdateUnits();
	partial void UpdateStats();

	void Awake()
	{
		self = this;
		is_quit = false;
	}

	void Start()
	{
		Platform.Init(Settings.IS_AMAZON_BUILD);
		conf = LoadConfigs(Path.Combine(AppContext.BaseDirectory, Settings.DATA_FILE));

		GameObject cam = new GameObject("world_camera");
		cam.tag = "MainCamera";
		cam.transform.parent = transform;
		wcamera = cam.AddComponent<WorldCamera>();
		wcamera.camera = cam.AddComponent<Camera>();

		StartScripting();
		StartWorld();
		StartUnits();
		StartLoot();
		EnterLocation(conf.ValidID(Settings.START_LOCATION), 1);
		StartStats();
		StartUI();
		Debug.Log("Game started");
	}

	void Update()
	{
		UpdateScripting();
		UpdateWorld();
		UpdateUnits();
		UpdateStats();
		// Finished background tasks hand their results over on the main thread.
		ThreadPoolHelper.Merge();
		VFX.UpdateAll();
	}

	public static ExtensibleConfigs LoadConfigs(string path)
	{
		var configs = new ExtensibleConfigs();
		MetaIoError err = configs.Load(new JsonDataReader(File.ReadAllBytes(path)));
		Error.Verify(err == MetaIoError.OK, "Reading {0}: {1}", path, err);
		Debug.Log("Loaded " + configs.Count + " configs from " + Settings.DATA_FILE);
		configs.Foreach(delegate(ConfEntry ce) { Debug.Log("  " + ce.strid + " (" + ce.class_type.Name + ")"); });
		return configs;
	}

	void OnApplicationQuit()
	{
		is_quit = true;
	}

	public void Quit()
	{
		is_quit = true;
		Application.Quit();
	}
}
}
