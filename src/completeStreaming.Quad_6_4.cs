/*
 * Loads quad 6_4's one asset, which passes true for both trailing flags, into the slot for the
 * given direction using the handler's offset. It then notifies the handler for (6, 4).
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    public IEnumerator loadQuad_6_4(CardinalDirection cd)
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

        yield return StartCoroutine(loadAsset("quad_6_4/7", moveDeltaX, moveDeltaZ, quadList, "quad_3_2_0_0", true, true));



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Called for every direction, after the Center flag is back to true, so anything reading
        // the flag during this call finds it set.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 4);

        yield return true;
    }

	#endregion

}
