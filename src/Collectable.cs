/*
 * Any trigger contact plays a sound, adds one point and destroys this pickup.
 */
using UnityEngine;

public class Collectable : MonoBehaviour
{
    public Sound sound;
    public Points point;

    public void OnTriggerEnter2D(Collider2D col)
    {
        sound.RunSound();
        point.points++;
        Destroy(gameObject);
    }

}
