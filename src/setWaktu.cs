using UnityEngine;

public class setWaktu : MonoBehaviour 
{
	float init;
	string texttime;
	public int  CountMinutes;      // Set this as the count down
	public int  CountSeconds;      // Set this as the count down
	int  resetseconds;         // This is used to convert the count down into a minutes and seconds display
	int  minutes;
	int  seconds;
	public GameObject popup, popupGO;
	public GameManager GameMan;
	public int scoreMax;
	public int level;
	int lev;
	public AdmobVNTIS_Interstitial interstitial;
	public int statusIklan;
	
	// Use this for initialization
	void Awake()
	{
		Time.timeScale = 1;
		init = Time.time;
        popup.active = false;
		
		statusIklan = 0;
        // Folds minutes into seconds once, e.g. 1 min 30 s becomes 90; running Awake again would
        // add the minutes twice.
        CountSeconds += CountMinutes * 60;
		
		// Throws in Awake if no object with this exact name and component exists in the scene.
		interstitial = GameObject.Find("AdmobVNTISInterstitialObject").GetComponent<AdmobVNTIS_Interstitial>();
	}
	
	void OnGUI() //When using the GUI for something, OnGUI() is best to use
	{
		float change; // A temporary float to hold the current time left
		change = Time.time - init; // Update the change variable
		// Casting truncates toward zero, so 89.6 seconds left displays as 1:29.
		resetseconds = (int)(CountSeconds - change); // Find out seconds only, convert it to an int
		seconds = resetseconds % 60;                
		minutes = resetseconds / 60; // Convert seconds to minutes and seconds
		if (popup.active)
			texttime = string.Format("{0}:{1:00}", 0, 0); // Parse the count down from the string.format() function
		else
			texttime = string.Format("{0}:{1:00}", minutes, seconds); // Parse the count down from the string.format() function
		GetComponent<GUIText>().text = texttime;		
		// Stays true on every GUI call after time runs out, so the popups and save repeat;
		// statusIklan keeps the ad to one showing.
		if(seconds <= 0 && minutes <= 0)
		{
			if(GameManager.score >= scoreMax)
			{
				popup.active = true;
				// Pausing with timeScale 0 persists across scene loads until the next level's Awake
				// sets it back.
				Time.timeScale = 0;
				
				// Unlocks the level named by the level field, e.g. 3 writes savedlevel3 = 1, read
				// by aturMenu.
				PlayerPrefs.SetInt("savedlevel"+level, 1);
				if(statusIklan == 0)
				{
					interstitial.showInterstitialImmediately();
					statusIklan = 1;
				}
			}
			else
			{
				popupGO.active = true;
				Time.timeScale = 0;
				
				if(statusIklan == 0)
				{
					interstitial.showInterstitialImmediately();
					statusIklan = 1;
				}
			}			
		}
	}
}
