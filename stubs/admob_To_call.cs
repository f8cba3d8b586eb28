// Stand-in for the ad service, which is not rebuilt here: no ad is fetched or shown.
// showInterstitial only logs the request and counts it.
using UnityEngine;

public class admob_To_call
{
	public static admob_To_call instance = new admob_To_call ();
	public int interstitials;

	public void showInterstitial ()
	{
		interstitials++;
		Debug.Log ("Interstitial ad requested");
	}
}
