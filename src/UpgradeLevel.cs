/*
 * A component that holds an array of upgrade-level GameObjects, set from outside.
 */
using UnityEngine;

public class UpgradeLevel : MonoBehaviour
{
    public GameObject[] upgradeLevels;
}
