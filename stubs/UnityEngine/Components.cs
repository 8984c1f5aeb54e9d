// Stand-in for Unity's Animator, ParticleSystem, legacy ParticleEmitter, AudioSource and AudioClip: their state runs on game time.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct AnimatorStateInfo
	{
		public float normalizedTime { get; internal set; }
	}

	// One state per layer playing a clip of stateLength seconds; parameters are stored.
	public sealed class Animator : Behaviour
	{
		[System.NonSerialized] readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		[System.NonSerialized] readonly Dictionary<int, float> layer_weights = new Dictionary<int, float>();
		[System.NonSerialized] float played;

		public bool logWarnings { get; set; } = true;
		public float stateLength { get; set; } = 1f;

		public Animator() { Engine.tickers.Add(this); }

		public void SetInteger(string name, int value) { ints[name] = value; }
		public int GetInteger(string name) { return ints.TryGetValue(name, out var v) ? v : 0; }
		public void SetLayerWeight(int layer, float weight) { layer_weights[layer] = weight; }
		public float GetLayerWeight(int layer) { return layer_weights.TryGetValue(layer, out var w) ? w : layer == 0 ? 1f : 0f; }

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer)
		{
			return new AnimatorStateInfo { normalizedTime = stateLength > 0 ? played / stateLength : 1f };
		}

		internal override void Tick(float dt)
		{
			if (enabled)
				played += dt;
		}
	}

	public sealed class ParticleSystem : Component
	{
		public float duration { get; set; } = 5f;
		public bool loop { get; set; }
		public float time { get; set; }
		public bool isPlaying { get; private set; } = true;
		public bool isEmitting { get; private set; } = true;

		public ParticleSystem() { Engine.tickers.Add(this); }

		public void Play() { isPlaying = true; isEmitting = true; }
		// Stops emitting; the particles already out play on until the duration ends.
		public void Stop() { isEmitting = false; }
		public void Clear() { if (!isEmitting) isPlaying = false; }

		internal override void Tick(float dt)
		{
			if (!isPlaying)
				return;
			time += dt;
			if (time < duration)
				return;
			if (loop && isEmitting)
				time -= duration;
			else
			{
				time = duration;
				isPlaying = false;
			}
		}
	}

	// Legacy emitter: Emit sends out maxEmission particles that live maxEnergy seconds.
	public sealed class ParticleEmitter : Component
	{
		[System.NonSerialized] readonly List<float> lives = new List<float>();

		public float maxEnergy { get; set; } = 3f;
		public int maxEmission { get; set; } = 10;
		public int particleCount { get { return lives.Count; } }

		public ParticleEmitter() { Engine.tickers.Add(this); }

		public void Emit()
		{
			for (int i = 0; i < maxEmission; i++)
				lives.Add(maxEnergy);
		}

		public void ClearParticles() { lives.Clear(); }

		internal override void Tick(float dt)
		{
			for (int i = lives.Count; i-- > 0;)
				if ((lives[i] -= dt) <= 0)
					lives.RemoveAt(i);
		}
	}

	// Placeholder sound: no samples, only a length.
	public sealed class AudioClip : Object
	{
		public float length { get; set; }
	}

	public sealed class AudioSource : Behaviour
	{
		[System.NonSerialized] float played;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public float panLevel { get; set; } = 1f;
		public bool isPlaying { get; private set; }

		public AudioSource() { Engine.tickers.Add(this); }

		public void Play() { isPlaying = clip != null; played = 0; }
		public void Stop() { isPlaying = false; }

		internal override void Tick(float dt)
		{
			if (!isPlaying || !enabled)
				return;
			played += dt;
			if (!loop && played >= clip.length)
				isPlaying = false;
		}
	}
}
