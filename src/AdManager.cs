using System;
using Object = UnityEngine.Object;

using UnityEngine;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour
{
	public InterstitialAd interstitial;
	public BannerView bannerView;

	/// <summary>
	/// Set only on close; nothing here resets it.
	/// </summary>
	private bool is_close_interstitial;

	// Use this for initialization
	void Start ()
	{

	}

	/// <summary>
	/// Awake runs before Start, so both ads begin loading as soon as the object exists.
	/// </summary>
	void Awake ()
	{
		//広告ロード
		RequestInterstitial ();
		RequestBanner ();
	}

	// Update is called once per frame
	void Update ()
	{

	}



//バナー
	public void RequestBanner ()
	{

		// スマートバナーを使う

		//アンドロイド
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";




		bannerView = new BannerView (adUnitId, AdSize.SmartBanner, AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = 
	new AdRequest.Builder ()
		.AddTestDevice ("TEST_DEVICE_ID_1")  // iPhone SE
		.AddTestDevice ("TEST_DEVICE_ID_2")  // iPhone SE
		.AddTestDevice ("TEST_DEVICE_ID_3")  // iPhone SE
			.Build ();
		// Load the banner with the request.
		bannerView.LoadAd (request);
	}


//インタースティシャル
	public void RequestInterstitial ()
	{
		//アンドロイド本番IDに変更  
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";

		if (is_close_interstitial) {
			//levelmapクラス側でreload
		}
		
		
		// Create an interstitial.	
		interstitial = new InterstitialAd (adUnitId);
		// Create an empty ad request.
		AdRequest request = 
	new AdRequest.Builder ()
		.AddTestDevice ("TEST_DEVICE_ID_1")  // iPhone SE
		.AddTestDevice ("TEST_DEVICE_ID_2")  // iPhone SE
		.AddTestDevice ("TEST_DEVICE_ID_3")  // iPhone SE
			.Build ();		
	
		// Load the interstitial with the request.
		interstitial.LoadAd (request);
		
		
		// Handler goes on the instance just created, so each new interstitial gets its own close
		// handling.
		interstitial.OnAdClosed += HandleAdClosed;
	}
	

    
	private void HandleAdClosed (object sender, EventArgs e)
	{
		is_close_interstitial = true;
		
		if (interstitial != null) {
			// A closed interstitial is single-use; after Destroy, RequestInterstitial must build a
			// new one before another can show.
			interstitial.Destroy ();
		}
		

	}
}
