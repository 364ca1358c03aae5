using System;
using System.Drawing;
using UnityEngine;

/// <summary>
/// Does Unity's part for the game: builds its scenes in code, runs their frames and takes typed commands.
/// </summary>
public static class Engine
{
	public static string scene;

	static void Main()
	{
		Load("menu");
		Console.WriteLine(Show());
		string command;
		while ((command = Console.ReadLine()) != null)
			Console.WriteLine(Do(command));
	}

	// Runs "touch X Y", "wait SECONDS" or "score N" and answers with the line that Show gives.
	public static string Do(string command)
	{
		string[] word = command.Split(' ');
		if (word[0] == "touch")
		{
			Input.touches = new Touch[] { new Touch { phase = TouchPhase.Began, position = new PointF(float.Parse(word[1]), float.Parse(word[2])) } };
			Frame();
			Input.touches = new Touch[0];
		}
		if (word[0] == "wait")
			for (int i = 0; i < Math.Round(float.Parse(word[1]) * 10); i++)
				Frame();
		if (word[0] == "score")
			GameManager.score = int.Parse(word[1]);
		return Show();
	}

	// The loaded scene's name, its active objects and the timer's text.
	static string Show()
	{
		string line = scene + ":";
		foreach (GameObject o in GameObject.scene)
			if (o.active)
				line += " " + o.name;
		GameObject timer = GameObject.Find("timer");
		if (timer != null)
			line += " " + timer.GetComponent<GUIText>().text;
		return line;
	}

	// One frame of a tenth of a second.
	static void Frame()
	{
		Time.time += 0.1f * Time.timeScale;
		Send("Update");
		Send("OnGUI");
		if (Application.levelToLoad != null)
			Load(Application.levelToLoad);
	}

	static void Send(string method)
	{
		foreach (GameObject o in GameObject.scene)
			if (o.active)
				o.SendMessage(method);
	}

	// "menu" holds the buttons lev1..lev9 in a row; "levelN" the timer of level N with its popups and ad.
	public static void Load(string name)
	{
		scene = name;
		Application.levelToLoad = null;
		GameObject.scene.Clear();
		if (name == "menu")
		{
			aturMenu menu = new GameObject("aturMenu").AddComponent<aturMenu>();
			for (int i = 1; i <= 9; i++)
				typeof(aturMenu).GetField("lev" + i).SetValue(menu, Button("lev" + i, 100 * (i - 1), "level" + i));
		}
		else
		{
			int n = int.Parse(name.Substring(5));
			GameObject timer = new GameObject("timer");
			timer.AddComponent<GUIText>();
			setWaktu waktu = timer.AddComponent<setWaktu>();
			waktu.CountMinutes = 1;
			waktu.CountSeconds = 30;
			waktu.scoreMax = 10 * n;
			waktu.level = n + 1;
			waktu.popup = Button("popup", 0, "menu");
			waktu.popupGO = Button("popupGO", 0, "menu");
			waktu.popupGO.SetActive(false);
			new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
		}
		Send("Awake");
		Send("Start");
	}

	static GameObject Button(string name, int x, string level)
	{
		GameObject button = new GameObject(name);
		button.AddComponent<GUITexture>().pixelInset = new RectangleF(x, 0, 100, 100);
		button.AddComponent<tombol>().level = level;
		return button;
	}
}
