using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The stand-in's scene and the scripts' statics are global: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene and builds what it needs, as the engine's scene would hold it.
public abstract class GameTest {
	protected GameTest() { Engine.Reset(); }

	protected static GameObject Make(string name, float x = 0, float y = 0) {
		GameObject g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0);
		return g;
	}

	protected static void Run(float seconds, float frame = 0.02f) {
		for (float t = 0; t < seconds; t += frame) Engine.Frame(frame);
	}

	// A car or tank as Spawn's prefabs hold it: health text, renderer, collider, agent.
	protected static T Enemy<T>(GameObject g) where T : MonoBehaviour, new() {
		g.AddComponent<TextMesh>();
		g.AddComponent<Renderer>();
		g.AddComponent<Collider>();
		g.AddComponent<NavMeshAgent>();
		return g.AddComponent<T>();
	}
}

// Records the mouse messages an object receives (no game script takes OnMouseDrag).
public class Probe : MonoBehaviour {
	public List<string> got = new List<string>();
	void OnMouseDown() { got.Add("down"); }
	void OnMouseUp() { got.Add("up"); }
	void OnMouseDrag() { got.Add("drag"); }
}
