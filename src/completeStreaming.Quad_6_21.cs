/*
 * Loads quad 6_21 into the slot selected by a cardinal direction. It runs 34 loadAsset coroutines
 * back to back with the move delta and object list the streaming handler gives for that slot. Each
 * load is awaited before the next begins, so the listed order is the order of the calls. For the
 * Center slot the completion flag is false for the whole sequence. After the last load the handler
 * is notified that quad (6, 21) is loaded, whatever the direction.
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
    /// Nothing in the body runs until the returned enumerator is advanced, normally by
    /// StartCoroutine, and the flag below is cleared only at that point.
    /// </summary>
    public IEnumerator loadQuad_6_21(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // The locals start at zero because ref arguments must be definitely assigned. The same
        // pair the handler leaves in them goes to every load.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptied before the first load, so entries from the list's earlier use are gone before
        // this quad starts.
        quadList.Clear();

        // The single call with true, true; all later calls pass false, false.
        yield return StartCoroutine(loadAsset("quad_6_21/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_10_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_6_21/9", moveDeltaX, moveDeltaZ, quadList, "A20_from_2_10_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/10", moveDeltaX, moveDeltaZ, quadList, "A20_from_2_10_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/11", moveDeltaX, moveDeltaZ, quadList, "A20_from_2_10_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/12", moveDeltaX, moveDeltaZ, quadList, "A20_from_2_10_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/13", moveDeltaX, moveDeltaZ, quadList, "A20_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/14", moveDeltaX, moveDeltaZ, quadList, "A20_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/15", moveDeltaX, moveDeltaZ, quadList, "A20_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/16", moveDeltaX, moveDeltaZ, quadList, "A20_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/17", moveDeltaX, moveDeltaZ, quadList, "A20_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/18", moveDeltaX, moveDeltaZ, quadList, "A20_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/19", moveDeltaX, moveDeltaZ, quadList, "A20_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/20", moveDeltaX, moveDeltaZ, quadList, "A20_II_go3", false, false));
        // These four come between the A20 groups and the _COLL entries. They load after every
        // unsuffixed A20 asset and before the suffixed ones.
        yield return StartCoroutine(loadAsset("quad_6_21/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/23", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/24", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
        // These three reuse the base names of the go3 assets loaded earlier, and each comes after
        // its unsuffixed match.
        yield return StartCoroutine(loadAsset("quad_6_21/25", moveDeltaX, moveDeltaZ, quadList, "A20_from_2_10_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/26", moveDeltaX, moveDeltaZ, quadList, "A20_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/27", moveDeltaX, moveDeltaZ, quadList, "A20_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // This entry is called exactly like its neighbours; the method gives no asset name special
        // handling.
        yield return StartCoroutine(loadAsset("quad_6_21/29", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_21/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_21_4_3", false, false));



        // Reached only once every awaited load above has finished.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The coordinates are passed as the ints 6 and 21, matching the quad name in the method
        // and asset paths.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 21);

        // The last yield delays the coroutine's end by one frame after the notification.
        yield return true;
    }

	#endregion

}
