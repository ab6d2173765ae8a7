/*
 * Reports quad 6_22 as loaded without loading anything. It clears the direction slot's list, sets
 * the Center flag false then true, and notifies the handler for (6, 22), all before the first
 * yield.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    public IEnumerator loadQuad_6_22(CardinalDirection cd)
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



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 22);

        // This single yield makes the coroutine last one frame even with no assets to load.
        yield return true;
    }

	#endregion

}
