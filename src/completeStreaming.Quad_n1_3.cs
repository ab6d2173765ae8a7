/*
 * Loads quad (-1, 3) for direction cd with a single awaited loadAsset call. The Center flag is
 * cleared before that call and set again after it, the list for cd is emptied first, and the
 * handler is then notified with (-1, 3).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_3(CardinalDirection cd) {

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();




		// The single call passes true for both flags. Because it is awaited, the flag and the
		// notification below wait for it to finish.
		yield return StartCoroutine(loadAsset("quad_-1_3/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_1_1_1", true, true));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 3);
		yield return true;
	}
}
