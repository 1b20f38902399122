/*
 * Reads commands from standard input until Application.quit is set or input ends, then prints
 * "quit". "Escape" becomes a key press for the next frame, and any other nonempty line is sent as
 * a message to the guide's components. After each line the guide plays a one-second frame and the
 * names of its active children are printed.
 */
using System;
using System.Linq;
using UnityEngine;

// Unity's part: builds the guide as its scene would and plays a one-second frame per input line.
public static class Program
{
	public static void Main()
	{
		// Time and Application are static, so they are reset here for Main to be run again in the
		// same process.
		Time.time = 0;
		Application.quit = false;
		var guide = new GameObject("guide");
		guide.AddComponent<SetParts>();
		guide.AddComponent<AdmobAd>();
		guide.AddComponent<AdmobWait>();
		// Children are added in the order main, imge0 to imge19, next, pre, which is also the
		// order active names are printed in.
		foreach (var name in Enumerable.Range(0, 20).Select(i => "imge" + i).Prepend("main").Append("next").Append("pre"))
			guide.transform.children.Add(new GameObject(name) { activeSelf = name == "main" }.transform);
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			if (line == "Escape") Input.pressed = KeyCode.Escape;
			else if (line != "") guide.GetComponent("SetParts").SendMessage(line);
			guide.PlayFrame(1);
			Console.WriteLine(string.Join(" ", guide.transform.children.Where(t => t.gameObject.activeSelf).Select(t => t.gameObject.name)));
		}
		Console.WriteLine("quit");
	}
}
