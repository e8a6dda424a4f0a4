/*
 * Moves the player with the arrow keys, swaps sprites and flips facing by scale, and jumps only
 * while the platform trigger keeps grounded set.
 */
using UnityEngine;


public class playerMovement : MonoBehaviour
{
    public float PlayerSpeed;
    public Sprite[] still;
    public Sprite[] walking;
    public GameObject platform;
    public float jumpspeed;
    public bool grounded;


    void Update()
    {
        //gets the right key and moves the object to that direaction
        if (Input.GetKey(KeyCode.RightArrow))
        {
            // A larger PlayerSpeed moves slower: with 10 the player shifts 0.1 units per frame, so
            // speed follows frame rate.
            transform.position += Vector3.right / PlayerSpeed;
            right();
        }
        //"       "          "     "        "        "     "     "      "     "    "
        else if (Input.GetKey(KeyCode.LeftArrow))
        {
            transform.position += Vector3.left / PlayerSpeed;
            left();
        }
        else stand();

        if (Input.GetKey(KeyCode.UpArrow))
        {
            RunJump();
        }
    }
     

    public void right()
    {
            this.GetComponent<SpriteRenderer>().sprite = walking[0];
            // An x scale of 1 faces right and -1 mirrors the sprite left.
            transform.localScale = new Vector3(1f, this.transform.localScale.y, this.transform.localScale.z);
        
    }
    //"      "          "    "  "
    public void left()
    {

            this.GetComponent<SpriteRenderer>().sprite = walking[0];
            transform.localScale = new Vector3(-1f, this.transform.localScale.y, this.transform.localScale.z);
        
    }
    //"      "          "    "  "
    public void stand()
    {
 
            this.GetComponent<SpriteRenderer>().sprite = still[0];
    }
    public void RunJump()
    {
            if (grounded == true)
            {
                // Replaces the whole velocity, zeroing horizontal motion, and holding Up
                // re-applies it each frame while grounded stays true.
                rigidbody2D.velocity = new Vector2(0f, 6f);
                  
            }
    }
}
