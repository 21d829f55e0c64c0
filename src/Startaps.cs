using UnityEngine;

public class Startaps : MonoBehaviour {
	public static AndroidJavaClass adjav;
	public static int startaps_repeater=0;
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
       adjav.CallStatic("setUpstartAppinstitialAppAd");
    }
	
	
	void showads()
	{
		Debug.Log("Startaps start = "+startaps_repeater);
		// Counter starts at 0, so the first ad comes on the third call, then every third call, on Android only.
		if (startaps_repeater >= 2 && Application.platform == RuntimePlatform.Android)
		{
			adjav ??= new AndroidJavaClass("com.dorlafen.airpushandstartaps.MainActivity");
			adjav.CallStatic("setUpstartAppinstitialAppAd");
			startaps_repeater = 0;
				
		}
		else
		{
			
			startaps_repeater++;
		}
		Debug.Log("Startaps end = "+startaps_repeater);
		
	}
}
