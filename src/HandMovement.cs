using UnityEngine;

/// <summary>
/// The drag hint's hand moves back and forth sideways from where it was shown.
/// </summary>
public class HandMovement : MonoBehaviour
{
	float baseX;
	float t;

	void Start ()
	{
		baseX = transform.localPosition.x;
	}

	void Update ()
	{
		t += Time.deltaTime;
		Vector3 pos = transform.localPosition;
		pos.x = baseX + Mathf.Sin (t * 2f) * 100f;
		transform.localPosition = pos;
	}
}
