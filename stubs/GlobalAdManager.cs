// Stand-in for the ad service: no ads; only a test loads an interstitial.
using System;
using UnityEngine;

public class GlobalAdManager : CustomUnitySingletonPersistent<GlobalAdManager>
{
    public bool interstitialLoaded;

    public bool hasInterstitial() => interstitialLoaded;

    public void showInterstitial(int id, string placement, Action onClosed)
    {
        Debug.Log("Interstitial " + placement);
        onClosed();
    }
}
