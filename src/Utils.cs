using System;
using UnityEngine;

public static class Utils
{
    // No animation system here: the tween ends at once.
    public static void playTween(GameObject go, bool forward, Action<GameObject> onStart, Action<GameObject> onComplete)
    {
        onStart?.Invoke(go);
        go.SetActive(forward);
        onComplete?.Invoke(go);
    }
}
