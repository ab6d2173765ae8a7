/*
 * Loads quad (-1, 20) as a coroutine by awaiting 26 loadAsset calls in sequence, on paths
 * "quad_-1_20/8" to "quad_-1_20/33". All of them share one move offset and one emptied quad list
 * obtained for the given direction. loadingComplete_Center is lowered at the start and raised at
 * the end only for Center. execute_OnQuadCompletelyLoaded(-1, 20) runs for every direction once
 * the loads have finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using Math = System.Math;
using Encoding = System.Text.Encoding;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// The method must be driven by StartCoroutine, and cd selects the offset, the list and whether
	/// the Center flag is touched.
	/// </summary>
	public IEnumerator loadQuad_n1_20(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// The first and only call with true, true. It is awaited like all the others, so nothing
		// below starts until it finishes.
		yield return StartCoroutine(loadAsset("quad_-1_20/8",moveDeltaX,moveDeltaZ, quadList, "quad_-1_10_1_0", true, true 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/9",moveDeltaX,moveDeltaZ, quadList, "DontSplit", false, false 	));
		// Nine go_Quad_-1_20 entries take paths 10 to 18. The cells 1_1, 1_2, 2_1, 2_2, 2_3, 3_3
		// and 3_4 have no entry.
		yield return StartCoroutine(loadAsset("quad_-1_20/10",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_1_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/11",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_1_4", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/12",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_2_4", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/13",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_3_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/14",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_3_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/15",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_4_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/16",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_4_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/17",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_4_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/18",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_20_4_4", false, false 	));
		// A7-03, A7-04 and A7-05 each load go0 to go3 on consecutive paths, 19 to 30.
		yield return StartCoroutine(loadAsset("quad_-1_20/19",moveDeltaX,moveDeltaZ, quadList, "A7-03_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/20",moveDeltaX,moveDeltaZ, quadList, "A7-03_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/21",moveDeltaX,moveDeltaZ, quadList, "A7-03_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/22",moveDeltaX,moveDeltaZ, quadList, "A7-03_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/23",moveDeltaX,moveDeltaZ, quadList, "A7-04_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/24",moveDeltaX,moveDeltaZ, quadList, "A7-04_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/25",moveDeltaX,moveDeltaZ, quadList, "A7-04_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/26",moveDeltaX,moveDeltaZ, quadList, "A7-04_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/27",moveDeltaX,moveDeltaZ, quadList, "A7-05_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/28",moveDeltaX,moveDeltaZ, quadList, "A7-05_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/29",moveDeltaX,moveDeltaZ, quadList, "A7-05_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/30",moveDeltaX,moveDeltaZ, quadList, "A7-05_go3", false, false 	));
		// The three _COLL entries load last, after their go3 counterparts on paths 22, 26 and 30.
		yield return StartCoroutine(loadAsset("quad_-1_20/31",moveDeltaX,moveDeltaZ, quadList, "A7-03_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/32",moveDeltaX,moveDeltaZ, quadList, "A7-04_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_20/33",moveDeltaX,moveDeltaZ, quadList, "A7-05_go3_COLL", false, false 	));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This is called regardless of direction, with coordinates that agree with the quad_-1_20
		// paths.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 20);
		yield return true;
   }
}
