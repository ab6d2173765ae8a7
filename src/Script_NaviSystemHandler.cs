/*
 * Keeps a navigation camera and a 3×3 grid of navi map tiles around the controlled vehicle. Each
 * frame, updateCam puts the camera camHeight above the vehicle, moves it by a world offset,
 * pitches it 30 degrees and turns it to the vehicle's yaw. When the streaming handler reports a
 * new current quad, updateQuads destroys the tiles, increments loadGeneration and starts one
 * loadAsset coroutine per tile. Each coroutine stores its instance in the matching direction field
 * unless a newer generation started meanwhile. Driver 0's route objects are then shifted to line
 * up with the tiles, which sit around the origin.
 */
using System.Collections;
using UnityEngine;
using GameHelper;
using GamePlay;

public class Script_NaviSystemHandler : MonoBehaviour
{
	[HideInInspector]
	public GameObject naviQuad_Center;

	[HideInInspector]
	public GameObject naviQuad_North;

	[HideInInspector]
	public GameObject naviQuad_South;

	[HideInInspector]
	public GameObject naviQuad_East;

	[HideInInspector]
	public GameObject naviQuad_West;

	[HideInInspector]
	public GameObject naviQuad_NorthEast;

	[HideInInspector]
	public GameObject naviQuad_NorthWest;

	[HideInInspector]
	public GameObject naviQuad_SouthEast;

	[HideInInspector]
	public GameObject naviQuad_SouthWest;

	public Transform NaviCamTransform;

	public float transformOffsetX;

	public float transformOffsetY;

	public float transformOffsetZ;

	/// <summary>
	/// Starts far from any real index, so the first Update always loads a grid.
	/// </summary>
	private int quadIndexX = -100000;

	private int quadIndexZ = -100000;

	/// <summary>
	/// Incremented on each grid change; loadAsset drops results that carry an older value.
	/// </summary>
	private int loadGeneration;

	public float camHeight = 50f;

	private void Start()
	{
	}

	private void Update()
	{
		if (Base.script_StreamingHandler != null)
		{
			updateQuads();
		}
		updateCam();
	}

	public void updateCam()
	{
		if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
		{
			Vector3 position = Base.script_StreamingHandler.controlObject.transform.position;
			Vector3 position2 = new Vector3(position.x, camHeight, position.z);
			NaviCamTransform.position = position2;
			NaviCamTransform.Translate(transformOffsetX, transformOffsetY, transformOffsetZ, Space.World);
			Vector3 eulerAngles = Base.script_StreamingHandler.controlObject.transform.rotation.eulerAngles;
			// Fixed 30 degree pitch, the vehicle's yaw and no roll.
			Vector3 eulerAngles2 = new Vector3(30f, eulerAngles.y, 0f);
			Quaternion localRotation = default(Quaternion);
			localRotation.eulerAngles = eulerAngles2;
			NaviCamTransform.localRotation = localRotation;
		}
	}

