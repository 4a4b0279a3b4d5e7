/*
 * Plays the engine's part for AdManager: it calls the non-public Awake, Start and Update by
 * reflection, in that order. It then prints the banner's settings and test devices, and closes the
 * interstitial and requests another to show what became of each.
 */
using System;
using System.Reflection;
using GoogleMobileAds.Api;

// Plays Unity's part.
class Program
{
	static void Main ()
	{
		AdManager adManager = new AdManager ();
		foreach (string message in new[] { "Awake", "Start", "Update" })
			typeof (AdManager).GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (adManager, null);
		BannerView banner = adManager.bannerView;
		Console.WriteLine ("banner: " + banner.AdUnitId + ", " + banner.Size + " at " + banner.Position);
		Console.WriteLine ("test devices: " + string.Join (", ", banner.LoadedRequest.TestDevices));

		InterstitialAd closed = adManager.interstitial;
		// Close raises the ad's OnAdClosed event, standing in for the player closing the shown ad.
		closed.Close ();
		adManager.RequestInterstitial ();
		Console.WriteLine ("closed interstitial destroyed: " + closed.Destroyed);
		Console.WriteLine ("new interstitial loaded: " + (adManager.interstitial.LoadedRequest != null));
	}
}
