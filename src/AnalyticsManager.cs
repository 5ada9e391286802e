/*
 * Reports analytics to Google Analytics from a persistent singleton. Start copies the serialized
 * tracking ID into local data and registers it with GoogleAnalytics. The send methods report
 * transactions, events and screens, and send nothing in debug builds or the editor. levelEvent
 * builds pack and level fields from DataManager and passes them through SendEventHit.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnalyticsManager : PersistentLocalSingleton<AnalyticsManager>
{
    [SerializeField]
    private string AnalyticsID;

    protected override void Start()
    {

        LocalDataManager.Instance.localData.googleAnalyticsId = AnalyticsID;
        Debug.Log("Google Analytics: " + LocalDataManager.Instance.localData.googleAnalyticsId);
        GoogleAnalytics.SetTrackingId(LocalDataManager.Instance.localData.googleAnalyticsId);
    }

    public void Transaction(string productId, decimal amount, string currency, string iOSreceipt = null, string AndroidSignature = null)
    {
        if (Debug.isDebugBuild || Application.isEditor) return;

        // The decimal amount is narrowed to float for the hit.
        GoogleAnalytics.Client.SendTransactionHit(productId, productId, currency, (float)amount, 0, 0);
    }

    public void SendEventHit(string customEventName, IDictionary<string, object> eventData)
    {
        if (Debug.isDebugBuild || Application.isEditor) return;
        // Sends one event hit per key, labelled "key/value", so an empty dictionary sends nothing.
        foreach (string info in eventData.Keys)
        {
            GoogleAnalytics.Client.SendEventHit(customEventName, customEventName, info + "/" + eventData[info], 1, false);
        }
    }

    public void changeScreen(string customEventName, IDictionary<string, object> eventData)
    {
        
        if (Debug.isDebugBuild || Application.isEditor) return;
        foreach (string info in eventData.Keys)
        {
            // Sends one screen hit per key, named "name/key/value".
            GoogleAnalytics.Client.SendScreenHit(customEventName + "/" + info + "/" + eventData[info]);
        }
    }
    public void levelEvent(string customEventName, int place = -1)
    {
        // Shifts zero-based indices to one-based, so currentPack 4 and currentLevel 8 give "5_9".
        int pack = DataManager.Instance.currentPack+1;
        int level = DataManager.Instance.currentLevel + 1;
        // A negative place, including the default -1, leaves out the Place entry.
        if (place < 0)
            SendEventHit(customEventName,
            new Dictionary<string, object>(){
                { "Pack_Level",  pack + "_" + level},  //5_9
                { "Pack", "_" + pack },
                { "Level", "_" + level }
            });
        else
            SendEventHit(customEventName,
            new Dictionary<string, object>(){
                { "Pack_Level",  pack + "_" + level},  //5_9
                { "Pack", "_" + pack},
                { "Level", "_" + level },
                { "Place", "_" + place}
            });
    }
}