	public void updateQuads()
	{
		if (quadIndexX != Base.script_StreamingHandler.currentQuadX || quadIndexZ != Base.script_StreamingHandler.currentQuadZ)
		{
			deleteCurrentNaviQuads();
			loadGeneration++;
			quadIndexX = Base.script_StreamingHandler.currentQuadX;
			quadIndexZ = Base.script_StreamingHandler.currentQuadZ;
			int contentOffsetX = Base.script_StreamingHandler.contentOffsetX;
			int contentOffsetZ = Base.script_StreamingHandler.contentOffsetZ;
			int quadSizeX = Base.script_StreamingHandler.quadSizeX;
			int quadSizeZ = Base.script_StreamingHandler.quadSizeZ;
			// Tiles are named by quad index and placed relative to the origin; e.g. at quad (4, 7)
			// with quadSizeZ 1000 the north tile navi_quad_4_8 goes to (0, 0, 1000).
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + quadIndexX.ToString() + "_" + quadIndexZ.ToString(), 0f, 0f, 0f, CardinalDirection.Center));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + quadIndexX.ToString() + "_" + (quadIndexZ + 1).ToString(), 0f, 0f, quadSizeZ, CardinalDirection.North));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + quadIndexX.ToString() + "_" + (quadIndexZ - 1).ToString(), 0f, 0f, -quadSizeZ, CardinalDirection.South));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + (quadIndexX + 1).ToString() + "_" + quadIndexZ.ToString(), quadSizeX, 0f, 0f, CardinalDirection.East));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + (quadIndexX - 1).ToString() + "_" + quadIndexZ.ToString(), -quadSizeX, 0f, 0f, CardinalDirection.West));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + (quadIndexX + 1).ToString() + "_" + (quadIndexZ + 1).ToString(), quadSizeX, 0f, quadSizeZ, CardinalDirection.NorthEast));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + (quadIndexX - 1).ToString() + "_" + (quadIndexZ + 1).ToString(), -quadSizeX, 0f, quadSizeZ, CardinalDirection.NorthWest));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + (quadIndexX + 1).ToString() + "_" + (quadIndexZ - 1).ToString(), quadSizeX, 0f, -quadSizeZ, CardinalDirection.SouthEast));
			StartCoroutine(loadAsset("_NaviPrefabs/navi_quad_" + (quadIndexX - 1).ToString() + "_" + (quadIndexZ - 1).ToString(), -quadSizeX, 0f, -quadSizeZ, CardinalDirection.SouthWest));
			if (Base.script_StreamingHandler != null)
			{
				int count = Base.Profiles.listDrivers[0].listAssignments.Count;
				for (int i = 0; i < count; i++)
				{
					GamePlay.Assignment assignment = Base.Profiles.listDrivers[0].listAssignments[i];
					if (assignment.go_navi != null)
					{
						Transform transform = assignment.go_navi.transform;
						// Shifts route objects by minus the current quad's corner; e.g. quad (4,
						// 7) with size 1000 puts them at (-4000, 1, -7000), matching the
						// origin-centred tiles.
						transform.position = new Vector3((float)quadIndexX * quadSizeX * -1f, 1f, (float)quadIndexZ * quadSizeZ * -1f);
					}
				}
			}
		}
	}

	/// <summary>
	/// Destroys whichever of the nine tiles still exist; it is called only when the grid moves.
	/// </summary>
	public void deleteCurrentNaviQuads()
	{
		if (naviQuad_Center != null)
		{
			Object.Destroy(naviQuad_Center);
		}
		if (naviQuad_North != null)
		{
			Object.Destroy(naviQuad_North);
		}
		if (naviQuad_South != null)
		{
			Object.Destroy(naviQuad_South);
		}
		if (naviQuad_East != null)
		{
			Object.Destroy(naviQuad_East);
		}
		if (naviQuad_West != null)
		{
			Object.Destroy(naviQuad_West);
		}
		if (naviQuad_NorthEast != null)
		{
			Object.Destroy(naviQuad_NorthEast);
		}
		if (naviQuad_NorthWest != null)
		{
			Object.Destroy(naviQuad_NorthWest);
		}
		if (naviQuad_SouthEast != null)
		{
			Object.Destroy(naviQuad_SouthEast);
		}
		if (naviQuad_SouthWest != null)
		{
			Object.Destroy(naviQuad_SouthWest);
		}
	}

	public IEnumerator loadAsset(string naviQuad, float posX, float posY, float posZ, CardinalDirection cd)
	{
		// Captured before the yield, so a grid change during the load can be detected afterwards.
		int generation = loadGeneration;
		ResourceRequest resourceRequest = Resources.LoadAsync<GameObject>(naviQuad);
		yield return resourceRequest;
		resourceRequest.allowSceneActivation = false;
		GameObject gameObject = resourceRequest.asset as GameObject;
		// A missing prefab or an outdated generation leaves the direction field unchanged.
		if (gameObject != null && generation == loadGeneration)
		{
			GameObject gameObject2 = Object.Instantiate(gameObject);
			gameObject2.transform.position = new Vector3(posX, posY, posZ);
			resourceRequest.allowSceneActivation = true;
			if (cd == CardinalDirection.Center)
			{
				naviQuad_Center = gameObject2;
			}
			if (cd == CardinalDirection.North)
			{
				naviQuad_North = gameObject2;
			}
			if (cd == CardinalDirection.South)
			{
				naviQuad_South = gameObject2;
			}
			if (cd == CardinalDirection.East)
			{
				naviQuad_East = gameObject2;
			}
			if (cd == CardinalDirection.West)
			{
				naviQuad_West = gameObject2;
			}
			if (cd == CardinalDirection.NorthEast)
			{
				naviQuad_NorthEast = gameObject2;
			}
			if (cd == CardinalDirection.NorthWest)
			{
				naviQuad_NorthWest = gameObject2;
			}
			if (cd == CardinalDirection.SouthEast)
			{
				naviQuad_SouthEast = gameObject2;
			}
			if (cd == CardinalDirection.SouthWest)
			{
				naviQuad_SouthWest = gameObject2;
			}
		}
	}
}
