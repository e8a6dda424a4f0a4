using UnityEngine;
using UnityEngine.UI;

public class Points : MonoBehaviour
{
    public Text text;
    public int maxPoints;
    public int points;

	// Use this for initialization
	void Start () {
        points = 0;
	}
	
	// Update is called once per frame
	void Update () {
        text.text = points + "/" + maxPoints;

        // Once every point is collected the counter text is replaced by "Score".
        if (points == maxPoints)
        {
            text.text = "Score";
        }
	}
}
