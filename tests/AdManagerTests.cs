/*
 * Tests AdManager after its non-public Awake, called by reflection. They check the banner's size,
 * position and three test devices, that an interstitial is loaded, and that closing each
 * interstitial destroys it.
 */
using System.Reflection;
using GoogleMobileAds.Api;
using Xunit;

public class AdManagerTests
{
	/// <summary>
	/// Each call builds a fresh AdManager, so no state carries from one test to the next.
	/// </summary>
	static AdManager Awake ()
	{
		AdManager adManager = new AdManager ();
		typeof (AdManager).GetMethod ("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (adManager, null);
		return adManager;
	}

	[Fact]
	public void AwakeLoadsSmartBannerAtTopAndInterstitial ()
	{
		AdManager adManager = Awake ();
		Assert.Equal (AdSize.SmartBanner, adManager.bannerView.Size);
		Assert.Equal (AdPosition.Top, adManager.bannerView.Position);
		Assert.Equal (3, adManager.bannerView.LoadedRequest.TestDevices.Count);
		Assert.NotNull (adManager.interstitial.LoadedRequest);
	}

	[Fact]
	public void ClosingDestroysEachInterstitialInTurn ()
	{
		AdManager adManager = Awake ();
		InterstitialAd first = adManager.interstitial;
		first.Close ();
		Assert.True (first.Destroyed);
		adManager.RequestInterstitial ();
		InterstitialAd second = adManager.interstitial;
		// Since the first ad is already destroyed, this passing shows RequestInterstitial put a
		// different object in the field.
		Assert.False (second.Destroyed);
		second.Close ();
		Assert.True (second.Destroyed);
	}
}
