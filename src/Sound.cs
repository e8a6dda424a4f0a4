/*
 * Plays the audio source attached to this object when called.
 */
using UnityEngine;

public class Sound : MonoBehaviour
{
    public void RunSound()
    {
        audio.Play();
    }
}
