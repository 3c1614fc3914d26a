// Stand-in for Unity's built-in components: colliders, Rigidbody (stores what scripts set; no
// physics), Animation and AudioSource (print what they play), AudioClip, AudioListener and Camera.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class SphereCollider : Collider { }

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public bool useGravity = true;
		bool kinematic;

		// A body made kinematic stops, as in Unity.
		public bool isKinematic
		{
			get { return kinematic; }
			set
			{
				kinematic = value;
				if (value) velocity = angularVelocity = Vector3.zero;
			}
		}

		public void AddForce(Vector3 force, ForceMode mode) { velocity = velocity + force; }

		public void AddTorque(Vector3 torque, ForceMode mode) { angularVelocity = angularVelocity + torque; }

		public void Sleep() { }

		public void WakeUp() { }
	}

	public class Animation : Behaviour
	{
		public void Play() { Engine.Print(name + " plays its animation"); }

		public void Play(string animation) { Engine.Print(name + " plays " + animation); }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public AudioClip clip;

		public void Play()
		{
			Engine.Print(name + " plays sound " + (clip == null ? "(none)" : clip.name));
		}

		public void Pause() { }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 1f;
		public Rect rect = new Rect(0f, 0f, 1f, 1f);

		public float aspect { get { return (float)Screen.width / Screen.height; } }

		public static Camera main
		{
			get
			{
				foreach (GameObject g in Engine.objects)
					if (g.tag == "MainCamera" && g.activeInHierarchy && g.camera != null) return g.camera;
				return null;
			}
		}

		// Orthographic projection onto the screen, centred on the camera.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 d = position - transform.position;
			return new Vector3(Screen.width * (0.5f + d.x / (2f * orthographicSize * aspect)), Screen.height * (0.5f + d.y / (2f * orthographicSize)), d.z);
		}
	}
}
