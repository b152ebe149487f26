/*
 * Plays a bounce clip when hitting an object tagged Ground, with volume scaled by impact speed and
 * pitch chosen from three speed bands.
 */
using UnityEngine;

public class BallSound : MonoBehaviour
{
    public AudioClip bounce;
    private AudioSource source;

    [SerializeField] private float low;
    [SerializeField] private float high;
    [SerializeField] private float velToVol;

    private float medium = 1f;

    void Awake()
    { 
        source = GetComponent<AudioSource>();   
    }
    
    public void OnCollisionEnter(Collision coll){
        Debug.Log("Velocity Magnitude: " + coll.relativeVelocity.magnitude);

        // For example, speed 5 with velToVol 0.2 gives volume 1.
        float vol = coll.relativeVelocity.magnitude * velToVol;
            // Speeds of 4 or more use high, 2.75 up to 4 use medium, and lower speeds use low.
            if(coll.relativeVelocity.magnitude >= 4f){
                   source.pitch = high;

            }
            else if(coll.relativeVelocity.magnitude < 4f && coll.relativeVelocity.magnitude >= 2.75f){
               source.pitch = medium;
            }
            else{
               source.pitch = low;
            }     
        
        if(coll.gameObject.tag == "Ground"){
            source.PlayOneShot(bounce, vol);
        }
    }
}
