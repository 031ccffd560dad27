// Plays the engine's part: builds the scene, calls Start once, then runs one physics step a line of standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// All three scripts share this one object, so the centre of mass they change is the one
		// printed.
		var bike = new GameObject { rigidbody = new Rigidbody { centerOfMass = new Vector3 { x = 0.3f, y = 0.6f, z = -0.2f } } };
		var storage = new FPSStorage { gameObject = bike };
		// Each button is 100 by 100 from its x,y corner, and the two choices start hidden, so
		// HitTest misses them until shown; a touch at 50,450 falls in the menu box 0..100 by
		// 400..500.
		var menu = new chooseControls
		{
			GUI_menu = Button(0, 400, true),
			GUI_arrows = Button(200, 200, false),
			GUI_tilt = Button(300, 200, false),
			GUI_leanLeft = Button(0, 0, true),
			GUI_leanRight = Button(500, 0, true),
			Bike = bike
		};
		// Start and FixedUpdate run in this order.
		MonoBehaviour[] scripts = { new centerOfMass { gameObject = bike }, storage, menu };
		void Call(string name)
		{
			foreach (var script in scripts)
			{
				// NonPublic also finds private methods, and a script without the method is
				// skipped.
				script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
			}
		}
		void Print()
		{
			var center = bike.rigidbody.centerOfMass;
			Console.WriteLine($"controls={chooseControls.controls} lean={menu.GUI_leanLeft.enabled},{menu.GUI_leanRight.enabled} choices={menu.GUI_arrows.enabled},{menu.GUI_tilt.enabled} green={menu.GUI_menu.color.g},{menu.GUI_arrows.color.g},{menu.GUI_tilt.color.g} center={center.x},{center.y},{center.z} fps={storage.GetCurrentFPS()}");
		}
		Call("Start");
		Print();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Words past the last full x y phase triple are ignored, and a blank line still runs a
			// step with no touches.
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 2 && words[0] == "fps")
			{
				storage.FPSChanged(float.Parse(words[1]));
			}
			// An fps line holds no touch triple.
			Input.touches = Enumerable.Range(0, words.Length / 3).Select(i => new Touch
			{
				position = new Vector2 { x = float.Parse(words[3 * i]), y = float.Parse(words[3 * i + 1]) },
				phase = Enum.Parse<TouchPhase>(words[3 * i + 2])
			}).ToArray();
			Call("FixedUpdate");
			Print();
		}
	}

	static GUITexture Button(float x, float y, bool shown)
	{
		return new GUITexture { x = x, y = y, width = 100, height = 100, enabled = shown };
	}
}
