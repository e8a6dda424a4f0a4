/*
 * Tracks lost lives: each destroy call removes the life image matching count, and the fourth loss
 * loads the lose scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class health : MonoBehaviour {
	public Image image1;
	public Image image2;
	public Image image3;
	public int count;
	// Use this for initialization
	public void Start () {

		count = 0;
	}
	public void destroy(){
		if(count == 1){
			Destroy(image1);
		}else if(count == 2){
			Destroy(image2);
		}else if(count == 3){
			Destroy(image3);
		}else if(count == 4){
			Application.LoadLevel("lose");
		}
     }
}
