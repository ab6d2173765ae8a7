/*
 * Handles quad (-1, 27) the same way as an empty quad. It clears the list for cd, loads nothing,
 * and reports (-1, 27). For Center, the flag is reset and set again before the first yield, so it
 * is never seen as false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_27(CardinalDirection cd) {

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

		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 27);
		yield return true;
	}
}
