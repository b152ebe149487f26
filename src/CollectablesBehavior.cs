/*
 * On each trigger entry, hands its data to every subscriber of a static event and ignores the
 * other collider.
 */
using System;
using UnityEngine;

public class CollectablesBehavior : MonoBehaviour
{
    public static event Action<CollectibleData> OnCollectibleTriggered;
    public CollectibleData data;

    public void OnTriggerEnter(Collider other)
    {
        OnCollectibleTriggered?.Invoke(data);
    }
}
