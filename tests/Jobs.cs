/*
 * Runs the example on scripted console input, captures everything it prints and checks that
 * expected fragments appear in order. Run redirects Console input and output and then calls Main,
 * which reads until the input ends. InOrder searches the captured text for each fragment in turn.
 * The tests share the static scene, Time.time and the loaded level, so each Run begins in whatever
 * state the previous test left.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the tests share the static scene.
public class Jobs {

	static StringWriter output;

	static void Run(string input) {
		output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Example.Main();
	}

	static void InOrder(params string[] parts) {
		int at = 0;
		foreach(string part in parts) {
			// Each search starts at the previous match's start, not its end, so a fragment given
			// twice can match the same occurrence.
			at = output.ToString().IndexOf(part, at);
			Assert.True(at >= 0, part);
		}
	}

	[Fact]
	public void MenuButtonsLoadLevels() {
		Run("OnMouseDown Level3\nOnMouseUp Level3\nOnMouseUp Back\nOnMouseUp Level10\n");
		InOrder("menu at 0,0 800x600 StretchToFill", " button Name = Level3 Down ", "loading Level3", "loading Menu", "loading Level10");
		new GameObject("Level5").AddComponent<EasyButton>().gameObject.SendMessage("OnMouseUp");
		Assert.DoesNotContain("loading Level5", output.ToString());
	}

	[Fact]
	public void BackButton() {
		Run("OnMouseUp Level1\nOnMouseEnter Back\nOnMouseExit Back\nOnMouseUp Back\n");
		InOrder("Back: RGBA(1, 0, 0, 1)", "Back: RGBA(1, 1, 1, 1)", "loading Menu", "menu at");
	}

	[Fact]
	public void Timer() {
		Run("OnMouseUp Level1\nwait 2\nTimerStart Timer\nwait 125.678\nwait 3600\n");
		InOrder("Seconds: 125.678\nTime: 02:05:67", "Seconds: 3725.678\nTime: 02:05:67");
	}

	[Fact]
	public void LoadingTexture() {
		Run("Load 3\nLoad Menu\n");
		InOrder("loading Level3", "texture loading", "loading Menu", "texture loading");
		// Three pieces after splitting means the word texture occurs exactly twice in the output.
		Assert.Equal(3, output.ToString().Split("texture").Length);
		UnityEngine.Object.Destroy(GameObject.Find("Loading"));
		LoadingScreen.Load("Level2");
		Assert.EndsWith("Error: Loading Screen is not existing in scene.\n", output.ToString());
	}

	[Fact]
	public void SpriteTapsAndClicks() {
		Run("OnMouseUp Level1\nOnMouseDown Ghost\nOnMouseDown Sprite\nOnMouseUp Sprite\n");
		InOrder("Error: No object Ghost", "Clicked", "Tapped");
	}
}
