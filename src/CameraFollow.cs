/*
 * Keeps this object at the player's x and y plus offset, with depth fixed at offset.z.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour {
    public Transform player;
    public Vector3 offset;

    void Update ()
	{
        transform.position = new Vector3(player.position.x + offset.x, player.position.y + offset.y, offset.z);
	}

}
