// Plays the engine's part: builds the rig and each level's objects, sends them their messages, and runs one frame per input line.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	static MenuControl menu;

	static void Send(string message, List<GameObject> objects)
	{
		// The array copy lets the walk go on when a message adds to or removes from the list, as
		// LoadLevel does with GameObject.loaded.
		foreach (GameObject g in objects.ToArray())
		{
			foreach (Component c in g.components)
			{
				// GetMethod finds only a public method of that name, so a component without one is
				// skipped, and the method is called with no arguments.
				c.GetType().GetMethod(message)?.Invoke(c, null);
			}
		}
	}

	static void Build()
	{
		int level = Application.loadedLevel;
		GameObject marker = new GameObject("Marker"), holder = new GameObject("Level");
		marker.transform.position = new Vector3(level, 1, -5);
		// Each level's component takes the marker, which sits at x equal to the level number, so
		// level 11 puts it at (11, 1, -5).
		if (level == 0)
		{
			holder.AddComponent<Transition>().Marker = marker;
		}
		else if (level == 11)
		{
			holder.AddComponent<David_Transition>().Marker = marker;
		}
		else
		{
			holder.AddComponent<HomeBase>().Marker = marker;
		}
		menu = holder.AddComponent<MenuControl>();
		menu.NextUp = 13;
		Send("Start", new List<GameObject> { marker, holder });
	}

	public static void Main()
	{
		GameObject rig = new GameObject("CardboardMain");
		Camera camera = rig.AddComponent<Camera>();
		rig.AddComponent<KeepMeAlive>();
		rig.AddComponent<Zoom_in>();
		rig.AddComponent<HideCursor>();
		rig.AddComponent<cameraViewObject>();
		Send("Awake", GameObject.loaded);
		Send("Start", GameObject.loaded);
		Time.deltaTime = 0.02f;
		Build();
		// Each line is one frame, and its first word sets that frame's input, so an empty line
		// runs a frame with no buttons and zero mouse axes.
		for (string line; (line = Console.ReadLine()) != null;)
		{
			string[] word = line.Split(' ');
			bool drag = word[0] == "drag";
			Input.down[0] = word[0] == "click";
			Input.held[0] = Input.down[0] || drag;
			Input.down[1] = word[0] == "right";
			Input.axes["Mouse X"] = drag ? float.Parse(word[1]) : 0;
			Input.axes["Mouse Y"] = drag ? float.Parse(word[2]) : 0;
			if (word[0] == "menu")
			{
				menu.Leggo();
			}
			Send("Update", GameObject.loaded);
			// The menu's holder is not kept across loads, so its absence after Update means a
			// level was loaded, and Build sets up that new level.
			if (!GameObject.loaded.Contains(menu.gameObject))
			{
				Build();
			}
			Console.WriteLine($"level {Application.loadedLevel} rig {rig.transform.position} fov {camera.fieldOfView:F1} cursor {(Cursor.visible ? "shown" : "hidden")}");
		}
	}
}
