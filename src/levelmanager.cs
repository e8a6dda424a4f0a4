/*
 * Loads a scene by name or quits the application on request.
 */
using UnityEngine;

public class levelmanager : MonoBehaviour {

	// Use this for initialization
	public void levelLoad(string name)
	{
		Application.LoadLevel (name);
	}

	public void Quit()
	{
		Application.Quit ();
	}


}
