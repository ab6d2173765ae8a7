/*
 * Loads quad (-1, 5) for direction cd. For a Center load it clears loadingComplete_Center, then
 * gets the X and Z offsets and the list for cd from the streaming handler and empties that list.
 * It awaits 14 loadAsset coroutines one by one, paths 8 through 21, each with the same offsets and
 * list. Only after the last one does it set the Center flag again and report (-1, 5) to the
 * handler.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_5(CardinalDirection cd) {

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		// Both offsets stay at zero unless the handler assigns them through ref.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();




		// This first call is the only one with both flags true. Every later call starts only after
		// the one before it has ended.
		yield return StartCoroutine(loadAsset("quad_-1_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_2_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-1_5/9"	, moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/10"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_5_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/11"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_5_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/12"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_5_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/13"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_5_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/14"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_5_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/15"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_5_4_4", false, false));
		// The four A2 entries at paths 16 to 19 share one name stem with the suffixes _go0 to _go3
		// and load in that order.
		yield return StartCoroutine(loadAsset("quad_-1_5/16"	, moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_to_0_2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/17"	, moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_to_0_2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/18"	, moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_to_0_2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/19"	, moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_to_0_2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_5/20"	, moveDeltaX, moveDeltaZ, quadList, "NoisebarrierHildesheim_go3", false, false));
		// This last _COLL entry at path 21 is awaited like the others, so it finishes before the
		// flag and the notification below.
		yield return StartCoroutine(loadAsset("quad_-1_5/21"	, moveDeltaX, moveDeltaZ, quadList, "Exported_-1_2_COLL", false, false));

		// For a Center load the flag is true again only once all 14 loads have been awaited.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The handler receives the quad's coordinates, -1 and 5, and the final yield adds one more
		// frame before the coroutine ends.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 5);
		yield return true;
	}
}
