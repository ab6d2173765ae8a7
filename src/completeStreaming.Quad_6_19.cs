/*
 * Loads the single asset of quad 6_19 into the given direction's slot at the handler's offset. It
 * then sets Center completion where it applies and notifies the handler for (6, 19).
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    public IEnumerator loadQuad_6_19(CardinalDirection cd)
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

        // This one call passes true, true, and it is both the first and the last asset loaded for
        // the quad.
        yield return StartCoroutine(loadAsset("quad_6_19/5", moveDeltaX, moveDeltaZ, quadList, "quad_3_9_0_1", true, true));



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 19);

        yield return true;
    }

	#endregion

}
