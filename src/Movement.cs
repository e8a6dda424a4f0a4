using UnityEngine;

public class Movement : MonoBehaviour {

	public playerMovement player;
	public float speed = 4.0f;
	public Vector3 me;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position=new Vector3 (player.transform.position.x /speed,transform.position.y,transform.position.z);
	}
}
