// Stand-in for the Google Mobile Ads plugin: keeps what it is given; it shows and fetches no ads.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public enum AdSize { SmartBanner }

	public enum AdPosition { Top }

	public class AdRequest
	{
		public List<string> TestDevices = new List<string> ();

		public class Builder
		{
			private AdRequest request = new AdRequest ();

			public Builder AddTestDevice (string deviceId)
			{
				request.TestDevices.Add (deviceId);
				return this;
			}

			public AdRequest Build ()
			{
				return request;
			}
		}
	}

	public class BannerView
	{
		public string AdUnitId;
		public AdSize Size;
		public AdPosition Position;
		public AdRequest LoadedRequest;

		public BannerView (string adUnitId, AdSize size, AdPosition position)
		{
			AdUnitId = adUnitId;
			Size = size;
			Position = position;
		}

		public void LoadAd (AdRequest request)
		{
			LoadedRequest = request;
		}
	}

	public class InterstitialAd
	{
		public AdRequest LoadedRequest;
		public bool Destroyed;
		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd (string adUnitId)
		{
		}

		public void LoadAd (AdRequest request)
		{
			LoadedRequest = request;
		}

		public void Destroy ()
		{
			Destroyed = true;
		}

		// Stands for the player closing the shown ad.
		public void Close ()
		{
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
