// The tests share the engine stand-in's one scene, so they run one at a time.
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Setup
{
	// A fresh install: an empty save, the scene built and its first frame played.
	public static GameManager Fresh()
	{
		PlayerPrefs.DeleteAll();
		return Scene.Build();
	}

	// A save from after the tutorial: a first launch seeds it, the given values are set, and the
	// game launches again.
	public static GameManager Saved(params (string key, object value)[] values)
	{
		Fresh();
		PlayerPrefs.SetInt("tutorialfinish", 1);
		PlayerPrefs.SetInt("tutorial", 1);
		foreach ((string key, object value) in values)
			if (value is int i)
				PlayerPrefs.SetInt(key, i);
			else
				PlayerPrefs.SetString(key, (string)value);
		return Scene.Build();
	}
}
