// Stand-in for the Unity 4 engine's API (UnityEngine), which is not on these machines: only the
// members the game's scripts and the host call, doing the plain work the scripts rely on. The
// engine's loop is stubs/Engine.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

public class Object {
	internal bool dead;
	string ownName;
	public virtual string name { get { return ownName; } set { ownName = value; } }
	internal virtual bool alive { get { return !dead; } }

	// As in the engine, a destroyed object compares equal to null.
	public static bool operator ==(Object a, Object b) {
		bool aNull = a is null || !a.alive, bNull = b is null || !b.alive;
		return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
	}
	public static bool operator !=(Object a, Object b) { return !(a == b); }

	// Copies the original's object, each component copied, into the scene as NAME(Clone); returns
	// the clone, or its component matching the original.
	public static Object Instantiate(Object original) {
		GameObject source = original as GameObject ?? ((Component)original).gameObject;
		GameObject copy = new GameObject(source.name + "(Clone)");
		copy.transform.position = source.transform.position;
		foreach (Component c in source.components.Skip(1)) copy.Attach(c.CopyTo(copy));
		return original is Component ? copy.components[source.components.IndexOf((Component)original)] : copy;
	}
	/// <summary>
	/// Ignores the rotation, unlike Unity, which gives the clone that rotation.
	/// </summary>
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		Object copy = Instantiate(original);
		(copy as GameObject ?? ((Component)copy).gameObject).transform.position = position;
		return copy;
	}
	// Takes effect at the end of the frame.
	public static void Destroy(Object o) {
		if (!(o is null)) Engine.destroyed.Add(o);
	}
	public static Object[] FindObjectsOfType(Type type) {
		Component[] found = Engine.Live<Component>().Where(type.IsInstanceOfType).ToArray();
		Array result = Array.CreateInstance(type, found.Length);
		Array.Copy(found, result, found.Length);
		return (Object[])result;
	}
}

public class GameObject : Object {
	internal List<Component> components = new List<Component>();
	public Transform transform;
	public bool activeSelf { get; private set; }

	// A prefab stays out of the scene: no messages, not found; Instantiate copies it into it.
	public GameObject(string name = "New Game Object", bool prefab = false) {
		this.name = name;
		activeSelf = true;
		transform = AddComponent<Transform>();
		if (!prefab) Engine.scene.Add(this);
	}
	public T AddComponent<T>() where T : Component, new() { return (T)Attach(new T()); }
	internal Component Attach(Component c) {
		c.gameObject = this;
		components.Add(c);
		return c;
	}
	public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(c => !c.dead); }
	public Collider collider { get { return GetComponent<Collider>(); } }
	public Renderer renderer { get { return GetComponent<Renderer>(); } }
	/// <summary>
	/// Only sets the flag; Unity also sends OnEnable or OnDisable to the object's scripts, which
	/// this stub never does.
	/// </summary>
	public void SetActive(bool value) { activeSelf = value; }
	public void SendMessage(string methodName, object value = null) {
		// A message no script takes is dropped silently here; Unity by default logs an error for a
		// message with no receiver.
		foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList()) Engine.Call(b, methodName, value);
	}
	public static GameObject Find(string name) { return Engine.scene.FirstOrDefault(g => g.activeSelf && g.name == name); }
}

public class Component : Object {
	public GameObject gameObject;
	public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
	internal override bool alive { get { return !dead && gameObject.alive; } }
	internal Component CopyTo(GameObject owner) {
		Component c = (Component)MemberwiseClone();
		c.gameObject = owner;
		return c;
	}
	public Transform transform { get { return gameObject.transform; } }
	public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	// The stand-in has no hierarchy: the object itself is searched.
	public T GetComponentInChildren<T>() where T : Component { return gameObject.GetComponent<T>(); }
	public AudioSource audio { get { return GetComponent<AudioSource>(); } }
	public Camera camera { get { return GetComponent<Camera>(); } }
	public Collider collider { get { return GetComponent<Collider>(); } }
	public Renderer renderer { get { return GetComponent<Renderer>(); } }
	public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
}

public class Transform : Component {
	public Vector3 position;
	// Rotation is not modelled.
	public void LookAt(Transform target) { }
}
public class Behaviour : Component { public bool enabled = true; }
public class MonoBehaviour : Behaviour { }

// One orthographic mapping: screen x,y = world x,y, looking along +z.
public class Camera : Behaviour {
	/// <summary>
	/// Takes the first enabled camera found; Unity's Camera.main is the first enabled camera tagged
	/// MainCamera, and this stub has no tags.
	/// </summary>
	public static Camera main { get { return Engine.Live<Camera>().FirstOrDefault(c => c.enabled); } }
	public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
	public Ray ScreenPointToRay(Vector3 position) {
		return new Ray { origin = new Vector3(position.x, position.y, transform.position.z), direction = new Vector3(0, 0, 1) };
	}
}
public class Collider : Behaviour {
	public Vector3 size = new Vector3(1, 1, 1);
	public Bounds bounds { get { return new Bounds { center = transform.position, size = size }; } }
}
public class Renderer : Behaviour { public Material material = new Material(); }
public class Material : Object {
	public Color color;
	public Texture2D mainTexture;
}
public class GUITexture : Behaviour {
	public Rect pixelInset;
	public Texture2D texture;
}
public class TextMesh : Component { public string text; }
public class AudioSource : Behaviour {
	public AudioClip clip;
	public int plays;
	public AudioClip lastPlayed;
	/// <summary>
	/// Plays no sound: Play and PlayOneShot only count the play and keep the clip, unlike Unity.
	/// </summary>
	public void Play() { PlayOneShot(clip, 1); }
	public void PlayOneShot(AudioClip sound, float volume) {
		plays++;
		lastPlayed = sound;
	}
}
public class NavMeshAgent : Behaviour {
	public float speed = 3.5f;
	internal bool hasPath;
	Vector3 target;
	/// <summary>
	/// Setting a destination only stores it; Unity plans a path over the navigation mesh, while
	/// Engine.Frame here moves the agent straight toward it.
	/// </summary>
	public Vector3 destination { get { return target; } set { target = value; hasPath = true; } }
}
public class Light : Behaviour { }
public class AudioClip : Object { }
public class Texture2D : Object { }
public class Font : Object { }

