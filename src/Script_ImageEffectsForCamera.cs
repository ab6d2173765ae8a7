using UnityEngine;

using UnityEngine.Rendering.PostProcessing;

using GameHelper;

/// <summary>
/// Applies far clip plane, anti-aliasing, volumetric light and ambient occlusion options to one
/// camera.
/// </summary>
public class Script_ImageEffectsForCamera : MonoBehaviour {
	public Camera cam;
	
	//just lists the scripts, that need to be enabled/disabled while changing graphic quality + anti aliasing (uses GameHelper)
	//will be set by inspector
	public PostProcessLayer postProcessLayer;
	
	//to enable/disable script
	public TOD_Rays todRays;
	public AmplifyOcclusionEffect amplifyOcclusionEffect;
	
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
		// Applied once at start; later changes arrive through OnOptionsChanged.
		checkState();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	//check current state
	public void checkState(){
		int variableFarClipPlane = GameHelper.Graphics.farClipPlane;
		int variableAntiAliasing = GameHelper.Graphics.antiAliasing;
		bool variableVolumetricLight = GameHelper.Graphics.volumetricLight;
		bool variableAmbientOcclusion = GameHelper.Graphics.ambientOcclusion;
		
		if(cam != null){
			this.cam.farClipPlane = (float)variableFarClipPlane;
		}
		
		// 0 means none, 1 SMAA, 2 TAA; any other value leaves the current mode unchanged.
		if(variableAntiAliasing == 0){
			this.postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.None;
		}
		if(variableAntiAliasing == 1){
			this.postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.SubpixelMorphologicalAntialiasing;
		}
		if(variableAntiAliasing == 2){
			this.postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.TemporalAntialiasing;
		}
		
		// Optional components are null-checked; postProcessLayer is used without a check, so it
		// must be assigned.
		if(todRays != null){
			this.todRays.enabled = variableVolumetricLight;
		}

		if(amplifyOcclusionEffect != null){
			this.amplifyOcclusionEffect.enabled = variableAmbientOcclusion;
		}
	}
}
