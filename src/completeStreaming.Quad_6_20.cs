/*
 * Streams quad 6_20 into a direction slot. The streaming handler gives the move delta and the
 * object list, and ten loadAsset coroutines run strictly in turn with those values. The handler is
 * then told that quad (6, 20) is done. For the Center slot, the completion flag is false for the
 * whole sequence.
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
    /// The cd argument chooses only the slot, the offset and whether the Center flag is touched;
    /// the asset list is the same for every direction.
    /// </summary>
    public IEnumerator loadQuad_6_20(CardinalDirection cd)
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

        yield return StartCoroutine(loadAsset("quad_6_20/6", moveDeltaX, moveDeltaZ, quadList, "quad_3_10_0_0", true, true));
        // From here on every call passes false, false; only the first asset above passes true,
        // true.
        yield return StartCoroutine(loadAsset("quad_6_20/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_6_20/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_6_20_4_3", false, false));



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Fires whatever the direction, after the Center flag has been restored, so anything
        // reading the flag during this call finds it true.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 20);

        yield return true;
    }

	#endregion

}
