/*
 * Works like the collectible trigger, but its static event also passes the GameObject the obstacle
 * is on.
 */
using System;
using UnityEngine;

public class ObstacleBehavior : MonoBehaviour
{
    public static event Action<GameObject, ObstacleData> OnObstacleTriggered;
    public ObstacleData data;

    public void OnTriggerEnter(Collider other)
    {
        OnObstacleTriggered?.Invoke(gameObject, data);
    }
}
