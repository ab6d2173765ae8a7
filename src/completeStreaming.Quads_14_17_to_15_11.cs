/*
 * Streams in map quads, one coroutine per quad, as part of the partial completeStreaming
 * MonoBehaviour. Each coroutine takes the direction slot it loads for, asks the shared streaming
 * handler on Base for that slot's move deltas and GameObject list, and empties the list. It then
 * runs loadAsset coroutines one at a time, passing each the same deltas and list. Only the Center
 * slot touches the handler's loadingComplete_Center flag, setting it false on entry and true after
 * the last load. Each coroutine then reports its own quad coordinates to
 * execute_OnQuadCompletelyLoaded and yields true, and as iterator methods they do nothing unless
 * started with StartCoroutine or otherwise iterated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Rewired;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{

    /// <summary>
    /// Loads quad 14_17 as nine sequential loadAsset steps. cd selects which handler slot supplies
    /// the deltas and the list, and only Center affects the completion flag.
    /// </summary>
    public IEnumerator loadQuad_14_17(CardinalDirection cd)
    {
        // Clearing the flag before any other work means anything polling loadingComplete_Center
        // sees false for the whole Center load, until the matching assignment after the last load.
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Both deltas start at zero because C# requires a ref argument to be definitely assigned
        // before the call. The handler call below then writes the values for cd.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are read once here, and the same pair goes to every loadAsset call below, so
        // all pieces of this quad share one offset for this slot.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list is owned by the handler and fetched per slot. This method only holds a
        // reference to it while its loads run.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // List.Clear removes the references from the list but does not destroy the GameObjects
        // those references pointed to.
        quadList.Clear();

        // yield return StartCoroutine suspends this coroutine until the nested loadAsset finishes,
        // so loads run strictly in listed order. In every method that loads anything, the first
        // call passes true as its sixth argument and leaves the seventh at its default. All later
        // calls pass false, false.
        yield return StartCoroutine(loadAsset("quad_14_17/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_8_0_1", true));
        // Each call pairs one asset path under quad_14_17 with one name string. The path index
        // rises by one per call, here from 8 through 16.
        yield return StartCoroutine(loadAsset("quad_14_17/9", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_8_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_17/10", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_8_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_17/11", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_8_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_17/12", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_8_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_17/13", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_8_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_17/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_14_17/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_17_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_17/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_17_1_2", false, false));

        // The flag is set back to true only after all nine awaited loads above have returned, so
        // true here means every load step for this quad has run.
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The coordinates must match the quad this coroutine loads, 14 and 17, because they are
        // the only quad identity passed to the handler's callback.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 17);
        // Unity treats a yielded value that is not a yield instruction as a one-frame wait. The
        // coroutine therefore ends on the frame after the callback.
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_18 with a single asset, wrapped in the same flag, delta, list and callback
    /// sequence as the larger quads.
    /// </summary>
    public IEnumerator loadQuad_14_18(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // With only one load, the list fetched above is passed to just this call before completion
        // is reported.
        yield return StartCoroutine(loadAsset("quad_14_18/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_9_0_0", true));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 18, matching this coroutine's quad.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 18);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_19 in two steps: the piece passed with true, then the DontSplit piece.
    /// </summary>
    public IEnumerator loadQuad_14_19(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_19/7", moveDeltaX, moveDeltaZ, quadList, "quad_7_9_0_1", true));
        // Starts only after the previous loadAsset coroutine has completed, since each step is
        // awaited before the next is started.
        yield return StartCoroutine(loadAsset("quad_14_19/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Callback for 14 and 19, reached only after both awaited loads have returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 19);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_2 in eight steps. Traced with Center: the flag goes false, deltas and list are
    /// fetched, the list is emptied, paths quad_14_2/8 through /15 load in order, the flag goes
    /// true, and execute_OnQuadCompletelyLoaded(14, 2) runs.
    /// </summary>
    public IEnumerator loadQuad_14_2(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Zero-initialised for the ref call, like every other method here.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_2/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_1_0_0", true));
        // From here on, every call passes false, false, unlike the first call above.
        yield return StartCoroutine(loadAsset("quad_14_2/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
        yield return StartCoroutine(loadAsset("quad_14_2/10", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_2/11", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_2/12", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_2/13", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_14_2/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_2_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_14_2/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_2_2_4", false, false));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reported once all eight loads have been awaited.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 2);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_20 with a single asset using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_14_20(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The single load path is index 6 in this quad's folder.
        yield return StartCoroutine(loadAsset("quad_14_20/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_10_0_0", true));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 20.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 20);
        yield return true;

    }



    /// <summary>
    /// Loads quad 14_21 with a single asset using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_14_21(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_21/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_10_0_1", true));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 21 after the one load.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 21);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_22 with a single asset using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_14_22(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_22/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_11_0_0", true));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 22 after the one load.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 22);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_3, the longest sequence here at twenty awaited loadAsset steps, paths 8
    /// through 27. For the Center slot, loadingComplete_Center stays false across all twenty.
    /// </summary>
    public IEnumerator loadQuad_14_3(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The deltas and list fetched above are reused unchanged by all twenty calls.
        yield return StartCoroutine(loadAsset("quad_14_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_1_0_1", true));
        yield return StartCoroutine(loadAsset("quad_14_3/9", moveDeltaX, moveDeltaZ, quadList, "A9_from_7_2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/10", moveDeltaX, moveDeltaZ, quadList, "A9_from_7_2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/11", moveDeltaX, moveDeltaZ, quadList, "A9_from_7_2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/12", moveDeltaX, moveDeltaZ, quadList, "A9_from_7_2_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/13", moveDeltaX, moveDeltaZ, quadList, "A9_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/14", moveDeltaX, moveDeltaZ, quadList, "A9_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/15", moveDeltaX, moveDeltaZ, quadList, "A9_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/16", moveDeltaX, moveDeltaZ, quadList, "A9_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/17", moveDeltaX, moveDeltaZ, quadList, "A9_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/18", moveDeltaX, moveDeltaZ, quadList, "A9_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/19", moveDeltaX, moveDeltaZ, quadList, "A9_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/20", moveDeltaX, moveDeltaZ, quadList, "A9_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/21", moveDeltaX, moveDeltaZ, quadList, "A9_to_6_1_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/22", moveDeltaX, moveDeltaZ, quadList, "A9_to_6_1_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/23", moveDeltaX, moveDeltaZ, quadList, "A9_to_6_1_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/24", moveDeltaX, moveDeltaZ, quadList, "A9_to_6_1_go3", false, false));
        // The DontSplit piece comes after the sixteen pieces above it and before the two pieces
        // passed after it. Moving it changes only its position in the awaited sequence.
        yield return StartCoroutine(loadAsset("quad_14_3/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_3_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_3/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_3_2_1", false, false));
        // Unlike the other methods, no blank line separates this check from the loads, but the
        // flow is identical.
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 3 once all twenty loads have completed.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 3);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_4 in ten steps, paths 8 through 17, using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_14_4(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_2_0_0", true));
        yield return StartCoroutine(loadAsset("quad_14_4/9", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_4/10", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_4/11", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_4/12", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_4/13", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_1_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_4/14", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_1_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_4/15", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_1_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_4/16", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_1_go3", false, false));
        // Last awaited load for this quad. The flag and callback below follow it directly.
        yield return StartCoroutine(loadAsset("quad_14_4/17", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));


        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 4.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 4);
        yield return true;
    }

    /// <summary>
    /// Loads quad 14_5 with a single asset using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_14_5(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_2_0_1", true));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 5.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 5);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_6 in nine steps, paths 8 through 16.
    /// </summary>
    public IEnumerator loadQuad_14_6(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_3_0_0", true));
        yield return StartCoroutine(loadAsset("quad_14_6/9", moveDeltaX, moveDeltaZ, quadList, "A2_from_6_3_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_6/10", moveDeltaX, moveDeltaZ, quadList, "A2_from_6_3_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_6/11", moveDeltaX, moveDeltaZ, quadList, "A2_from_6_3_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_6/12", moveDeltaX, moveDeltaZ, quadList, "A2_from_6_3_go3", false, false));
        // Each call, whatever its name string, passes the same false, false flags as its
        // neighbours.
        yield return StartCoroutine(loadAsset("quad_14_6/13", moveDeltaX, moveDeltaZ, quadList, "A2_from_6_3_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_6_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_6_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_14_6/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_6_2_4", false, false));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 6.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 6);
        yield return true;

    }

    /// <summary>
    /// Loads quad 14_7 in sixteen steps, paths 8 through 23, using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_14_7(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_14_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_3_0_1", true));
        yield return StartCoroutine(loadAsset("quad_14_7/9", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/10", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/11", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/12", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/13", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/14", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/15", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/16", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3", false, false));
        // The two names ending in _COLL load after all eight names above them, because the order
        // of awaited calls sets the load order.
        yield return StartCoroutine(loadAsset("quad_14_7/17", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/18", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_7_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_7_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_7_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_7_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_7/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_7_4_2", false, false));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 7 after all sixteen loads.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 7);
        yield return true;

    }

    /// <summary>
    /// Handles quad 14_8 with no loadAsset calls at all. The slot's list is still cleared, so for
    /// this slot it ends up empty. Because the only yield is the final one, the flag changes and
    /// the callback all run within the coroutine's first step.
    /// </summary>
    public IEnumerator loadQuad_14_8(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // This clear still runs with no loads to follow, so whatever the list held for this slot
        // is dropped.
        quadList.Clear();

        if( cd == CardinalDirection.Center )
        {
            // For Center, the flag goes false and back to true within the same step, with no yield
            // in between.
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 14 and 8 even though nothing was loaded.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 8);
        yield return true;

    }

    /// <summary>
    /// Loads quad 15_10 with a single asset, path index 5, using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_15_10(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_15_10/5", moveDeltaX, moveDeltaZ, quadList, "quad_7_5_1_0", true));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 15 and 10.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 10);
        yield return true;

    }

    /// <summary>
    /// Loads quad 15_11 in eight steps, paths 8 through 15, using the common pattern.
    /// </summary>
    public IEnumerator loadQuad_15_11(CardinalDirection cd)
    {
        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_15_11/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_5_1_1", true));
        // The DontSplit piece here loads second rather than near the end as in other quads. Load
        // order follows call order only.
        yield return StartCoroutine(loadAsset("quad_15_11/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_15_11/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_11_4_4", false, false));
        yield return StartCoroutine(loadAsset("quad_15_11/11", moveDeltaX, moveDeltaZ, quadList, "A24_from_8_5_to_7_6_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_15_11/12", moveDeltaX, moveDeltaZ, quadList, "A24_from_8_5_to_7_6_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_15_11/13", moveDeltaX, moveDeltaZ, quadList, "A24_from_8_5_to_7_6_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_15_11/14", moveDeltaX, moveDeltaZ, quadList, "A24_from_8_5_to_7_6_go3", false, false));
        // Final awaited load before the Center flag is restored and completion is reported.
        yield return StartCoroutine(loadAsset("quad_15_11/15", moveDeltaX, moveDeltaZ, quadList, "Exported_7_5_COLL", false, false));

        if( cd == CardinalDirection.Center )
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports 15 and 11, matching this coroutine's quad.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 11);
        yield return true;

    }


}
