// The engine's part: builds the scenes from the real scripts; a frame after each input line.
using System;
using System.Linq;
using MadLevelManager;
using UnityEngine;

public static class Example {

	public static void Main() {
		// Menu sits at index 0 and the levels follow, so Level3 has index 3.
		Application.levels = new[] { "Menu" }.Concat(MainController.LevelData).ToArray();
		// Build runs after each level change, once the old objects are destroyed, and creates the
		// new scene's objects.
		Application.onLoad = Build;
		Application.LoadLevel("Menu");
		// LoadLevel only queues Menu; this frame performs the switch, runs Build and then a frame
		// of the new scene.
		Application.Frame(0);
		string line;
		while((line = Console.ReadLine()) != null) {
			// A line is a verb and a name. "wait N" advances time by N seconds. "Load X" passes X
			// to LoadingScreen as an index if it parses as one, else as a name. Any other verb is
			// sent as a message to the object named X.
			string[] w = line.Split(' ');
			float seconds = 0;
			if(w[0] == "wait") seconds = float.Parse(w[1]);
			else if(w[0] != "Load") {
				GameObject g = GameObject.Find(w[1]);
				if(g) g.SendMessage(w[0]);
				else Debug.LogError("No object " + w[1]);
			}
			else if(int.TryParse(w[1], out int index)) LoadingScreen.Load(index);
			else LoadingScreen.Load(w[1]);
			// One frame per input line, so a load queued by the line takes effect here.
			Application.Frame(seconds);
		}
	}

	static void Build() {
		// Menu gets the loading screen, the menu page and one button per level; any other level
		// gets the timer, Back, Sprite and Barrel.
		if(Application.loadedLevelName == "Menu") {
			new GameObject("Loading").AddComponent<LoadingScreen>().texture = new Texture2D { name = "loading" };
			new GameObject("Menu").AddComponent<MenuPage>().background = new[] { new Texture2D { name = "menu" } };
			foreach(string name in MainController.LevelData) new GameObject(name).AddComponent<EasyButton>();
			return;
		}
		GameTimer timer = new GameObject("Timer").AddComponent<GameTimer>();
		timer.guitext = new GameObject("Seconds").AddComponent<GUIText>();
		timer.guitexts = new GameObject("Time").AddComponent<GUIText>();
		GameObject back = new GameObject("Back");
		back.AddComponent<Renderer>();
		back.AddComponent<ButtonScript>().LevelName = "Menu";
		GameObject sprite = new GameObject("Sprite");
		sprite.AddComponent<MadSprite>();
		sprite.AddComponent<MadLevelManagerAnimationAndroid>();
		new GameObject("Barrel").AddComponent<BarrlerHit>().explosion = new GameObject("Explosion");
	}
}
