// The start: plays the host's part (what Unity and the player's finger do) and nothing more.
// dotnet run --project example -- wait 5 show tap 'box(Clone)' drag 1 1 click SpeciesClick prefs gameCoins
// The save is kept in game.prefs in the current directory ($GAME_PREFS if set); delete it to start afresh.
using System;
using Prime31;
using UnityEngine;

static class Program
{
	static void Main(string[] args)
	{
		PlayerPrefs.Load(Environment.GetEnvironmentVariable("GAME_PREFS") ?? "game.prefs");
		Scene.Build();
		int opened = 0;
		for (int i = 0; i < args.Length; i++) {
			string command = args[i];
			GameObject a, b;
			switch (command) {
			case "wait":
				Scene.Wait(float.Parse(args[++i]));
				Console.WriteLine("wait " + args[i] + ": time " + Time.time.ToString("0.0"));
				break;
			case "tap":
				a = Scene.Find(args[++i]);
				Console.WriteLine("tap " + args[i] + (a == null ? ": nothing shown by that name" : ": at " + a.transform.position));
				if (a != null)
					Scene.Tap(a);
				break;
			case "drag":
				a = Scene.Find(args[++i]);
				b = Scene.Find(args[++i], a);
				Console.WriteLine("drag " + args[i - 1] + " " + args[i] + (a == null || b == null ? ": not both shown" : ": from " + a.transform.position + " onto " + b.transform.position));
				if (a != null && b != null)
					Scene.Drag(a, b);
				break;
			case "click":
				Console.WriteLine("click " + args[++i] + (Scene.Click(args[i]) ? "" : ": no such button"));
				break;
			case "prefs":
				Console.WriteLine(args[++i] + " = " + Scene.Prefs(args[i]));
				break;
			case "show":
				Console.WriteLine(Scene.Show());
				break;
			default:
				Console.WriteLine(command + ": unknown (wait N, tap NAME, drag A B, click METHOD, prefs KEY, show)");
				break;
			}
			// The pages the game opened, each once, as a phone opens them.
			for (; opened < Application.OpenedUrls.Count; opened++)
				Console.WriteLine("page opened: " + Application.OpenedUrls[opened]);
			if (EtceteraAndroid.reviewPageOpened) {
				Console.WriteLine("page opened: the store's review page");
				EtceteraAndroid.reviewPageOpened = false;
			}
			// A phone ends the game when it asks to quit: the save is written and nothing more is played.
			if (Application.QuitRequested) {
				Console.WriteLine("the game quit");
				break;
			}
		}
		PlayerPrefs.Save();
	}
}
