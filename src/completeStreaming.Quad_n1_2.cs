/*
 * Loads quad (-1, 2) with a single awaited loadAsset call. It uses the same Center flag handling,
 * offset lookup, list clearing and completion call as the other quad loaders.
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
	public IEnumerator loadQuad_n1_2(GameHelper.CardinalDirection cd)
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

		// This is the only asset for this quad, and it is passed true for both flags. The
		// completion call below follows as soon as this one load returns.
		yield return StartCoroutine(loadAsset("quad_-1_2/6",moveDeltaX,moveDeltaZ, quadList, "quad_-1_1_1_0", true, true 	));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 2);
		yield return true;
   }
}
