// Stand-in for Unity's placeholder media and physics: Animation plays named clips of a fixed
// length, AudioSource and ParticleSystem keep their state, and the bodies and colliders hold their
// fields (the host delivers contacts; Host moves 2D bodies by their velocity).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A blank clip named after what it stands for.</summary>
	public class AudioClip : Object
	{
		public float length = 1f;

		public static AudioClip Create(string name) => new AudioClip { name = name };
	}

	public static class AudioListener
	{
		public static bool pause { get; set; }
	}

	public class AudioSource : Behaviour
	{
		AudioClip current;
		bool playing;
		float end;

		public bool loop;
		public bool mute;

		/// <summary>Changing the clip stops what was playing.</summary>
		public AudioClip clip
		{
			get => current;
			set
			{
				if (value != current) playing = false;
				current = value;
			}
		}

		public bool isPlaying => playing && current != null && (loop || Time.realtimeSinceStartup < end);

		public void Play()
		{
			playing = current != null;
			end = Time.realtimeSinceStartup + (current?.length ?? 0f);
		}

		public void Stop() => playing = false;
	}

	public class Animation : Behaviour
	{
		/// <summary>Every placeholder clip lasts this long.</summary>
		public const float ClipLength = 1f;

		string playing;
		float end;
		readonly Queue<string> queued = new Queue<string>();

		/// <summary>The clip Play() plays; by default the object's own name.</summary>
		public string clipName;

		void Settle()
		{
			while (playing != null && Time.time >= end)
			{
				if (queued.Count == 0)
				{
					playing = null;
					return;
				}
				float start = end;
				playing = queued.Dequeue();
				end = start + ClipLength;
			}
		}

		public bool isPlaying
		{
			get
			{
				Settle();
				return playing != null;
			}
		}

		public bool IsPlaying(string name)
		{
			Settle();
			return playing == name;
		}

		public bool Play() => Play(clipName ?? name);

		public bool Play(string animation)
		{
			queued.Clear();
			playing = animation;
			end = Time.time + ClipLength;
			return true;
		}

		public void CrossFade(string animation) => Play(animation);

		public void CrossFade(string animation, float fadeLength) => Play(animation);

		public void CrossFadeQueued(string animation, float fadeLength) => CrossFadeQueued(animation, fadeLength, QueueMode.CompleteOthers);

		public void CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
		{
			if (queue == QueueMode.PlayNow || !isPlaying) Play(animation);
			else queued.Enqueue(animation);
		}

		public void Stop()
		{
			queued.Clear();
			playing = null;
		}

		/// <summary>Back to the start of the clip that plays.</summary>
		public void Rewind()
		{
			if (playing != null) end = Time.time + ClipLength;
		}

		public void Sample() { }
	}

	public class ParticleSystem : Component
	{
		bool playing;

		public Color startColor = Color.white;

		public void Play() => playing = true;

		public void Stop() => playing = false;

		public bool IsAlive() => playing;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic;
		public Vector2 velocity;
		public float angularVelocity;

		/// <summary>The body's world position, which is its transform's.</summary>
		public Vector2 position
		{
			get => transform.position;
			set => transform.position = new Vector3(value.x, value.y, transform.position.z);
		}

		float angle;

		/// <summary>The angle in degrees, not wrapped, turning the transform with it.</summary>
		public float rotation
		{
			get => angle;
			set
			{
				angle = value;
				transform.localEulerAngles = new Vector3(0, 0, value);
			}
		}
	}

	public class Collider : Behaviour
	{
		public bool isTrigger;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class Collision2D
	{
		public Collision2D(Collider2D other)
		{
			collider = other;
		}

		public Collider2D collider { get; }
		public GameObject gameObject => collider.gameObject;
	}
}
