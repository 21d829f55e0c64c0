/*
 * Shows an interstitial ad through a static call on an Android Java class, throttled by a static
 * counter that showads raises on skipped calls and resets after each shown ad.
 */
using UnityEngine;

public class Airpush : MonoBehaviour {
	public static AndroidJavaClass adjav;
	/// <summary>
	/// Starting at 2 makes the first showads call show an ad, then every third call after that.
	/// </summary>
	public static int airpush_repeater = 2;
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	void Start_sTartaps()
    {
		adjav = new AndroidJavaClass("com.dorlafen.airpushandstartaps.MainActivity");
       adjav.CallStatic("setUpAirpushinstitialAppAd");
    }
	
	
	void showads()
	{
		  Debug.Log("airpush_repeater  = "+airpush_repeater);
			if (airpush_repeater >= 2)
			{
			
			// Off Android the counter stays at 2 and no ad is shown.
			if(Application.platform == RuntimePlatform.Android)
			{
				adjav ??= new AndroidJavaClass("com.dorlafen.airpushandstartaps.MainActivity");
				adjav.CallStatic("setUpAirpushinstitialAppAd");
				airpush_repeater = 0;
			}
			}
			else
			{
				
				airpush_repeater++;
			}
	}
}
