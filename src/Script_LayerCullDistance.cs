/*
 * Pushes the per-layer cull distances and the spherical flag to the Camera on this object at
 * Start, and every frame when updateEveryFrame is on; with no Camera it does nothing.
 */
using UnityEngine;

public class Script_LayerCullDistance : MonoBehaviour
{
	public bool updateEveryFrame;

	public bool layerCullSpherical;

	public float[] layerDistances = new float[32];

	private Camera theCam;

	private void Start()
	{
		theCam = base.gameObject.GetComponent<Camera>();
		if (theCam != null)
		{
			updateCullDistance();
		}
	}

	private void Update()
	{
		if (theCam != null && updateEveryFrame)
		{
			updateCullDistance();
		}
	}

	private void updateCullDistance()
	{
		theCam.layerCullDistances = layerDistances;
		theCam.layerCullSpherical = layerCullSpherical;
	}
}
