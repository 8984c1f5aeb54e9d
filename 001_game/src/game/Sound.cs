using UnityEngine;

namespace game
{
/// <summary>
/// Plays a sound entry: its clip is picked by name from the AudioClips of the object (or of its
/// parents); the entry's chance decides whether it plays at all.
/// </summary>
public static class Sound
{
	static AudioClip PickClip(GameObject clips, ConfSound sfx)
	{
		if(clips == null || sfx == null || sfx.clip.Length == 0 || Random.value > sfx.chance)
			return null;
		AudioClips ac = clips.GetComponentInParent<AudioClips>();
		return ac == null ? null : ac.FindRandom(sfx.clip);
	}

	// A child object of go carrying the audio source of one channel.
	static AudioSource Channel(GameObject go, string name)
	{
		GameObject c = go.FindChild(name);
		if(c == null)
		{
			c = new GameObject(name);
			c.transform.parent = go.transform;
			c.transform.localPosition = Vector3.zero;
		}
		return c.AddComponentOnce<AudioSource>();
	}

	static void Start(AudioSource s, AudioClip clip, bool loop)
	{
		s.clip = clip;
		s.loop = loop;
		s.Play();
	}

	/// <summary>
	/// At a world position.
	/// </summary>
	public static void Play(GameObject go, Vector3 pos, ConfSound sfx)
	{
		AudioClip clip = PickClip(go, sfx);
		if(clip == null)
			return;
		AudioSource s = Channel(go, "sfx");
		s.transform.position = pos;
		s.panLevel = 1;
		Start(s, clip, sfx.loop != 0);
	}

	/// <summary>
	/// Without a position (2D), on the object's channel number channel.
	/// </summary>
	public static void Play(GameObject go, ConfSound sfx, int channel)
	{
		AudioClip clip = PickClip(go, sfx);
		if(clip == null)
			return;
		AudioSource s = Channel(go, "sfx" + channel);
		s.panLevel = 0;
		Start(s, clip, sfx.loop != 0);
	}

	/// <summary>
	/// On the audio source of source (e.g. an ambient loop).
	/// </summary>
	public static void Play(GameObject clips, GameObject source, ConfSound sfx, bool loop)
	{
		AudioClip clip = PickClip(clips, sfx);
		if(clip != null && source != null)
			Start(source.AddComponentOnce<AudioSource>(), clip, loop);
	}
}
}
