/*
 * Loads quad (-1, 25) for direction cd. It clears the Center flag for a Center load, gets the
 * offsets and the cleared list from the handler, awaits two loadAsset runs in turn, sets the flag
 * again and reports (-1, 25) as loaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	public IEnumerator loadQuad_n1_25(CardinalDirection cd) {

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0; 
		int moveDeltaZ = 0;

		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();




		// The first run, with both flags true, must finish before DontSplit is loaded.
		yield return StartCoroutine(loadAsset("quad_-1_25/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_12_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-1_25/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 25);
		yield return true;
	}
}
