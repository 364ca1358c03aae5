// A stand-in for the ad plug-in's interstitial, which is not rebuilt here: it reaches no ad service and
// prints one line each time an interstitial would show.
using System;
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public void showInterstitialImmediately() => Console.WriteLine("ad: interstitial shown");
}
