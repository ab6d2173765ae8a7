/*
 * Streams the contents of quad (-1, 22) into the scene for one direction of the streaming grid, as
 * one coroutine of the partial completeStreaming class. When cd is Center it first clears
 * loadingComplete_Center. It then gets the move offsets and the object list for cd from the
 * streaming handler and runs 32 loadAsset coroutines one after another, each finishing before the
 * next starts. After the last one it sets the Center flag again and reports quad (-1, 22) to the
 * handler as complete.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_22(CardinalDirection cd) {

		// Only a Center load touches loadingComplete_Center. Loads for other directions leave the
		// flag as it is, so for a Center load it stays false until the end of this coroutine.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// Both deltas start at zero because ref arguments must be assigned first; if the handler
		// leaves them unchanged, loadAsset receives 0 for both.
		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		// The handler fills the X and Z offsets for cd, and the same pair is passed unchanged to
		// every loadAsset call below.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing first means the list for cd holds nothing from an earlier load when the first
		// loadAsset call receives it.
		quadList.Clear ();




		// Each yield return StartCoroutine waits until that loadAsset run ends, so the paths are
		// processed strictly in order, 15 through 46, never side by side. Only this first call
		// passes true for both flags.
		yield return StartCoroutine(loadAsset("quad_-1_22/15", moveDeltaX, moveDeltaZ, quadList, "quad_-1_11_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-1_22/16", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/17", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/18", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/19", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/20", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/21", moveDeltaX, moveDeltaZ, quadList, "A215-04_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/22", moveDeltaX, moveDeltaZ, quadList, "A215-04_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/23", moveDeltaX, moveDeltaZ, quadList, "A215-04_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/24", moveDeltaX, moveDeltaZ, quadList, "A215-04_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/25", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/26", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/27", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/28", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/29", moveDeltaX, moveDeltaZ, quadList, "A215-04_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/30", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/31", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
		// Names such as LOD, Default, lay_Roadobjects and lay_SmallObjects repeat in this list,
		// but each repeat has its own path.
		yield return StartCoroutine(loadAsset("quad_-1_22/32", moveDeltaX, moveDeltaZ, quadList, "LOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/33", moveDeltaX, moveDeltaZ, quadList, "Default", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/34", moveDeltaX, moveDeltaZ, quadList, "LOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/35", moveDeltaX, moveDeltaZ, quadList, "Default", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/36", moveDeltaX, moveDeltaZ, quadList, "lay_Roadobjects", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/37", moveDeltaX, moveDeltaZ, quadList, "lay_SmallObjects", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/38", moveDeltaX, moveDeltaZ, quadList, "LOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/39", moveDeltaX, moveDeltaZ, quadList, "lay_Roadobjects", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/40", moveDeltaX, moveDeltaZ, quadList, "lay_SmallObjects", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/41", moveDeltaX, moveDeltaZ, quadList, "Default", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/42", moveDeltaX, moveDeltaZ, quadList, "LOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/43", moveDeltaX, moveDeltaZ, quadList, "Default", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/44", moveDeltaX, moveDeltaZ, quadList, "lay_SmallObjects", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/45", moveDeltaX, moveDeltaZ, quadList, "lay_Roadobjects", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_22/46", moveDeltaX, moveDeltaZ, quadList, "lay_SmallObjects", false, false));

		// For a Center load the flag becomes true only after all 32 loads above have been awaited.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The handler gets the quad's grid coordinates, -1 and 22. This call comes after the flag
		// is set, so for a Center load the flag is already true when the handler runs it.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 22);
		// Yielding a plain value makes Unity resume the coroutine once more on the next frame, and
		// then it ends.
		yield return true;
	}
}
