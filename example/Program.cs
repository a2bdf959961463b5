using System;
using System.Linq;
using UnityEngine;

// The start: plays the engine's part. It builds one scene, then for each argument key=value sets that
// PlayerPrefs int and runs one frame (with no argument, one frame), printing the texture each renderer shows.
class Program {

	static Texture[] Textures (string name, int count) {
		return Enumerable.Range (0, count).Select (i => new Texture { name = name + "[" + i + "]" }).ToArray ();
	}

	static void Main (string[] args) {
		GameObject player = new GameObject ("player");
		Renderer playerRenderer = player.AddComponent<Renderer> ();
		player.AddComponent<Player_Texture> ().texters = Textures ("texters", 6);

		GameObject selection = new GameObject ("selection");
		Renderer selectionRenderer = selection.AddComponent<Renderer> ();
		tex_selection skins = selection.AddComponent<tex_selection> ();
		skins.tex1 = Textures ("tex1", 2);
		skins.tex2 = Textures ("tex2", 2);
		skins.tex3 = Textures ("tex3", 2);
		skins.tex4 = Textures ("tex4", 2);
		skins.tex5 = Textures ("tex5", 2);

		new GameObject ("ad") { tag = "Ad" }.AddComponent<AndroidAdMobBannerInterstitial> ();
		new GameObject ("menu").AddComponent<ShowAd> ();

		foreach (string arg in args.DefaultIfEmpty ()) {
			if (arg != null) {
				string[] pair = arg.Split ('=');
				PlayerPrefs.SetInt (pair [0], int.Parse (pair [1]));
			}
			GameObject.RunFrame ();
			Console.WriteLine ("player: " + playerRenderer.material.mainTexture.name + ", selection: " + selectionRenderer.material.mainTexture.name);
		}
	}
}
