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
}
