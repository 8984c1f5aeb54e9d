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

	/// <summary>
	/// At a world position.
	/// </summary>
	public static void Play(GameObject go, Vector3 pos, ConfSound sfx)
	{
		AudioClip clip = PickClip(go, sfx);
		if(clip != null)
			AudioSource.PlayClipAtPoint(clip, pos);
	}

	/// <summary>
	/// On the object's own audio source number source, without a position.
	/// </summary>
	public static void Play(GameObject go, ConfSound sfx, int source)
	{
		AudioClip clip = PickClip(go, sfx);
		AudioSource[] sources = go.GetComponents<AudioSource>();
		if(clip != null && source < sources.Length)
			sources[source].PlayOneShot(clip);
	}

	/// <summary>
	/// On the audio source of source (e.g. an ambient loop).
	/// </summary>
	public static void Play(GameObject clips, GameObject source, ConfSound sfx, bool loop)
	{
		AudioClip clip = PickClip(clips, sfx);
		if(clip == null || source == null)
			return;
		AudioSource s = source.AddComponentOnce<AudioSource>();
		s.clip = clip;
		s.loop = loop;
		s.Play();
	}
}
}
