/*
 * Loads quad (-1, 23) for the direction cd, following the same sequence as the other loadQuad
 * coroutines of completeStreaming. For a Center load it clears loadingComplete_Center, gets the
 * move offsets and the cleared object list for cd from the streaming handler, and then awaits 38
 * loadAsset coroutines in turn, paths 8 through 45. The Center flag is set again only after every
 * one of them has finished. The handler is then notified with coordinates (-1, 23).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_23(CardinalDirection cd) {

		// Other directions never change the Center flag, so loading a neighbour quad cannot mark
		// the centre as unfinished.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		// The zero defaults above stay in place if the handler does not write to the ref
		// arguments.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// This empties the handler's list for cd before any loadAsset call receives it, so no
		// object reference from a previous load remains in it.
		quadList.Clear ();




		// Only this first entry passes true for both trailing flags; all 37 calls after it pass
		// false, false.
		yield return StartCoroutine(loadAsset("quad_-1_23/8"	, moveDeltaX, moveDeltaZ, quadList, "quad_-1_11_1_1", true, true));
		// Every call gets the same offsets and the same list. They differ only in path and name,
		// and each call waits for the one before it.
		yield return StartCoroutine(loadAsset("quad_-1_23/9"	, moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/10"	, moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/11"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_23_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/12"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_23_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/13"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_23_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/14"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_23_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/15"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_23_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/16"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_23_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/17"	, moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_23_4_4", false, false));
		// The entries run in path order: shared pieces such as DontSplit and FMOD, then the
		// go_Quad_-1_23 parts, then the grouped _go0 to _go3 sets, and the _COLL entries last at
		// paths 42 to 45.
		yield return StartCoroutine(loadAsset("quad_-1_23/18"	, moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/19"	, moveDeltaX, moveDeltaZ, quadList, "ETower01-Cables_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/20"	, moveDeltaX, moveDeltaZ, quadList, "A7Riverbridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/21"	, moveDeltaX, moveDeltaZ, quadList, "A7Riverbridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/22"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/23"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/24"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/25"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/26"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/27"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/28"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/29"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/30"	, moveDeltaX, moveDeltaZ, quadList, "A215-03_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/31"	, moveDeltaX, moveDeltaZ, quadList, "A215-03_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/32"	, moveDeltaX, moveDeltaZ, quadList, "A215-03_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/33"	, moveDeltaX, moveDeltaZ, quadList, "A215-03_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/34"	, moveDeltaX, moveDeltaZ, quadList, "A215Flussbruecke_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/35"	, moveDeltaX, moveDeltaZ, quadList, "A215Flussbruecke_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/36"	, moveDeltaX, moveDeltaZ, quadList, "A215Flussbruecke_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/37"	, moveDeltaX, moveDeltaZ, quadList, "A215Flussbruecke_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/38"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/39"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/40"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/41"	, moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
		// The four _COLL names each match a _go3 name loaded earlier in this sequence, so when
		// these run, all of those _go3 loads have already finished.
		yield return StartCoroutine(loadAsset("quad_-1_23/42"	, moveDeltaX, moveDeltaZ, quadList, "A215-01_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/43"	, moveDeltaX, moveDeltaZ, quadList, "A215-02_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/44"	, moveDeltaX, moveDeltaZ, quadList, "A215-03_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_23/45"	, moveDeltaX, moveDeltaZ, quadList, "A215Flussbruecke_go3_COLL", false, false));

		// For a Center load the flag becomes true only after all 38 awaited loads have finished.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The quad is reported with its grid coordinates (-1, 23) only after every asset above has
		// been awaited.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 23);
		// The final yield of a plain value delays the coroutine's end by one frame.
		yield return true;
	}
}
