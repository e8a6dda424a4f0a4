/*
 * Sets the player's grounded flag while a collider is inside this trigger, which enables jumping.
 */
using UnityEngine;

public class PlatformJump : MonoBehaviour
{
    public playerMovement player;

    public void OnTriggerEnter2D(Collider2D collider)
    {
        player.grounded=true; 
    }

    public void OnTriggerExit2D(Collider2D collider)
    {
        player.grounded = false; 
    }
}
