/*
 * Picks one of two textures for each of five keys, "tex1" to "tex5". Each key uses element 1 when
 * it is 0 or missing, and element 0 otherwise. Per-key flags in PlayerPrefs make each choice apply
 * only once. Start clears those flags, so a fresh run applies the choices again.
 */
using UnityEngine;

public class tex_selection : MonoBehaviour {

	/// <summary>
	/// Each array needs element 1, and element 0 once its key is nonzero.
	/// </summary>
	public Texture[] tex1;
	public Texture[] tex2;
	public Texture[] tex3;
	public Texture[] tex4;
	public Texture[] tex5;


	// Use this for initialization
	void Start () {
		// These flags persist in PlayerPrefs, so without this reset an earlier run would block
		// every assignment.
		PlayerPrefs.SetInt ("tex1_lockcheck",0);
		PlayerPrefs.SetInt ("tex2_lockcheck",0);
		PlayerPrefs.SetInt ("tex3_lockcheck",0);
		PlayerPrefs.SetInt ("tex4_lockcheck",0);
		PlayerPrefs.SetInt ("tex5_lockcheck",0);
		PlayerPrefs.SetInt ("tex1_check",0);
		PlayerPrefs.SetInt ("tex2_check",0);
		PlayerPrefs.SetInt ("tex3_check",0);
		PlayerPrefs.SetInt ("tex4_check",0);
		PlayerPrefs.SetInt ("tex5_check",0);

	
	}
	
	// Update is called once per frame
	void Update () {

		// All five blocks write the same material, so in the first frame the last block that fires
		// wins. For example, with tex1 and tex2 at 3 and the others at 0, the final texture is
		// tex5[1]. After a flag is set, flipping the key back does nothing until Start runs again.
		if (PlayerPrefs.GetInt ("tex1") == 0) {
						if (PlayerPrefs.GetInt ("tex1_check") == 0) {
								renderer.material.mainTexture = tex1 [1];
								PlayerPrefs.SetInt ("tex1_check", 1);
						}
				} else if (PlayerPrefs.GetInt ("tex1") != 0 && PlayerPrefs.GetInt ("tex1_lockcheck") == 0) {
			Debug.Log ("bla");
						renderer.material.mainTexture = tex1 [0];
						PlayerPrefs.SetInt ("tex1_lockcheck", 1);
				}

		if (PlayerPrefs.GetInt ("tex2") == 0) {
			if (PlayerPrefs.GetInt ("tex2_check") == 0) {
				renderer.material.mainTexture = tex2 [1];
				PlayerPrefs.SetInt ("tex2_check", 1);
			}
		} else if (PlayerPrefs.GetInt ("tex2") != 0 && PlayerPrefs.GetInt ("tex2_lockcheck") == 0) {

			renderer.material.mainTexture = tex2 [0];
			PlayerPrefs.SetInt ("tex2_lockcheck", 1);
		}

		if (PlayerPrefs.GetInt ("tex3") == 0) {
			if (PlayerPrefs.GetInt ("tex3_check") == 0) {
				renderer.material.mainTexture = tex3 [1];
				PlayerPrefs.SetInt ("tex3_check", 1);
			}
		} else if (PlayerPrefs.GetInt ("tex3") != 0  && PlayerPrefs.GetInt ("tex3_lockcheck") == 0) {

			renderer.material.mainTexture = tex3 [0];
			PlayerPrefs.SetInt ("tex3_lockcheck", 1);
		}

		if (PlayerPrefs.GetInt ("tex4") == 0) {
			if (PlayerPrefs.GetInt ("tex4_check") == 0) {
				renderer.material.mainTexture = tex4 [1];
				PlayerPrefs.SetInt ("tex4_check", 1);
			}
		} else if (PlayerPrefs.GetInt ("tex4") != 0  && PlayerPrefs.GetInt ("tex4_lockcheck") == 0) {

			renderer.material.mainTexture = tex4 [0];
			PlayerPrefs.SetInt ("tex4_lockcheck", 1);
		}

		// Runs last, so on the first frame its texture is the one left on the material.
		if (PlayerPrefs.GetInt ("tex5") == 0) {
			if (PlayerPrefs.GetInt ("tex5_check") == 0) {
				renderer.material.mainTexture = tex5 [1];
				PlayerPrefs.SetInt ("tex5_check", 1);
			}
		} else if (PlayerPrefs.GetInt ("tex5") != 0 && PlayerPrefs.GetInt ("tex5_lockcheck") == 0) {
		
			renderer.material.mainTexture = tex5 [0];
			PlayerPrefs.SetInt ("tex5_lockcheck", 1);
		}



	}
}
