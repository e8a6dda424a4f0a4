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
            // Larger PlayerSpeed means slower movement, since the step is 1/PlayerSpeed per frame,
            // not scaled by frame time.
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

        // Jumping is checked separately, so it can combine with walking left or right.
        if (Input.GetKey(KeyCode.UpArrow))
        {
            RunJump();
        }
    }
     

    public void right()
    {
            int i = 0;
            this.GetComponent<SpriteRenderer>().sprite = walking[i];
            // Flipping x scale to 1 or -1 faces the sprite right or left.
            transform.localScale = new Vector3(1f, this.transform.localScale.y, this.transform.localScale.z);
            // i is local and reset each call, so walking[0] is always shown.
            i = +1;
        
    }
    //"      "          "    "  "
    public void left()
    {

            int i = 0;
            this.GetComponent<SpriteRenderer>().sprite = walking[i];
            transform.localScale = new Vector3(-1f, this.transform.localScale.y, this.transform.localScale.z);
            i = +1;
        
    }
    //"      "          "    "  "
    public void stand()
    {
 
            int i = 0;
            this.GetComponent<SpriteRenderer>().sprite = still[i];
    }
    public void RunJump()
    {
            if (grounded == true)
            {
                // A jump replaces the whole velocity, setting horizontal velocity to zero and
                // vertical to 6.
                rigidbody2D.velocity = new Vector2(0f, 6f);
                  
            }
    }
}
