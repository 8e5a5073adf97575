/*
 * Checks the on-screen controls: pause, continue and exit buttons, speed buttons, camera toggles,
 * touch input and the layouts that place GUITexture buttons from the screen size. Buttons start
 * with their GUITexture disabled, so a test can see a script show them. Clicks go through
 * Engine.Release and Engine.Press, which send the mouse messages without running a frame; layouts
 * are read back from pixelInset after one frame at 800 × 600.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ControlTests : GameTest {
	static Rect Inset(GameObject g) { return g.GetComponent<GUITexture>().pixelInset; }

	static GameObject Button<T>(string name) where T : MonoBehaviour, new() {
		GameObject g = Make(name);
		g.AddComponent<GUITexture>().enabled = false;
		g.AddComponent<T>();
		return g;
	}

	[Fact]
	public void PauseStopsTimeContinueRunsItAndExitLeaves() {
		GameObject go = Button<devam>("devam"), exit = Button<cikis>("cikis"), stop = Button<pause>("pause");
		stop.GetComponent<pause>().devam = go;
		stop.GetComponent<pause>().cikis = exit;
		go.GetComponent<devam>().a = go;
		go.GetComponent<devam>().cikis = exit;
		GameObject corner = Button<pausedondurme>("corner");
		Engine.Frame(0.02f);
		// (740, 10) leaves 10 pixels to the right edge: 800 − 50 − 10.
		Assert.Equal(new Rect(740, 10, 50, 25), Inset(corner));
		Engine.Release(stop, new Vector2());
		Assert.Equal(0, Time.timeScale);
		Assert.True(go.GetComponent<GUITexture>().enabled && exit.GetComponent<GUITexture>().enabled);
		Engine.Release(go, new Vector2());
		Assert.Equal(1, Time.timeScale);
		Assert.False(go.GetComponent<GUITexture>().enabled || exit.GetComponent<GUITexture>().enabled);
		Engine.Release(stop, new Vector2());
		// Exit acts on press: the time scale is back to 1 at once, while the chapter-select level
		// loads only at the end of the next frame.
		Engine.Press(exit);
		Assert.Equal(1, Time.timeScale);
		Engine.Frame(0.02f);
		Assert.Equal("chapterselect", Application.loadedLevelName);
	}

	[Fact]
	public void SpeedButtonSetsItsTimeScaleOnRelease() {
		GameObject fast = Button<SpeedButton>("fast");
		fast.GetComponent<SpeedButton>().hizdegeri = 2;
		Engine.Frame(0.02f);
		Assert.Equal(new Rect(0, 0, 60, 60), Inset(fast));
		// The release sets the time scale to the button's own value, 2, with no frame run.
		Engine.Release(fast, new Vector2());
		Assert.Equal(2, Time.timeScale);
	}

	[Fact]
	public void CameraButtonsToggleAndTurnOff() {
		GameObject view = Make("view");
		Camera camera = view.AddComponent<Camera>();
		view.AddComponent<kamerasec>();
		Camera first = Make("first").AddComponent<Camera>();
		GameObject off = Make("off");
		off.AddComponent<kamerasec2>().cam1 = first;
		Engine.Frame(0.02f);
		// Starting the view's script is expected to turn its own camera off; each release then
		// flips it.
		Assert.False(camera.enabled);
		Engine.Release(view, new Vector2());
		Assert.True(camera.enabled);
		Engine.Release(view, new Vector2());
		Assert.False(camera.enabled);
		Engine.Release(off, new Vector2());
		Assert.False(first.enabled);
	}

	[Fact]
	public void TouchSendsDownUpAndDragOnlyWhileOverTheSameObject() {
		GameObject eye = Make("eye");
		// The eye sits at z −10 looking along +z, so a touch at (x, y) casts a ray from (x, y,
		// −10) that hits the unit collider centred there.
		eye.transform.position = new Vector3(0, 0, -10);
		eye.AddComponent<Camera>();
		eye.AddComponent<dokunma>();
		GameObject target = Make("target", 100, 100);
		target.AddComponent<Collider>();
		List<string> got = target.AddComponent<Probe>().got;
		Make("other", 300, 100).AddComponent<Collider>();
		foreach (TouchPhase phase in new[] { TouchPhase.Began, TouchPhase.Moved, TouchPhase.Stationary, TouchPhase.Ended, TouchPhase.Moved }) {
			// Each frame gets one touch, cleared at its end: Began, Moved and Ended over the
			// target, Stationary over the other object; the Stationary elsewhere and the Moved
			// after Ended are expected to send nothing, leaving down, drag, up.
			Input.touches = new[] { new Touch { phase = phase, position = new Vector2(phase == TouchPhase.Stationary ? 300 : 100, 100) } };
			Engine.Frame(0.02f);
		}
		Assert.Equal(new[] { "down", "drag", "up" }, got);
	}

	[Fact]
	public void ButtonLayoutsFollowTheScreen() {
		GameObject text = Button<TextLayout>("text"), corner = Button<TopRightLayout>("corner"), full = Button<loading1>("full");
		GameObject exit = Button<cikis>("cikis"), go = Button<devam>("devam"), stop = Button<pause>("pause");
		GameObject back = Button<backmanu>("back"), square = Button<misionselectboyut>("square");
		swaptexture.texture1 = new Texture2D();
		Engine.Frame(0.02f);
		// (635, 5, 160, 80) leaves 5 pixels to the right edge: 800 − 160 − 5.
		Assert.Equal(new Rect(0, 0, 133, 400), Inset(text));
		Assert.Equal(new Rect(635, 5, 160, 80), Inset(corner));
		Assert.Equal(new Rect(0, 0, 800, 600), Inset(full));
		Assert.Equal(new Rect(325, 240, 150, 75), Inset(exit));
		Assert.Equal(new Rect(325, 350, 150, 75), Inset(go));
		Assert.Equal(new Rect(635, 5, 160, 80), Inset(stop));
		Assert.Equal(new Rect(595, 70, 200, 75), Inset(back));
		Assert.Equal(new Rect(0, 0, 160, 160), Inset(square));
		// A frame with these scripts is expected to clear the static texture1.
		Assert.Null(swaptexture.texture1);
	}

	[Fact]
	public void SwapTextureLaysOutBothSlotsAndSwapsItsImage() {
		GameObject first = Button<swaptexture>("first"), second = Button<swaptexture>("second");
		first.GetComponent<swaptexture>().yer = 1;
		second.GetComponent<swaptexture>().yer = 2;
		Engine.Frame(0.02f);
		Assert.Equal(new Rect(3, 60, 133, 80), Inset(first));
		Assert.Equal(new Rect(3, 165, 133, 80), Inset(second));
		// SetResolution changes the screen size at once here, so the next frame lays out for 600 ×
		// 800; each slot's y is expected to grow by 20, the gap between them staying 105.
		Screen.SetResolution(600, 800, false);
		Engine.Frame(0.02f);
		Assert.Equal(new Rect(3, 80, 133, 80), Inset(first));
		Assert.Equal(new Rect(3, 185, 133, 80), Inset(second));
		swaptexture.texture1 = new Texture2D();
		swaptexture.texture2 = new Texture2D();
		// Pressing swaps in texture2; the mouse leaving puts texture1 back.
		Engine.Press(first);
		Assert.Same(swaptexture.texture2, first.GetComponent<GUITexture>().texture);
		first.SendMessage("OnMouseExit");
		Assert.Same(swaptexture.texture1, first.GetComponent<GUITexture>().texture);
	}
}
