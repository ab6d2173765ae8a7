/*
 * Loads quad (-1, 4) for direction cd. After clearing the Center flag for a Center load and
 * emptying the handler's list for cd, it awaits three loadAsset runs in path order, 6 to 8, all
 * with the same offsets and list. It then sets the flag again and notifies the handler with (-1,
 * 4).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_4(CardinalDirection cd) {

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();




		// Only this first run uses true for both flags; the two runs after it start only once it
		// has finished.
		yield return StartCoroutine(loadAsset("quad_-1_4/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_2_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-1_4/7", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_4/8", moveDeltaX, moveDeltaZ, quadList, "Assets (1)", false, false));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 4);
		yield return true;
	}
}
