// The host's part, as Unity and the player's finger play it, and nothing more: it builds the scene
// the game's scripts expect (GameManager's fields filled, the prefabs it copies), plays frames
// through the engine stand-in, and delivers taps, drags and button presses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scene
{
	// Array lengths: one more than the largest index src uses; "Outfits" stands for shark1Outfits..
	// shark18Outfits, and poop, coins and outfits are the creatures' own. Arrays not listed start empty.
	static readonly string Lengths = "2 AlientabsActiveDeactive TitanstabsActiveDeactive poop coins|3 stars|"
		+ "4 EarthShoptabs pills sharkpediaTabs tabsActiveDeactive|5 AreaFullpopupSprites MusicClips|"
		+ "6 TitanLabels TitanObjects magents magentsUiSprites newPopupTitan titanCoins titanDispChange titanEggObjects titanImageobjects titansCoinlabel titansDisp titansName|"
		+ "7 IngameAudios|8 alienSharksActive|11 sharkpediaAlienObjects upgradeCoinLabel upgradeDesplabel upgradeDiamondLabel upgradeTabitems|"
		+ "12 GameStringAlien GameValueAlien aliens upgradeCoins upgradeDaimond|13 achivementDisp achivementName outfitTabsActiveDeactive|"
		+ "17 speciesTabitems|18 GameString GameValue sharkOutfitObjects sharks speciesCoinLabel speciesDiamondLabel speciesPurchasedLabel|"
		+ "25 sharkpediaEarthObjects|26 AchivementTick achivementLocks Outfits outfits|30 newPopupNaewhal|39 statNames statValues";

	// What earthClick turns on: the home world as the first screen shows it. Every other object
	// (popups, panels, the other worlds) starts hidden; objects standing for a component start shown.
	static readonly string[] Shown = { "earth", "bg1Screen", "earthCoins", "earthBottomButtons", "earthbar", "SpeciesObject", "MusicClips[1]", "cam" };

	// The prefabs the game copies. They are kept in an inactive holder, so they neither act nor are
	// found, while their copies (made at the top of the scene) are active.
	static readonly string[] Prefabs = { "sharks", "aliens", "box", "boxAnimation", "blast", "eggAnimation", "fuse", "holyNarwhalStar", "pills", "sevenDuplicate", "sevenAlienDuplicate", "thirteenDuplicate", "magents[0]", "magents[1]", "magents[2]", "alienshipobject" };

	// Components the scripts take from objects they hold as GameObject.
	static readonly Dictionary<string, Type> Carries = new Dictionary<string, Type> {
		{ "cam", typeof(AudioSource) }, { "warp", typeof(UI2DSpriteAnimation) },
		{ "alienAnimTwo", typeof(UI2DSpriteAnimation) }, { "alienAnimTwoAlien", typeof(UI2DSpriteAnimation) } };

	public static GameManager gm;
	static Transform prefabs;
	static Dictionary<UILabel, string> shownTexts = new Dictionary<UILabel, string>();

	// Builds the scene and shows the first screen: Awake, then the first frame (Start).
	public static GameManager Build()
	{
		Host.Reset();
		Transform root = new GameObject("Scene").transform;
		GameObject holder = new GameObject("Prefabs");
		holder.SetActive(false);
		prefabs = holder.transform;
		GameObject manager = new GameObject("GameManager");
		manager.SetActive(false);
		manager.transform.parent = root;
		gm = manager.AddComponent<GameManager>();
		Wire(gm, root);
		gm.myCamera.aspect = (float)Screen.width / Screen.height;
		shownTexts.Clear();
		Labels();
		manager.SetActive(true);
		Host.Frame(0.1f);
		return gm;
	}

	// Fills a component's public reference fields (the game's own classes), as the scene does.
	static void Wire(Component c, Transform parent)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (f.DeclaringType.Assembly == typeof(GameManager).Assembly && f.GetValue(c) == null)
				f.SetValue(c, Make(f.FieldType, f.Name, f.Name == "shark" || f.Name == "outfits" ? c.transform : parent));
	}

	static object Make(Type type, string name, Transform parent)
	{
		if (type == typeof(string))
			return "";
		if (type.IsArray) {
			string key = name.EndsWith("Outfits") ? "Outfits" : name;
			string group = Lengths.Split('|').FirstOrDefault(g => g.Split(' ').Skip(1).Contains(key));
			Array a = Array.CreateInstance(type.GetElementType(), group == null ? 0 : int.Parse(group.Split(' ')[0]));
			for (int i = 0; i < a.Length; i++)
				a.SetValue(Make(type.GetElementType(), name + "[" + i + "]", parent), i);
			return a;
		}
		if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) {
			if (name == "sharkparent")
				return parent.GetChild(0).gameObject;
			GameObject go = new GameObject(name);
			bool prefab = Prefabs.Contains(name) || Prefabs.Contains(name.Split('[')[0]);
			go.transform.parent = prefab ? prefabs : parent;
			go.SetActive(prefab || type != typeof(GameObject) || Shown.Contains(name) || name == "shark");
			if (Carries.ContainsKey(name))
				go.AddComponent(Carries[name]);
			if (name == "alienShip" || name == "alienShipAlien") {
				go.tag = "alienship";
				go.AddComponent<BoxCollider>().size = new Vector3(200, 200, 1);
			}
			if (prefab)
				Prefab(go, name);
			return type == typeof(GameObject) ? go : type == typeof(Transform) ? go.transform : (object)go.AddComponent(type);
		}
		if (typeof(UnityEngine.Object).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
			return Activator.CreateInstance(type);
		return null;
	}

	// A prefab carries what the code expects of its copies.
	static void Prefab(GameObject go, string name)
	{
		if (name.StartsWith("sharks[") || name.StartsWith("aliens[")) {
			bool alien = name.StartsWith("aliens");
			int n = int.Parse(name.Split('[', ']')[1]) + 1;
			// Child 0 is the creature: it swims, is dragged, merges and trades; the drops are its siblings.
			GameObject body = new GameObject("body");
			body.transform.parent = go.transform;
			body.AddComponent<BoxCollider>().size = new Vector3(100, 100, 1);
			foreach (string c in new[] { (alien ? "Alien" : "Shark") + n, (alien ? "AlienPoop" : "SharkPoop") + n, "Shark1Movement", "SharkTriggerAlien", alien ? "AlienTriggerAlien" : "" }) {
				Type t = Type.GetType(c + ", Game");
				if (t != null)
					Wire(body.AddComponent(t), go.transform);
			}
		}
		if (name == "box") {
			// A crate lies in front of the creatures, so a tap on it reaches it.
			go.tag = "box";
			BoxCollider c = go.AddComponent<BoxCollider>();
			c.size = new Vector3(100, 100, 1);
			c.center = new Vector3(0, 0, -1);
			go.AddComponent<BoxMovement>();
		}
		if (name == "eggAnimation")
			go.AddComponent<EggHatch>();
	}

	// Plays frames of 0.1 s.
	public static void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * 10); i++)
			Host.Frame(0.1f);
	}

	// The first object shown with that name, one the finger can touch (a collider) if there is one.
	public static GameObject Find(string name, GameObject other = null)
	{
		GameObject[] found = ((GameObject[])Resources.FindObjectsOfTypeAll(typeof(GameObject))).Where(g => g.name == name && g.activeInHierarchy && g != other).ToArray();
		return found.FirstOrDefault(g => g.GetComponent<Collider>() != null) ?? found.FirstOrDefault();
	}

	// A finger press and release on the object; a creature's button then gets the click.
	public static void Tap(GameObject o)
	{
		Vector3 p = o.transform.position;
		Host.SetPointer(p, true);
		Host.Frame(0.1f);
		Host.SetPointer(p, false);
		Host.Frame(0.1f);
		foreach (Component c in o.GetComponents<Component>())
			(c.GetType().GetMethod("sharkClick") ?? c.GetType().GetMethod("sharkAlienClick"))?.Invoke(c, null);
	}

	// Presses on a, moves it onto b over a few frames, releases there.
	public static void Drag(GameObject a, GameObject b)
	{
		Vector3 from = a.transform.position;
		Host.SetPointer(from, true);
		Host.Frame(0.1f);
		for (int i = 1; i <= 4; i++) {
			Host.SetPointer(Vector3.Lerp(from, b.transform.position, i / 4f), true);
			Host.Frame(0.1f);
		}
		Host.SetPointer(b.transform.position, false);
		Host.Frame(0.1f);
		Host.Frame(0.1f);
	}

	// A UI button: a GameManager method, or "Class.Method" on the first shown object carrying Class.
	public static bool Click(string handler)
	{
		string[] p = handler.Split('.');
		object target = p.Length == 1 ? gm : Type.GetType(p[0] + ", Game") is Type t ? UnityEngine.Object.FindObjectOfType(t) : null;
		MethodInfo m = target?.GetType().GetMethod(p[p.Length - 1], Type.EmptyTypes);
		m?.Invoke(target, null);
		return m != null;
	}

	// A saved value, whichever kind it was saved as.
	public static string Prefs(string key)
	{
		string s = PlayerPrefs.GetString(key);
		return s != "" ? s : PlayerPrefs.GetInt(key) != 0 ? PlayerPrefs.GetInt(key).ToString() : PlayerPrefs.GetFloat(key).ToString();
	}

	// Coins, diamonds, emeralds, suns, coins per second, and the labels changed since the last call.
	public static string Show()
	{
		string s = "coins " + Prefs("gameCoins") + ", diamonds " + Prefs("gameDaimond") + ", emeralds " + Prefs("gameRubies")
			+ ", suns " + Prefs("totalsuns") + ", coins/s " + Prefs("gamePerSecondValue");
		foreach (UILabel l in Labels().Where(l => shownTexts[l] != l.text))
			s += "; " + l.name + " \"" + (shownTexts[l] = l.text) + "\"";
		return s;
	}

	// GameManager's labels, each remembered with the text it had when first seen.
	static List<UILabel> Labels()
	{
		List<UILabel> labels = new List<UILabel>();
		foreach (FieldInfo f in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			object v = f.GetValue(gm);
			labels.AddRange(v is UILabel l ? new[] { l } : v is UILabel[] a ? a : new UILabel[0]);
		}
		foreach (UILabel l in labels)
			if (!shownTexts.ContainsKey(l))
				shownTexts[l] = l.text;
		return labels;
	}
}
