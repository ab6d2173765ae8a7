/*
 * Streams in quad 6_13 for the given direction slot. It asks the streaming handler for that slot's
 * move delta and object list and clears the list. It then runs 22 loadAsset coroutines one at a
 * time, each awaited before the next. For the Center slot the completion flag stays false for the
 * whole run, and the handler is told quad (6, 13) is loaded once the last asset finishes.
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
    /// Meant to be run through StartCoroutine. Every loadAsset call is yielded, so the work can
    /// span frames, and a caller must wait for the coroutine or the completion notice instead of
    /// checking right after starting it.
    /// </summary>
    public IEnumerator loadQuad_6_13(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Both deltas start at zero because C# requires ref arguments to be assigned. The handler
        // receives them by ref, and whatever it leaves in them is what every loadAsset call below
        // gets.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Only this first asset passes true for both trailing flags; all later calls pass false,
        // false.
        yield return StartCoroutine(loadAsset("quad_6_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_6_0_1", true, true));
        // The deltas are plain ints passed by value, so all 22 assets get the same offset that was
        // read once above.
        yield return StartCoroutine(loadAsset("quad_6_13/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence6_13_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/10", moveDeltaX, moveDeltaZ, quadList, "R11_from_2_6_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/11", moveDeltaX, moveDeltaZ, quadList, "R11_from_2_6_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/12", moveDeltaX, moveDeltaZ, quadList, "R11_from_2_6_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/13", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/14", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/15", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/16", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/17", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/18", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/19", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/20", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/21", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/22", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/23", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/24", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_13_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_13_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_13_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_13/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_13_4_1", false, false));



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Runs for every direction, not only Center, and only after every asset coroutine above
        // has finished.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 13);

        // A final non-null yield makes the coroutine end one frame after the notification.
        yield return true;
    }

	#endregion

}
