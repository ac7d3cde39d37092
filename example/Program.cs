// Does the engine's part: builds the scene, calls Start, then runs a frame a line of input.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene {
	public static mainMenuScript menu;
	public static pauseMenuScript pause;

	public static void Build(int playersKilled) {
		// Find returns the first object with a name, so clearing first keeps objects from an
		// earlier Build from being found instead of these.
		GameObject.scene.Clear();
		new GameObject("Credits").AddComponent<Text>().enabled = false;
		GameObject start = new GameObject("Start");
		start.AddComponent<Image>();
		start.AddComponent<Button>();
		new GameObject("startText").AddComponent<Text>();
		new GameObject("KillText").AddComponent<Text>();
		// The second argument is the tag, which FindGameObjectWithTag searches by.
		new GameObject("ViewBlocker", "viewBlocker").AddComponent<MeshRenderer>().enabled = false;
		foreach (string canvas in new[] { "PauseCanvas", "GameOverCanvas", "WinCanvas" })
			new GameObject(canvas).AddComponent<Canvas>().enabled = false;
		new GameObject("Monster", "monster").AddComponent<KillPlayer>().playersKilled = playersKilled;
		menu = new GameObject("MainMenu").AddComponent<mainMenuScript>();
		pause = new GameObject("PauseMenu").AddComponent<pauseMenuScript>();
		// Start runs only after every object exists, so lookups made in Start can succeed.
		Call(menu, "Start");
		Call(pause, "Start");
	}

	// Calls a script's method as the engine does, private ones (Start, Update) too.
	static void Call(object script, string method, params object[] args) {
		script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, args);
	}

	// "Pause" presses the Pause button; another line calls a script's method, as a button would.
	public static void Frame(string line) {
		string[] words = line.Split(' ');
		// The Pause button counts as down for this one frame only; any other line clears it.
		Input.buttonDown = line == "Pause" ? line : null;
		if (Input.buttonDown == null)
			Call(typeof(mainMenuScript).GetMethod(words[0]) != null ? menu : pause, words[0], words.Length > 1 ? new object[] { int.Parse(words[1]) } : null);
		// Update runs every frame after the command, as the engine would call it.
		Call(pause, "Update");
	}

	public static bool Shown<T>(string name) where T : Behaviour => GameObject.Find(name).GetComponent<T>().enabled;

	static void Main(string[] args) {
		// The optional first argument sets the Monster's playersKilled; without it, 0.
		Build(args.Length > 0 ? int.Parse(args[0]) : 0);
		// The loop ends when input ends and ReadLine returns null.
		for (string line; (line = Console.ReadLine()) != null;) {
			Frame(line);
			Console.WriteLine($"credits={Shown<Text>("Credits")} start={Shown<Button>("Start")} viewBlocker={Shown<MeshRenderer>("ViewBlocker")}"
				+ $" pause={Shown<Canvas>("PauseCanvas")} gameOver={Shown<Canvas>("GameOverCanvas")} win={Shown<Canvas>("WinCanvas")}"
				+ $" timeScale={Time.timeScale} killText=\"{GameObject.Find("KillText").GetComponent<Text>().text}\"");
		}
	}
}
