// Stand-in for the Google Analytics plug-in: its server can't be reached, so hits are logged.
using UnityEngine;

public static class GoogleAnalytics
{
    private static string trackingId;

    public static void SetTrackingId(string id) => trackingId = id;

    public static class Client
    {
        public static void SendTransactionHit(string id, string affiliation, string currency, float revenue, float tax, float shipping) => Send("transaction", id, affiliation, currency, revenue, tax, shipping);

        public static void SendEventHit(string category, string action, string label, int value, bool nonInteraction) => Send("event", category, action, label, value, nonInteraction);

        public static void SendScreenHit(string name) => Send("screen", name);

        private static void Send(params object[] values) => Debug.Log(trackingId + " " + string.Join(" ", values));
    }
}
