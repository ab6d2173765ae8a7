/*
 * Loads quad (-1, 21) as a coroutine through 25 sequential, awaited loadAsset calls on paths
 * "quad_-1_21/8" to "quad_-1_21/32". One move offset and one cleared quad list, both obtained for
 * the given direction, are shared by every call. For Center only, loadingComplete_Center is false
 * during loading and true afterwards. execute_OnQuadCompletelyLoaded(-1, 21) follows for every
 * direction.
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
	/// The method must be started with StartCoroutine, and cd chooses the offset, the target list
	/// and whether the Center flag changes.
	/// </summary>
	public IEnumerator loadQuad_n1_21(GameHelper.CardinalDirection cd)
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

		// Only this first load passes true for both flags, and it finishes before any other load
		// begins.
		yield return StartCoroutine(loadAsset("quad_-1_21/8",moveDeltaX,moveDeltaZ, quadList, "quad_-1_10_1_1", true, true 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/9",moveDeltaX,moveDeltaZ, quadList, "DontSplit", false, false 	));
		// Thirteen go_Quad_-1_21 entries take paths 10 to 22. Cells 2_1 and 3_3 are the only ones
		// with no entry.
		yield return StartCoroutine(loadAsset("quad_-1_21/10",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_1_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/11",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_1_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/12",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_1_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/13",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_2_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/14",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_2_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/15",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_2_4", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/16",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_3_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/17",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_3_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/18",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_3_4", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/19",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_4_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/20",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_4_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/21",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_4_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/22",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_21_4_4", false, false 	));
		// A7-01 and A7-02 each load go0 to go3, on paths 23 to 30.
		yield return StartCoroutine(loadAsset("quad_-1_21/23",moveDeltaX,moveDeltaZ, quadList, "A7-01_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/24",moveDeltaX,moveDeltaZ, quadList, "A7-01_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/25",moveDeltaX,moveDeltaZ, quadList, "A7-01_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/26",moveDeltaX,moveDeltaZ, quadList, "A7-01_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/27",moveDeltaX,moveDeltaZ, quadList, "A7-02_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/28",moveDeltaX,moveDeltaZ, quadList, "A7-02_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/29",moveDeltaX,moveDeltaZ, quadList, "A7-02_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/30",moveDeltaX,moveDeltaZ, quadList, "A7-02_go3", false, false 	));
		// The two _COLL entries load last, after their go3 counterparts on paths 26 and 30.
		yield return StartCoroutine(loadAsset("quad_-1_21/31",moveDeltaX,moveDeltaZ, quadList, "A7-01_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_21/32",moveDeltaX,moveDeltaZ, quadList, "A7-02_go3_COLL", false, false 	));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction once all 25 loads have returned. Its literals match the
		// quad_-1_21 folder in the paths.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 21);
		yield return true;
   }
}
