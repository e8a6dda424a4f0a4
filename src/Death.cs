/*
 * Any trigger contact resets the player to a fixed spot and records one lost life.
 */
using UnityEngine;

public class Death : MonoBehaviour
{
    public GameObject player;

    public health health;
    public void OnTriggerEnter2D(Collider2D col)
    {
        player.transform.position = new Vector3(-7f, -3f, 0f);

        health.count++;

        health.destroy();
    }
}
