/*
 * The first Instance access attaches T to a new GameObject, and later accesses reuse it.
 */
using UnityEngine;

public class CustomUnitySingletonPersistent<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    private static T instance;

    public static T Instance => instance ??= new GameObject().AddComponent<T>();
}