public struct Vector3 {
	public float x, y, z;
	public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
	public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
	public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
	// Returns exactly the target once the step covers the gap.
	public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
		float gap = Distance(current, target);
		return gap <= maxDistanceDelta || gap == 0 ? target : current + (target - current) * (maxDistanceDelta / gap);
	}
}
public struct Vector2 {
	public float x, y;
	public Vector2(float x, float y) { this.x = x; this.y = y; }
	public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y); }
	public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
}
public struct Quaternion { public static Quaternion identity { get { return new Quaternion(); } } }
public struct Rect {
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
}
public struct Bounds {
	public Vector3 center, size;
	public Vector3 min { get { return center - size * 0.5f; } }
	public Vector3 max { get { return center + size * 0.5f; } }
	public bool Intersects(Bounds b) {
		return min.x <= b.max.x && b.min.x <= max.x && min.y <= b.max.y && b.min.y <= max.y && min.z <= b.max.z && b.min.z <= max.z;
	}
}
public struct Ray { public Vector3 origin, direction; }
public struct RaycastHit { public Transform transform; }
public struct Color {
	public float r, g, b, a;
	public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
	public static Color red { get { return new Color(1, 0, 0); } }
	public static Color green { get { return new Color(0, 1, 0); } }
	public static Color white { get { return new Color(1, 1, 1); } }
}
public struct Touch {
	public TouchPhase phase;
	public Vector2 position;
}
public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
public enum FontStyle { Normal, Bold }
public enum TextAnchor { MiddleCenter }
public enum EventType { MouseUp, Repaint }

public static class Mathf {
	public static float Max(float a, float b) { return Math.Max(a, b); }
}
public static class Physics {
	// Hits the nearest enabled collider whose bounds the ray (along +z) passes.
	public static bool Raycast(Ray ray, out RaycastHit hit) {
		Collider nearest = null;
		foreach (Collider c in Engine.Live<Collider>()) {
			Bounds b = c.bounds;
			if (c.enabled && ray.origin.x >= b.min.x && ray.origin.x <= b.max.x && ray.origin.y >= b.min.y && ray.origin.y <= b.max.y
				&& b.max.z >= ray.origin.z && (nearest is null || b.min.z < nearest.bounds.min.z)) nearest = c;
		}
		hit = new RaycastHit { transform = nearest is null ? null : nearest.transform };
		return !(nearest is null);
	}
}
public static class Screen {
	public static int width = 800, height = 600;
	public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
}
public static class Time {
	public static float deltaTime;
	public static float timeScale = 1;
}
public static class PlayerPrefs {
	/// <summary>
	/// Values stay in memory only, unlike Unity, which keeps them between runs.
	/// </summary>
	internal static Dictionary<string, int> ints = new Dictionary<string, int>();
	public static int GetInt(string key) { int value; return ints.TryGetValue(key, out value) ? value : 0; }
	public static void SetInt(string key, int value) { ints[key] = value; }
}
public static class Debug {
	public static void Log(object message) { Console.WriteLine(message); }
}
// The level asked for is loaded at the end of the frame; there are no scene files, the host builds
// what a scene holds.
public static class Application {
	public static string loadedLevelName;
	public static int loadedLevel = -1;
	public static bool hasQuit;
	internal static string nextName;
	internal static int nextIndex = -1;
	internal static bool loading;
	public static void LoadLevel(string name) { nextName = name; nextIndex = -1; loading = true; }
	public static void LoadLevel(int index) { nextName = null; nextIndex = index; loading = true; }
	/// <summary>
	/// Only sets hasQuit; Unity closes the player.
	/// </summary>
	public static void Quit() { hasQuit = true; }
}
public static class Input {
	public static Touch[] touches = new Touch[0];
	public static int touchCount { get { return touches.Length; } }
}
public class Event {
	public static Event current = new Event();
	public EventType type = EventType.Repaint;
	public Vector2 mousePosition;
}
public class GUIStyle {
	public int fontSize;
	public TextAnchor alignment;
}
public class GUISkin { public GUIStyle box = new GUIStyle(); }
public static class GUI {
	public static int depth;
	public static Color color, contentColor;
	public static GUISkin skin = new GUISkin();
	/// <summary>
	/// Draws nothing and only records the text in Engine.boxes, unlike Unity, which draws the box.
	/// </summary>
	public static void Box(Rect position, string text) { Engine.boxes.Add(text); }
}
}
