/*
 * Each frame, shows the seconds since startTime on two GUIText labels: the raw float on guitext
 * and a minutes:seconds:hundredths string on guitexts. startTime stays zero until TimerStart sets
 * it to the current time.
 */
using UnityEngine;

public class GameTimer : MonoBehaviour
{

	private float startTime;
	private float elapsedTime;
	private string StageTime;
	public GUIText guitext;
	public GUIText guitexts;

	// Use this for initialization
	void Start ()
	{
		startTime = 0;
	}
	
	void TimerStart()
	{
		startTime = Time.time;
	}
	
	void Update ()
	{
		elapsedTime = Time.time - startTime;

		StageTime = FormatTime(elapsedTime);
		guitext.text = elapsedTime.ToString();
		guitexts.text = StageTime;
	}

	string FormatTime (float time)
	{
		int minutes = ((int)time / 60) % 60;
		int seconds = (int)time % 60;
		int hundreds = (int)(time * 100); //hundredths of seconds
		hundreds = hundreds % 100;

		// So 75.437 seconds formats as 01:15:43.
		string timeString = minutes.ToString("00") + ":" + seconds.ToString("00") + ":" + hundreds.ToString("00");

		return timeString;
	}

}
