// Stand-in for the NGUI UI toolkit, written for this project: only the members the game's scripts use.
using UnityEngine;

// A text label: holds its text and colour.
public class UILabel : MonoBehaviour
{
	public string text = "";
	public Color color = new Color(1f, 1f, 1f);
}

// A sprite animation that does not loop: it plays for `duration` seconds (its frames over its
// frame rate), then stops. Frames are not drawn.
public class UI2DSpriteAnimation : MonoBehaviour
{
	public float duration = 1f;
	float left;
	public bool isPlaying { get { return left > 0f; } }
	public void Play () { left = duration; }
	public void Pause () { left = 0f; }
	void Update () { left -= Time.deltaTime; }
}

// Scales transform.localScale from `from` to `to` over `duration` seconds of scaled time.
public class TweenScale : MonoBehaviour
{
	public Vector3 from = new Vector3(1f, 1f, 1f);
	public Vector3 to = new Vector3(1f, 1f, 1f);
	public float duration = 1f;
	float elapsed;

	void Update ()
	{
		elapsed += Time.deltaTime;
		float f = duration > 0f ? System.Math.Min(1f, elapsed / duration) : 1f;
		transform.localScale = new Vector3(from.x + (to.x - from.x) * f, from.y + (to.y - from.y) * f, from.z + (to.z - from.z) * f);
	}
}
