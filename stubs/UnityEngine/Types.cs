// Stand-in for Unity's value types and static helpers: Vector2, Vector3, Color, Rect, Time, Random,
// Mathf, Screen, Input, Touch, KeyCode, ForceMode, RuntimePlatform, SystemLanguage and the script
// attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static Vector2 zero { get { return new Vector2(0f, 0f); } }
		public static Vector2 up { get { return new Vector2(0f, 1f); } }
		public static Vector2 right { get { return new Vector2(1f, 0f); } }

		public static Vector2 operator -(Vector2 a) { return new Vector2(-a.x, -a.y); }
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		public static Vector2 operator *(float d, Vector2 a) { return new Vector2(a.x * d, a.y * d); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public Color(float r, float g, float b) : this(r, g, b, 1f) { }

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public static bool operator ==(Rect a, Rect b) { return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height; }
		public static bool operator !=(Rect a, Rect b) { return !(a == b); }
		public override bool Equals(object o) { return o is Rect && this == (Rect)o; }
		public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ width.GetHashCode() ^ height.GetHashCode(); }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		/// <summary>
		/// A seed starts a new System.Random, so a given seed gives different draws here than in
		/// Unity, whose generator is not System.Random.
		/// </summary>
		public static int seed { set { random = new System.Random(value); } }

		// From min inclusive towards max exclusive, in either order.
		public static int Range(int min, int max) { return min + Math.Sign(max - min) * random.Next(Math.Abs(max - min)); }

		/// <summary>
		/// Max is never returned here, because NextDouble stays below 1; Unity's float Range can
		/// return max.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Mathf
	{
		public static int RoundToInt(float f) { return (int)Math.Round(f); }
	}

	public static class Screen
	{
		/// <summary>
		/// Settable here and starting at 1280 by 720; in Unity both are read-only and give the real
		/// screen size.
		/// </summary>
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public struct Touch
	{
		public Vector2 position;
	}

	public enum KeyCode { Escape }

	public enum ForceMode { VelocityChange }

	public enum RuntimePlatform { IPhonePlayer, Android, WP8Player, BB10Player, WindowsWebPlayer, OSXWebPlayer, WindowsPlayer, OSXPlayer, LinuxPlayer }

	public enum SystemLanguage { English, French, Italian, Portuguese, Spanish }

	public static class Input
	{
		internal static readonly HashSet<string> held = new HashSet<string>(), up = new HashSet<string>();
		internal static readonly List<Touch> touches = new List<Touch>();

		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch(int index) { return touches[index]; }

		/// <summary>
		/// A name that is not held gives false here, while Unity throws for a key name it does not
		/// know.
		/// </summary>
		public static bool GetKey(string name) { return held.Contains(name); }

		public static bool GetKeyUp(KeyCode key) { return up.Contains(key.ToString().ToLowerInvariant()); }

		internal static void NextFrame() { up.Clear(); }

		internal static void Clear() { held.Clear(); up.Clear(); touches.Clear(); }
	}

	public class ExecuteInEditMode : Attribute { }

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent) { }
	}
}
