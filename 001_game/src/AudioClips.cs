/*
 * An inspector-filled table of named clips; lookups compare names exactly, and one name may appear
 * in several entries, so FindRandom can pick among all matches.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class AudioClipItem
{
	public string name;
	public AudioClip clip;
}

public class AudioClips : MonoBehaviour
{
	public List<AudioClipItem> items = new List<AudioClipItem>();

	public AudioClip Find(string name)
	{
		for (int i = 0; i<items.Count; i++)
		{
			if (items[i].name == name)
				return items[i].clip;
		}
		return null;
	}

	public game.HList<AudioClip> FindAll(string name)
	{
		game.HList<AudioClip> l = new game.HList<AudioClip>();
		for (int i = 0; i<items.Count; i++)
		{
			if (items[i].name == name)
				l.Add(items[i].clip);
		}
		return l;
	}

	public AudioClip FindRandom(string name)
	{
		game.HList<AudioClip> l = FindAll(name);
		if (l.Count == 0)
			return null;
		// The integer Range excludes its upper bound, so the index stays within 0 to Count-1.
		return l[Random.Range(0, l.Count)];
	}
}
