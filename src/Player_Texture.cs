/*
 * Each frame, sets this object's material texture from the saved "Texture" preference: a missing
 * key or 0 picks texters[0], and a stored value n from 1 to 5 picks texters[n].
 */
using UnityEngine;

public class Player_Texture : MonoBehaviour {

	public Texture[] texters;
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt ("Texture", 0) == 0) {
			renderer.material.mainTexture = texters [0];
		} else if (PlayerPrefs.GetInt ("Texture", 1) == 1) {
			renderer.material.mainTexture = texters [1];
		} else if (PlayerPrefs.GetInt ("Texture", 2) == 2) {
			renderer.material.mainTexture = texters [2];
		} else if (PlayerPrefs.GetInt ("Texture", 3) == 3) {
			renderer.material.mainTexture = texters [3];
		} else if (PlayerPrefs.GetInt ("Texture", 4) == 4) {
			renderer.material.mainTexture = texters [4];
		} else if (PlayerPrefs.GetInt ("Texture", 5) == 5) {
			renderer.material.mainTexture = texters [5];
		}
	
	}
}
