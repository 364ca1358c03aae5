/*
 * Unlocks level-select entries: Start reads saved flags for levels 2 to 9 from PlayerPrefs and
 * hides those objects, then Update shows each one whose flag is exactly 1. lev1 is never hidden or
 * shown here. Flags are read only once, so a flag saved while this scene runs appears only after
 * Start runs again.
 */
using UnityEngine;

public class aturMenu : MonoBehaviour 
{
	public GameObject lev1;
	public GameObject lev2;
	public GameObject lev3;
	public GameObject lev4;
	public GameObject lev5;
	public GameObject lev6;
	public GameObject lev7;
	public GameObject lev8;
	public GameObject lev9;
	/// <summary>
	/// Cached copies of the saved flags; any value other than 1 keeps that level hidden.
	/// </summary>
	int selesai2;
	int selesai3;
	int selesai4;
	int selesai5;
	int selesai6;
	int selesai7;
	int selesai8;
	int selesai9;
	// Use this for initialization
	void Start () 
	{
		// A key that was never saved yields 0, so that level stays locked.
		selesai2 = PlayerPrefs.GetInt("savedlevel2");
		selesai3 = PlayerPrefs.GetInt("savedlevel3");
		selesai4 = PlayerPrefs.GetInt("savedlevel4");
		selesai5 = PlayerPrefs.GetInt("savedlevel5");
		selesai6 = PlayerPrefs.GetInt("savedlevel6");
		selesai7 = PlayerPrefs.GetInt("savedlevel7");
		selesai8 = PlayerPrefs.GetInt("savedlevel8");
		selesai9 = PlayerPrefs.GetInt("savedlevel9");
		lev2.SetActive(false);
		lev3.SetActive(false);
		lev4.SetActive(false);
		lev5.SetActive(false);
		lev6.SetActive(false);
		lev7.SetActive(false);
		lev8.SetActive(false);
		lev9.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(selesai2 == 1)
			lev2.SetActive(true);
		else
			lev2.SetActive(false);
		if(selesai3 == 1)
			lev3.SetActive(true);
		else
			lev3.SetActive(false);
		if(selesai4 == 1)
			lev4.SetActive(true);
		else
			lev4.SetActive(false);
		if(selesai5 == 1)
			lev5.SetActive(true);
		else
			lev5.SetActive(false);
		if(selesai6 == 1)
			lev6.SetActive(true);
		else
			lev6.SetActive(false);
		if(selesai7 == 1)
			lev7.SetActive(true);
		else
			lev7.SetActive(false);
		if(selesai8 == 1)
			lev8.SetActive(true);
		else
			lev8.SetActive(false);
		if(selesai9 == 1)
			lev9.SetActive(true);
		else
			lev9.SetActive(false);
	}
}
