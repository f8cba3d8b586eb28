// Does the host's part that Unity's player and scene files do: it names the scenes in
// build order, builds a scene from its scripts when it is loaded and runs frames on typed
// commands, one a line: wait S, press KEY, click METHOD, show NAME.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public const float Frame = 1 / 60f;
	public const float RhymeLength = 60;

	public static readonly string[] Levels = { "Home", "Aik bandar ny kholi dukaan", "HickoryDickory", "Lakri ki Kaathi", "Machli jal ki rani" };

	static readonly Type[][] Scripts = {
		new Type[0],
		new[] { typeof (Gamemanager), typeof (InGameUI), typeof (GameControllerUrdu) },
		new[] { typeof (HickoryController) },
		new[] { typeof (HorseUiControler), typeof (main_object) },
		new[] { typeof (FishUiController), typeof (GameControllerUrdu) },
	};

	// Objects that the scripts show later, so the scene has them hidden at first.
	static readonly string[] Hidden = { "PausePanel", "GameOverPanel", "GameOvrPanel", "FallingMouse", "ShockMouse", "Bulb", "IdeaMouse", "HeadphoneMouse", "CatHeadPhone", "MiceRunning", "HomeBtn", "PlayBtn", "PauseBtn" };

	public static void Main (string[] args)
	{
		Start (args.Length > 0 ? args[0] : "HickoryDickory");
		Console.WriteLine (Status ());
		string line;
		while ((line = Console.ReadLine ()) != null)
			Console.WriteLine (Run (line));
	}

	public static void Start (string scene)
	{
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Engine.levels = Levels;
		Engine.build = Build;
		Engine.Load (Array.IndexOf (Levels, scene));
		Engine.Step (Frame);
	}

	// A scene loaded at a frame's end starts on the next frame, which runs too.
	static void Step ()
	{
		var camera = Engine.objects[0];
		Engine.Step (Frame);
		if (Engine.objects[0] != camera)
			Engine.Step (Frame);
	}

	static readonly List<Component> scripts = new List<Component> ();

	static void Build (string scene)
	{
		scripts.Clear ();
		var camera = new GameObject ("Main Camera");
		camera.AddComponent<Camera> ();
		camera.transform.position = new Vector3 (0, 0, -10);
		var holder = new GameObject (scene);
		foreach (var type in Scripts[Array.IndexOf (Levels, scene)]) {
			var script = holder.AddComponent (type);
			scripts.Add (script);
			foreach (var field in type.GetFields (BindingFlags.Instance | BindingFlags.Public)) {
				if (field.FieldType == typeof (GameObject))
					field.SetValue (script, Get (field.Name) ?? Create (field.Name));
				else if (field.FieldType == typeof (AudioSource)) {
					var audio = Create (field.Name).AddComponent<AudioSource> ();
					audio.Play ();
					field.SetValue (script, audio);
				} else if (field.Name == "RhymeLength")
					field.SetValue (script, RhymeLength);
			}
		}
	}

	static GameObject Create (string name)
	{
		var o = new GameObject (name);
		o.AddComponent<SpriteRenderer> ();
		o.AddComponent<Animator> ();
		o.SetActive (!Hidden.Contains (name));
		return o;
	}

	public static GameObject Get (string name)
	{
		return Engine.objects.Find (o => o.name == name);
	}

	public static string Run (string line)
	{
		var words = line.Trim ().Split (new[] { ' ' }, 2);
		var arg = words.Length > 1 ? words[1].Trim () : "";
		float seconds;
		KeyCode key;
		switch (words[0]) {
		case "wait" when float.TryParse (arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds):
			for (int i = (int)Math.Round (seconds / Frame); i > 0; i--)
				Engine.Step (Frame);
			break;
		case "press" when Enum.TryParse (arg, out key):
			Input.held.Add (key);
			Engine.Step (Frame);
			Input.held.Remove (key);
			break;
		case "click":
			var script = scripts.FirstOrDefault (s => s.GetType ().GetMethod (arg) != null);
			if (script == null)
				return "no handler " + arg;
			// A button's handler runs within a frame, so a load it asks for happens at that frame's end.
			script.GetType ().GetMethod (arg).Invoke (script, null);
			Step ();
			break;
		case "show":
			var o = Get (arg);
			if (o == null)
				return "no object " + arg;
			return string.Format ("{0}: active {1}, position {2}, rotation {3}, animator {4}, colour {5}", arg, o.activeSelf,
				o.transform.position, o.transform.rotation, o.GetComponent<Animator> ()?.state, o.GetComponent<SpriteRenderer> ()?.color);
		default:
			return "unknown command: " + line;
		}
		return Status ();
	}

	static string Status ()
	{
		return string.Format (CultureInfo.InvariantCulture, "{0} | time {1:F2} | timeScale {2} | volume {3} | interstitials {4} | isBackPressed {5} | panels {6}",
			Levels[Application.loadedLevel], Time.time, Time.timeScale, AudioListener.volume, admob_To_call.instance.interstitials,
			StaticVariables.isBackPressed, string.Join (", ", Engine.objects.Where (o => o.name.EndsWith ("Panel") && o.activeSelf).Select (o => o.name)));
	}
}
