using UnityEngine;
using System;

/// <summary>
/// While active, counts the seconds since "sysString" and shows the submarine popup once they
/// reach the submarine's time. A saved time found at start carries the count across a restart.
/// </summary>
public class CountDownTimer : MonoBehaviour
{
	public bool activatetimer;

	public int counterValue;

	GameManager gm;

	void Start ()
	{
		gm = (GameManager)FindObjectOfType (typeof(GameManager));
		if (PlayerPrefs.GetString ("sysString") != "" && PlayerPrefs.GetString ("sysString") != "0") {
			activatetimer = true;
		}
		InvokeRepeating ("countDown", 0, 1);
	}

	void countDown ()
	{
		if (activatetimer && gm.notifyNum > 0) {
			counterValue = (int)(DateTime.Now - DateTime.FromBinary (long.Parse (PlayerPrefs.GetString ("sysString")))).TotalSeconds;
			if (counterValue >= gm.notifyNum) {
				gm.submarinePopUp.SetActive (true);
				activatetimer = false;
			}
		}
	}
}
