/*
 * While the shared static ShowGUI flag is true, shows this button's GUITexture and, on a touch
 * beginning inside it, zeroes GameManager.score and loads the scene named by level. Any instance's
 * Start sets ShowGUI back to true.
 */
using UnityEngine;

public class tombol : MonoBehaviour 
{
	public string level;
	public static bool ShowGUI;
	public GameManager GameMan;
			
	// Use this for initialization
	void Start ()
	{
		ShowGUI = true;		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(ShowGUI)
			GetComponent<GUITexture>().enabled = true;
		else
			GetComponent<GUITexture>().enabled = false;
		
		if(ShowGUI)
		{
		if (Input.touchCount > 0)
       {
            for (int i = 0; i<Input.touchCount;i++)
            {
            Touch touch = Input.GetTouch(i);
            if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
			    {
					GameManager.score = 0;
			        Application.LoadLevel(level);
	    		}
            }
        }
		}
	}
}
