/*
 * Spins the garage's selected car model about its own vertical axis every frame.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using Random = UnityEngine.Random;

public class RotateCarButton1 : BaseUIButtonScript
{
    public Transform carTransform;
    float speed;
    public float speedDefault = 0.6f;
    [Range(0f, 1f)] 
    public float speedDamp = 0.96f;
    public float speedMultiply = 0.03f;
        
    private void Start()
    {
    }

    private void LateUpdate()
    {
        // Looked up again each frame, so a change of car or upgrade is followed at once.
        carTransform = Garage.Instance.carsArray[DataManager.Instance.persistentObject.currentCar].GetComponent<UpgradeLevel>().upgradeLevels[Garage.Instance.currentUpgrade].transform;
        // With speed at zero, the defaults turn it by -0.6 degrees per frame.
        carTransform.Rotate(Vector3.up ,-speedDefault - speed * speedMultiply);
    }
}
