/*
 * Requests an interstitial ad at start, checks once a second up to eight times for it to load, and
 * shows it if it loaded.
 */
using UnityEngine;
using System.Collections;

public class AdmobAd : MonoBehaviour
{

void Start ()
	{
		AdMob.init("YOUR_ADMOB_PUBLISHER_ID", "YOUR_ADMOB_PUBLISHER_ID");
		StartCoroutine(WantAddver());
	}

IEnumerator WantAddver()
	{
		bool wait = true;
		int cnt=0;
		AdMob.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
		while(wait && cnt<8)
		{
		wait = !AdMob.isInterstitalReady();
		yield return new WaitForSeconds(1.0f);
		cnt++;
		}
		// A final check catches an ad that loaded during the last one-second wait.
		if(AdMob.isInterstitalReady())
		{
		AdMob.displayInterstital();
		Destroy(gameObject.GetComponent("AdmobAd"));
		}
	}
}
