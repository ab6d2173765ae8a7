/*
 * Loads quad 6_18 into the slot chosen by the direction. It awaits 37 loadAsset coroutines one
 * after another, all sharing the move delta and object list that the streaming handler gives for
 * the slot. The Center slot's completion flag is cleared first and set again only after the last
 * load. The handler's notice that quad (6, 18) is loaded follows for any direction. Because the
 * loads run strictly in sequence, their total time is the sum of all 37.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    /// <summary>
    /// Returns an iterator for Unity's coroutine runner; calling it without advancing the
    /// enumerator runs none of the body.
    /// </summary>
    public IEnumerator loadQuad_6_18(CardinalDirection cd)
    {
        // A Center load resets the flag even if an earlier Center load had set it true, so the
        // flag stays false until this quad finishes.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Zero start values meet C#'s rule that ref arguments be assigned before the call; the
        // handler's values replace them only if it writes to them.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The returned list is a reference, so Clear empties the same list that the handler and
        // any other holder of it see.
        quadList.Clear();

        // Only this first asset passes true for both trailing flags; every later call passes
        // false, false.
        yield return StartCoroutine(loadAsset("quad_6_18/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_9_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_6_18/9", moveDeltaX, moveDeltaZ, quadList, "A24_from_3_8_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/10", moveDeltaX, moveDeltaZ, quadList, "A24_from_3_8_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/11", moveDeltaX, moveDeltaZ, quadList, "A24_from_3_8_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/12", moveDeltaX, moveDeltaZ, quadList, "A24_from_3_8_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/13", moveDeltaX, moveDeltaZ, quadList, "A24_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/14", moveDeltaX, moveDeltaZ, quadList, "A24_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/15", moveDeltaX, moveDeltaZ, quadList, "A24_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/16", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/17", moveDeltaX, moveDeltaZ, quadList, "A24_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/18", moveDeltaX, moveDeltaZ, quadList, "A24_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/19", moveDeltaX, moveDeltaZ, quadList, "A24_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/20", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/21", moveDeltaX, moveDeltaZ, quadList, "A24_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/22", moveDeltaX, moveDeltaZ, quadList, "A24_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/23", moveDeltaX, moveDeltaZ, quadList, "A24_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/24", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/25", moveDeltaX, moveDeltaZ, quadList, "A24_to_2_9_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/26", moveDeltaX, moveDeltaZ, quadList, "A24_to_2_9_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/27", moveDeltaX, moveDeltaZ, quadList, "A24_to_2_9_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/28", moveDeltaX, moveDeltaZ, quadList, "A24_to_2_9_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/29", moveDeltaX, moveDeltaZ, quadList, "Noisebarrier_go0", false, false));
        // These five entries reuse base names from the earlier groups with a _COLL suffix. They
        // start only after every matching unsuffixed asset has finished.
        yield return StartCoroutine(loadAsset("quad_6_18/30", moveDeltaX, moveDeltaZ, quadList, "A24_from_3_8_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/31", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/32", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/33", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/34", moveDeltaX, moveDeltaZ, quadList, "A24_to_2_9_go3_COLL", false, false));
        // Each of these loads still waits on the previous one, so a loadAsset that never completes
        // here holds back the flag and the notification below.
        yield return StartCoroutine(loadAsset("quad_6_18/35", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_18/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_18_4_3", false, false));



        // Set back to true only after all 37 loads, never partway through.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Passes the quad's coordinates as plain ints, matching the 6_18 in the method and asset
        // path names.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 18);

        // The trailing yield adds one more frame before the coroutine counts as finished to
        // anything waiting on it.
        yield return true;
    }

	#endregion

}
