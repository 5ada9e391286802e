/*
 * A singleton that holds the car GameObjects and a current upgrade number.
 */
using UnityEngine;

public class Garage : CustomUnitySingletonPersistent<Garage>
{
    public GameObject[] carsArray;
    public int currentUpgrade;
}
