/*
 * Plays a random clip from a triggered obstacle's or collectible's sound list through this
 * object's AudioSource, only when the data's tag matches soundSourceTag.
 */
using System.Collections.Generic;
using UnityEngine;

public class BridgeRunAudioPlayer : MonoBehaviour
{
    private AudioSource audioSource;
    List<AudioClip> sounds;
    public string soundSourceTag;

    void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }

    private void OnEnable()
    {
        // Static events are subscribed here and removed in OnDisable, so only an enabled player
        // reacts.
        CollectablesBehavior.OnCollectibleTriggered += playCollectibleSound;
        ObstacleBehavior.OnObstacleTriggered += playObstacleSound;
    }
    private void OnDisable()
    {
        CollectablesBehavior.OnCollectibleTriggered -= playCollectibleSound;
        ObstacleBehavior.OnObstacleTriggered -= playObstacleSound;
    }
    void playSound(GameData data)
    {
        if (data.getTag() == soundSourceTag && data.sounds != null)
        {
            sounds = data.sounds;
            // The integer Random.Range excludes its upper bound, so a list of three picks index 0,
            // 1 or 2.
            audioSource.clip = sounds[Random.Range(0, sounds.Count)];
            audioSource.Play();
        }
    }
    private void playObstacleSound(GameObject obj, ObstacleData data)
    {
        this.playSound(data);
    }

    void playCollectibleSound(CollectibleData data)
    {
        this.playSound(data);
    }
}
