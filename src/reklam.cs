/*
 * Shows a full-screen interstitial ad on demand. Start creates the ad and sends one load request.
 * setreklamTrueOlsun raises a flag, and the next OnGUI pass starts a coroutine that waits until
 * the ad is loaded and then shows it.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class reklam : MonoBehaviour {
    InterstitialAd reklamObjesi;
    bool reklamGetir = false;
    karakter karakter_;
    int a;
    void Start () {
        karakter_ = GameObject.FindGameObjectWithTag("Player").GetComponent<karakter>();
        reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        AdRequest istek = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(istek);
        
    }
	
	void Update () {
      
    }

    void OnGUI()
    {
        if (reklamGetir == true)
        {
            StartCoroutine(ReklamiGoster());
            // Clearing the flag straight away means repeated OnGUI calls start only one coroutine
            // per request.
            reklamGetir = false;
        }
    }

    IEnumerator ReklamiGoster()
    {
        // Checks once per frame; if the ad never loads, this keeps waiting.
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }
        reklamObjesi.Show();
    }

    public void setreklamTrueOlsun()
    {
        reklamGetir = true;
    }
}
