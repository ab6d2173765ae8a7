/*
 * Streams quad 6_17 into one direction slot. It takes the slot's offset and object list from the
 * streaming handler, awaits ten loadAsset coroutines in sequence, then tells the handler quad (6,
 * 17) is loaded. When the slot is Center, loadingComplete_Center stays false from the start of the
 * method until every asset has finished.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    public IEnumerator loadQuad_6_17(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are filled by ref and read once here, so every asset below gets the same
        // pair.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The only call that passes true, true for the last two arguments.
        yield return StartCoroutine(loadAsset("quad_6_17/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_8_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_6_17/9", moveDeltaX, moveDeltaZ, quadList, "A24_to_3_9_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_17/10", moveDeltaX, moveDeltaZ, quadList, "A24_to_3_9_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_17/11", moveDeltaX, moveDeltaZ, quadList, "A24_to_3_9_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_17/12", moveDeltaX, moveDeltaZ, quadList, "A24_to_3_9_go3", false, false));
        // Comes directly after the go3 asset with the same base name, so it starts only when that
        // one is done.
        yield return StartCoroutine(loadAsset("quad_6_17/13", moveDeltaX, moveDeltaZ, quadList, "A24_to_3_9_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_17/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_6_17/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_17_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_17/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_17_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_17/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_17_4_4", false, false));



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The notification comes after the Center flag is set back to true, so anything reading
        // the flag during this call finds it true.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 17);

        yield return true;
    }

	#endregion

}
