/*
 * Loads the streamed assets for quad 6_12 into the slot named by a cardinal direction, then
 * reports the quad as loaded to the streaming handler. The handler supplies the slot's position
 * offset and GameObject list. Each loadAsset coroutine is yielded, so it finishes before the next
 * one starts and the assets load in the listed order.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    public IEnumerator loadQuad_6_12(CardinalDirection cd)
    {
        // Only the Center slot drives loadingComplete_Center; a neighbour load leaves the flag as
        // it is.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Cleared before loading so that earlier entries in this slot's list don't stay next to
        // the ones passed in now.
        quadList.Clear();

        // This first asset is the only one that passes true for both trailing flags.
        yield return StartCoroutine(loadAsset("quad_6_12/6", moveDeltaX, moveDeltaZ, quadList, "quad_3_6_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_6_12/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_6_12/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_12_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_12/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_12_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_12_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_6_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_12_4_4", false, false));



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 12);

        yield return true;
    }

	#endregion

}
