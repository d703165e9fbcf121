using UnityEngine;

/// <summary>
/// The resting crate bobs gently up and down around where it came to rest.
/// </summary>
public class Box : MonoBehaviour
{
	float baseY;
	float t;

	void Start ()
	{
		baseY = transform.localPosition.y;
	}

	void Update ()
	{
		t += Time.deltaTime;
		Vector3 pos = transform.localPosition;
		pos.y = baseY + Mathf.Sin (t * 2f) * 5f;
		transform.localPosition = pos;
	}
}
