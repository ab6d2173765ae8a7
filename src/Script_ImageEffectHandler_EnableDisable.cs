using UnityEngine;
using System.Collections.Generic;

using UnityEngine.Rendering.PostProcessing;

using GameHelper;

/// <summary>
/// Applies the auto exposure, vignette and bloom graphics options to every listed post-processing
/// profile.
/// </summary>
public class Script_ImageEffectHandler_EnableDisable : MonoBehaviour {
	//list all profiles, that are not used for controlling the player_move_camera/player_tml_camera
	public PostProcessProfile[] postProcessProfile;

	private List<AutoExposure> listAutoExposure;
	private List<Vignette> listVignette;
	private List<Bloom> listBloom;

	// Use this for initialization
	void Awake () {
		//add to event list
		Optionsfile.OnOptionsChanged += checkState;
	}

	void OnDestroy () {
		//remove from event list
		Optionsfile.OnOptionsChanged -= checkState;
	}

	// Use this for initialization
	void Start () {
		// Applied once at start; later changes arrive through OnOptionsChanged, subscribed in
		// Awake.
		checkState();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//check current state
	public void checkState(){
		int numberOfProfiles = postProcessProfile.Length;

		for (int i=0;i<numberOfProfiles;++i) {
			bool autoExposure = GameHelper.Graphics.autoExposure;
			bool vignette = GameHelper.Graphics.vignette;
			bool bloom = GameHelper.Graphics.bloom;
			
			AutoExposure comp_autoExposure;
			// TryGetSettings leaves the out value null if the profile lacks that effect, so every
			// listed profile must contain all three.
			this.postProcessProfile [i].TryGetSettings<AutoExposure> (out comp_autoExposure);
			
			Vignette comp_vignette;
			this.postProcessProfile [i].TryGetSettings<Vignette> (out comp_vignette);
			
			Bloom comp_bloom;
			this.postProcessProfile [i].TryGetSettings<Bloom> (out comp_bloom);
			
			// The value, the override flag and active are all set so the option takes effect
			// whichever of them the volume blends on.
			comp_autoExposure.enabled.value = autoExposure;
			comp_vignette.enabled.value = vignette;
			comp_bloom.enabled.value = bloom;

			comp_autoExposure.enabled.Override (autoExposure);
			comp_vignette.enabled.Override (vignette);
			comp_bloom.enabled.Override (bloom);
			
			comp_autoExposure.active = autoExposure;
			comp_vignette.active = vignette;
			comp_bloom.active = bloom;
		}
	}
}
