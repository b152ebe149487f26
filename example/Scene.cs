// Example scene: does Unity's part for the scripts in src/.
using System.Reflection;
using UnityEngine;

var ball = new GameObject();
// Added first so it is present when AddComponent runs any Awake or OnEnable that BallSound
// defines.
ball.AddComponent<AudioSource>();
var ballSound = ball.AddComponent<BallSound>();
ballSound.bounce = new AudioClip { name = "bounce" };
foreach (var (field, value) in new[] { ("low", 0.8f), ("high", 1.2f), ("velToVol", 0.2f) })
{
    typeof(BallSound).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ballSound, value);
}
foreach (var (speed, tag) in new[] { (4f, "Ground"), (2.75f, "Ground"), (1f, "Ground"), (5f, "Wall") })
{
    // Only x is set, so relativeVelocity.magnitude equals speed (2.75 gives 2.75); the last hit is
    // on a Wall-tagged object.
    ballSound.OnCollisionEnter(new Collision { relativeVelocity = new Vector3 { x = speed }, gameObject = new GameObject { tag = tag } });
}

var player = new GameObject();
player.AddComponent<AudioSource>();
// Assigned after AddComponent, so any Awake or OnEnable of BridgeRunAudioPlayer runs before the
// tag is set.
player.AddComponent<BridgeRunAudioPlayer>().soundSourceTag = "Bridge";
var other = new Collider();
var collectible = new GameObject().AddComponent<CollectablesBehavior>();
collectible.data = new CollectibleData { tag = "Bridge", sounds = new() { new AudioClip { name = "coin" }, new AudioClip { name = "gem" } } };
for (int i = 0; i < 4; i++)
{
    collectible.OnTriggerEnter(other);
}
var obstacle = new GameObject().AddComponent<ObstacleBehavior>();
obstacle.data = new ObstacleData { tag = "Bridge", sounds = new() { new AudioClip { name = "crash" } } };
obstacle.OnTriggerEnter(other);
// The data object is shared, so the second trigger reports the tag Road instead of Bridge.
obstacle.data.tag = "Road";
obstacle.OnTriggerEnter(other);
