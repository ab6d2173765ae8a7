/*
 * Loads quad (-1, 24) for direction cd with the same sequence the other loadQuad coroutines use.
 * For a Center load it clears loadingComplete_Center, takes the offsets and the list for cd from
 * the streaming handler, and then awaits 24 loadAsset coroutines in path order, 9 through 32.
 * Afterwards it sets the Center flag and notifies the handler with (-1, 24).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_24(CardinalDirection cd) {

		// The flag is cleared only for Center. Any other direction loads without changing it.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		// moveDeltaX and moveDeltaZ are zero unless the handler writes them through ref. Either
		// way, every call below gets the same values.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list for cd is cleared before the first load, so the calls below start from an empty
		// list.
		quadList.Clear ();




		// This first call is the only one in this quad with both flags true. Each loadAsset run
		// ends before the next path starts.
		yield return StartCoroutine(loadAsset("quad_-1_24/9", moveDeltaX, moveDeltaZ, quadList, "quad_-1_12_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-1_24/10"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/11"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/12"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/13"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/14"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/15"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/16"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/17"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/18"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/19"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/20"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/21"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
		// In this quad the two _COLL entries come at paths 22 and 23, before DontSplit and FMOD,
		// and after the _go3 names they match.
		yield return StartCoroutine(loadAsset("quad_-1_24/22"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/23"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/24"	, moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/25"	, moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/26"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_24_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/27"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_24_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/28"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_24_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/29"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_24_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/30"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_24_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/31"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_24_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_24/32"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_24_4_4", false, false));

		// For a Center load the flag is set only after the last of the 24 loads has completed.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Completion is reported only after all loads, with coordinates -1 and 24.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 24);
		yield return true;
	}
}
