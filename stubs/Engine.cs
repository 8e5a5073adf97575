// Stand-in for the Unity 4 engine's loop (no such class in the engine): the host (the example or a
// test) builds what a scene holds, then presses, releases and runs frames through this class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public static class Engine {
	internal static List<GameObject> scene = new List<GameObject>();
	internal static List<Object> destroyed = new List<Object>();
	static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
	static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
	// The text of each GUI.Box drawn in the last frame, and the scripts' exceptions.
	public static List<string> boxes = new List<string>();
	public static List<Exception> errors = new List<Exception>();

	internal static IEnumerable<T> Live<T>() where T : Component {
		return scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<T>()).Where(c => !c.dead).ToList();
	}
	static List<MonoBehaviour> Scripts() { return Live<MonoBehaviour>().Where(b => b.enabled).ToList(); }

	// Calls the script's method of that name, public or not; an exception is logged and the loop goes on.
	internal static void Call(MonoBehaviour b, string methodName, object value = null) {
		MethodInfo m = b.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (m == null || !b.alive || !b.enabled || !b.gameObject.activeSelf) return;
		try {
			m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
		} catch (TargetInvocationException e) {
			errors.Add(e.InnerException);
			Debug.Log(e.InnerException);
		}
	}

	static void Gui(EventType type, Vector2 mousePosition) {
		Event.current = new Event { type = type, mousePosition = mousePosition };
		foreach (MonoBehaviour b in Scripts()) if (started.Contains(b)) Call(b, "OnGUI");
		Event.current = new Event();
	}

	// Runs one frame of the given seconds of real time; returns true when a level was loaded at its end.
	public static bool Frame(float seconds) {
		Time.deltaTime = seconds * Time.timeScale;
		foreach (MonoBehaviour b in Scripts()) if (started.Add(b)) Call(b, "Start");
		foreach (NavMeshAgent n in Live<NavMeshAgent>()) {
			if (n.enabled && n.hasPath) n.transform.position = Vector3.MoveTowards(n.transform.position, n.destination, n.speed * Time.deltaTime);
		}
		foreach (MonoBehaviour b in Scripts()) if (started.Contains(b)) Call(b, "Update");
		List<Collider> colliders = Live<Collider>().Where(c => c.enabled).ToList();
		HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
		for (int i = 0; i < colliders.Count; i++) for (int j = i + 1; j < colliders.Count; j++) {
			Collider a = colliders[i], b = colliders[j];
			if (!a.bounds.Intersects(b.bounds)) continue;
			now.Add((a, b));
			if (touching.Contains((a, b))) continue;
			a.gameObject.SendMessage("OnTriggerEnter", b);
			b.gameObject.SendMessage("OnTriggerEnter", a);
		}
		touching = now;
		boxes.Clear();
		Gui(EventType.Repaint, new Vector2());
		foreach (Object o in destroyed) {
			o.dead = true;
			if (o is GameObject) scene.Remove((GameObject)o);
		}
		destroyed.Clear();
		Input.touches = new Touch[0];
		if (!Application.loading) return false;
		foreach (GameObject g in scene) g.dead = true;
		scene.Clear();
		Application.loading = false;
		Application.loadedLevelName = Application.nextName;
		Application.loadedLevel = Application.nextIndex;
		return true;
	}

	public static void Press(GameObject target) { target.SendMessage("OnMouseDown"); }

	// The OnMouse messages come before OnGUI's input events, as in the engine.
	public static void Release(GameObject target, Vector2 guiPoint) {
		target.SendMessage("OnMouseUp");
		Gui(EventType.MouseUp, guiPoint);
	}

	// Empties the scene and puts the engine's state back, so each test starts afresh.
	public static void Reset() {
		scene.Clear();
		destroyed.Clear();
		started.Clear();
		touching.Clear();
		boxes.Clear();
		errors.Clear();
		PlayerPrefs.ints.Clear();
		Time.timeScale = 1;
		Screen.SetResolution(800, 600, false);
		Application.loading = Application.hasQuit = false;
		Application.loadedLevelName = null;
		Application.loadedLevel = -1;
		Input.touches = new Touch[0];
	}
}
}
