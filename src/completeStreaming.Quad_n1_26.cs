/*
 * Handles quad (-1, 26) with no assets to load: it still gets the offsets and clears the list for
 * cd, then reports (-1, 26) as loaded. For a Center load the flag goes false and back to true with
 * no yield between, so no other code can observe it as false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_26(CardinalDirection cd) {

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();




		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 26);
		yield return true;
	}
}
