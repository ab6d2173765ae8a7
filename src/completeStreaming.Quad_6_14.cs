/*
 * Marks quad 6_14 as loaded without loading any assets. It clears the slot's list, sets the Center
 * flag false and straight back to true in the same step, and notifies the handler for (6, 14).
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	#region Asset Loading

    public IEnumerator loadQuad_6_14(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing still has an effect with nothing to load, because the slot's list is left empty
        // for this quad.
        quadList.Clear();



        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 14);

        yield return true;
    }

	#endregion

}
