/*
 * Tests that drive Engine through Load and Do, then check the line Show returns along with the
 * score, PlayerPrefs, Time.timeScale and console output. Engine's static scene, PlayerPrefs and
 * Time carry over between tests, so each test sets the keys it reads before loading.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the engine's static state, run one at a time.
public class GameTests
{
	[Fact]
	public void MenuShowsLevelOneAndTheUnlockedLevels()
	{
		// Values 0 and 2 are expected to hide lev2 and lev4, and only 1 shows lev3 beside lev1.
		PlayerPrefs.SetInt("savedlevel2", 0);
		PlayerPrefs.SetInt("savedlevel3", 1);
		PlayerPrefs.SetInt("savedlevel4", 2);
		Engine.Load("menu");
		Assert.Equal("menu: aturMenu lev1 lev3", Engine.Do("wait 0.1"));
	}

	[Fact]
	public void TouchOnAnUnlockedButtonClearsTheScoreAndLoadsItsLevel()
	{
		PlayerPrefs.SetInt("savedlevel2", 0);
		PlayerPrefs.SetInt("savedlevel3", 1);
		Engine.Load("menu");
		Engine.Do("wait 0.1");
		Engine.Do("score 5");
		// Buttons are 100 wide from x = 100 * (i - 1), so x 150 hits the inactive lev2, which gets
		// no Update and leaves the score at 5; x 250 hits lev3.
		Assert.Equal("menu: aturMenu lev1 lev3", Engine.Do("touch 150 50"));
		Assert.Equal(5, GameManager.score);
		Assert.StartsWith("level3:", Engine.Do("touch 250 50"));
		Assert.Equal(0, GameManager.score);
	}

	[Fact]
	public void TimerWithEnoughScoreShowsTheWinPopupPausesUnlocksAndShowsOneAd()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		PlayerPrefs.SetInt("savedlevel3", 0);
		Engine.Load("level2");
		Assert.Equal("level2: timer AdmobVNTISInterstitialObject 1:29", Engine.Do("wait 0.5"));
		Engine.Do("score 20");
		// 950 frames pass the 90 seconds, and 20 reaches scoreMax 10 * 2.
		Assert.Equal("level2: timer popup AdmobVNTISInterstitialObject 0:00", Engine.Do("wait 95"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, PlayerPrefs.GetInt("savedlevel3"));
		Assert.Equal("ad: interstitial shown" + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void TimerWithTooLittleScoreShowsGameOverAndUnlocksNothing()
	{
		PlayerPrefs.SetInt("savedlevel3", 0);
		Engine.Load("level2");
		// One short of 20.
		Engine.Do("score 19");
		Assert.Equal("level2: timer popupGO AdmobVNTISInterstitialObject 0:00", Engine.Do("wait 95"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, PlayerPrefs.GetInt("savedlevel3"));
	}

	[Fact]
	public void LevelLoadedAfterAnotherLevelsEndCountsDown()
	{
		Engine.Load("level1");
		Engine.Do("wait 95");
		Engine.Load("level2");
		Assert.Equal("level2: timer AdmobVNTISInterstitialObject 1:29", Engine.Do("wait 0.5"));
	}
}
