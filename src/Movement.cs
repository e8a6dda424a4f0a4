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
		// Dividing the whole vector by speed also scales y and z, so with speed 4 a y of 2 becomes
		// 0.5 each frame.
		transform.position=new Vector3 (player.transform.position.x,transform.position.y,transform.position.z) /speed ;
	}
}
