/*
 * Loads quad 6_16's two assets in order into the slot for the given direction, offset by the
 * handler's move delta, then notifies the handler that (6, 16) is complete.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    public IEnumerator loadQuad_6_16(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // This load finishes before the second one starts because the StartCoroutine result is
        // yielded. It is the only call here that passes true, true.
        yield return StartCoroutine(loadAsset("quad_6_16/6", moveDeltaX, moveDeltaZ, quadList, "quad_3_8_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_6_16/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Fires for every direction once both loads are done.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 16);

        yield return true;
    }

	#endregion

}
