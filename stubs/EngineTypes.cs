// Stand-in for the Unity engine's value types, settings, screen, input, preferences and the
// rendering components (blank placeholders: nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Mathf
	{
		public static int Min(int a, int b) { return Math.Min(a, b); }
		public static int Max(int a, int b) { return Math.Max(a, b); }
		public static float Min(float a, float b) { return Math.Min(a, b); }
		public static float Max(float a, float b) { return Math.Max(a, b); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }
	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Input
	{
		public static DeviceOrientation deviceOrientation;
		// Set by the host for one frame: a tap.
		public static bool mouseButtonDown;
		/// <summary>
		/// Only button 0 is ever down here; Unity also reports the right and middle buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseButtonDown; }
	}

	public static class Screen
	{
		public static int width = 1136;
		public static int height = 640;
		public static ScreenOrientation orientation;
	}

	public static class Application
	{
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static void OpenURL(string url) { Console.WriteLine("Open URL: " + url); }
		/// <summary>
		/// Returns no AsyncOperation here; the scene loads at the end of the current Engine.Frame.
		/// </summary>
		public static void LoadLevelAsync(int index) { Engine.RequestScene(index.ToString()); }
		public static void LoadLevelAsync(string name) { Engine.RequestScene(name); }
	}

	// Preferences held in memory.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out object v) ? (int)v : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static void DeleteAll() { values.Clear(); }
		/// <summary>
		/// Empty: Unity writes the preferences to disk on Save, while this stub keeps them only for
		/// the life of the process.
		/// </summary>
		public static void Save() { }
	}

	public class Texture : Object { }
	public class Sprite : Object { }

	public class Material
	{
		public Texture mainTexture;
		public Color color;
		public Vector2 mainTextureScale = new Vector2(1f, 1f);
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;
		public float orthographicSize = 5f;
	}
}

namespace UnityEngine.Advertisements
{
	public class ShowOptions { }
	public enum ShowResult { Finished, Skipped, Failed }
}
