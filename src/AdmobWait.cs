/*
 * Loads an interstitial ad at start but holds it until ShowAdd is called. From then on, each frame
 * checks whether it is ready; the first ready frame calls SetBtns on this GameObject, shows the ad
 * and removes the component.
 */
using UnityEngine;
using System.Collections;

public class AdmobWait : MonoBehaviour
{
    /// <summary>
    /// 0 until ShowAdd sets 1; 2 marks the ad as shown.
    /// </summary>
    private int showid;

    void Start()
    {
        AdMob.init("YOUR_ADMOB_PUBLISHER_ID", "YOUR_ADMOB_PUBLISHER_ID");
        StartCoroutine(WantAddver());
    }

    IEnumerator WantAddver()
    {
        bool wait = true;
        int cnt = 0;
        AdMob.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        // This loop only waits for the ad; Update shows it.
        while (wait && cnt < 16)
        {
            wait = !AdMob.isInterstitalReady();
            yield return new WaitForSeconds(1.0f);
            cnt++;
        }
    }
    void Update()
    {
        if (showid == 1)
        {
            if (AdMob.isInterstitalReady())
            {
                SendMessage("SetBtns");
                AdMob.displayInterstital();
                showid = 2;
                Destroy(GetComponent("AdmobWait"));
            }
        }
    }

    public void ShowAdd()
    {
        showid = 1;
    }

}
