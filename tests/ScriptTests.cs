using System.Linq;
using UnityEngine;
using Xunit;

// One class: the engine's state is static, so these tests must not run in parallel.
public class ScriptTests {

	/// <summary>
	/// Unnamed textures suffice because Assert.Same compares references.
	/// </summary>
	static Texture[] Textures (int count) {
		return Enumerable.Range (0, count).Select (i => new Texture ()).ToArray ();
	}

	[Fact]
	public void PlayerTextureShowsTheSavedSkin () {
		GameObject player = new GameObject ("player");
		Renderer renderer = player.AddComponent<Renderer> ();
		Texture[] texters = Textures (6);
		player.AddComponent<Player_Texture> ().texters = texters;

		GameObject.RunFrame ();
		Assert.Same (texters [0], renderer.material.mainTexture);
		PlayerPrefs.SetInt ("Texture", 4);
		GameObject.RunFrame ();
		Assert.Same (texters [4], renderer.material.mainTexture);
		// Nine lies past the six textures, so this frame must leave index 4 showing.
		PlayerPrefs.SetInt ("Texture", 9);
		GameObject.RunFrame ();
		Assert.Same (texters [4], renderer.material.mainTexture);
	}

	[Fact]
	public void TexSelectionShowsEachSkinLockedOrUnlockedOnce () {
		GameObject selection = new GameObject ("selection");
		Renderer renderer = selection.AddComponent<Renderer> ();
		tex_selection skins = selection.AddComponent<tex_selection> ();
		skins.tex1 = Textures (2);
		skins.tex2 = Textures (2);
		skins.tex3 = Textures (2);
		skins.tex4 = Textures (2);
		skins.tex5 = Textures (2);

		GameObject.RunFrame ();
		Assert.Same (skins.tex5 [1], renderer.material.mainTexture);
		PlayerPrefs.SetInt ("tex2", 1);
		GameObject.RunFrame ();
		Assert.Same (skins.tex2 [0], renderer.material.mainTexture);
		// Clearing the texture checks that a later frame does not set it again.
		renderer.material.mainTexture = null;
		GameObject.RunFrame ();
		Assert.Null (renderer.material.mainTexture);
	}

	[Fact]
	public void ShowAdShowsTheAdOnWake () {
		PlayerPrefs.SetInt ("load_ad", 1);
		AndroidAdMobBannerInterstitial ad = new GameObject ("ad") { tag = "Ad" }.AddComponent<AndroidAdMobBannerInterstitial> ();
		new GameObject ("menu").AddComponent<ShowAd> ();

		Assert.Equal (0, PlayerPrefs.GetInt ("load_ad"));
		Assert.Equal (1, ad.shown);
	}
}
