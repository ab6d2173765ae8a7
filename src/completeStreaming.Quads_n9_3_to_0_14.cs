/*
 * Each coroutine here streams in one world quad, chosen by a cardinal direction. It clears the
 * center-loaded flag when the direction is Center, reads a move offset and that direction's object
 * list from the shared streaming handler, and empties the list. It then loads a fixed, ordered
 * series of asset paths through loadAsset, waiting for each before starting the next. Finally it
 * sets the flag again for Center, reports the quad's coordinates to execute_OnQuadCompletelyLoaded
 * and yields once more. Quads with no assets run their whole body before the first yield.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads eighteen assets, quad_-9_3/8 through quad_-9_3/25, in order and reports -9, 3 when
    /// done. Calling the method only builds the iterator and runs none of the body, so it must be
    /// handed to StartCoroutine, and waited on if the caller needs the quad in place.
    /// </summary>
    public IEnumerator loadQuad_n9_3(GameHelper.CardinalDirection cd)
    {
        // The flag is cleared before the first yield, so anything checking it between frames sees
        // the center quad as still loading until the reset after the last asset. Other directions
        // never touch the flag, so a neighbour load cannot change the center's state.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        // Both deltas need a value here because C# requires definite assignment before passing a
        // variable by ref; zero is what remains if the handler leaves them unchanged.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // Read once for the whole quad. The ints are local copies, so every asset below gets the
        // same offsets even if the handler's own values change while the loads run over later
        // frames.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // The list belongs to the handler and is picked by direction, so each direction keeps its
        // own list across quad loads.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Clearing first drops the previous quad's entries from this direction's list before the
        // same list is handed to every loadAsset call below. This code does nothing else to those
        // earlier objects.
        quadList.Clear();

        // The first asset of every quad is the only call passing true for both trailing flags; all
        // later calls pass false, false. Each yield return StartCoroutine suspends this coroutine
        // until that load's coroutine has finished, so assets arrive strictly in listed order,
        // with the path suffix rising by one per call.
        yield return StartCoroutine(loadAsset("quad_-9_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_1_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-9_3/9", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/10", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/11", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/12", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", false, false));
        // Entries keep the exact order shown; reordering the calls changes the order in which
        // loadAsset receives them and adds to the shared list.
        yield return StartCoroutine(loadAsset("quad_-9_3/13", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/14", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/15", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/16", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/17", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/18", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL", false, false));
        // Every call reuses the same moveDeltaX and moveDeltaZ read at the start, not a fresh
        // value per asset.
        yield return StartCoroutine(loadAsset("quad_-9_3/19", moveDeltaX, moveDeltaZ, quadList, "NoiseBarrier_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/20", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/21", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/22", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/23", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_3/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_3_1_1", false, false));
        // Last load of this quad. Nothing below runs until it finishes, so the flag and the
        // completion call always follow every asset above.
        yield return StartCoroutine(loadAsset("quad_-9_3/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_3_1_2", false, false));


        // Reached only after all loads above have completed. If the coroutine is stopped earlier,
        // for example because this component is disabled or destroyed, the flag stays false and no
        // completion call is made.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Passes this quad's literal coordinates, -9 and 3. It runs after the flag reset, so code
        // reacting to this call for Center already sees loadingComplete_Center as true.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 3);
        // Yielding a plain value makes Unity resume the coroutine a frame later, when it ends. A
        // caller waiting on it therefore continues one frame after the completion call.
        yield return true;
    }


    /// <summary>
    /// Same pattern for quad -9, 4 with twelve assets. Paths run from quad_-9_4/7 to /18, so
    /// numbering starts at 7 here rather than 8.
    /// </summary>
    public IEnumerator loadQuad_n9_4(GameHelper.CardinalDirection cd)
    {
        // Set before any yield; stays false across all twelve loads below when loading into
        // Center.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The offsets are fixed for the whole quad from this point on.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // The direction's list is emptied before the first load receives it.
        quadList.Clear();

        // The first asset gets true, true, and every other call gets false, false. Each path waits
        // for the previous one to finish.
        yield return StartCoroutine(loadAsset("quad_-9_4/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_2_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-9_4/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_4/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_4_2", false, false));
        // Final asset, path 18. The flag reset and completion call only follow once it has
        // finished.
        yield return StartCoroutine(loadAsset("quad_-9_4/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_4_4_3", false, false));


        // For Center this restores the flag only after all twelve loads; for other directions it
        // stays as it was.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports -9, 4, the coordinates this method is written for.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 4);
        yield return true;
    }


    /// <summary>
    /// Quad -9, 5 loads four assets, quad_-9_5/7 through /10, following the same order of flag,
    /// offsets, list clear, loads and completion call.
    /// </summary>
    public IEnumerator loadQuad_n9_5(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Cleared even though only four assets follow, so the list ends up holding just this
        // quad's entries, not the previous ones.
        quadList.Clear();

        // Only this first call passes true, true; the three after it pass false, false.
        yield return StartCoroutine(loadAsset("quad_-9_5/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_2_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-9_5/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_5_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_5/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_5_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-9_5/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_5_4_2", false, false));


        // Reached after the fourth load completes.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports -9, 5 after the flag reset.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 5);
        yield return true;
    }


    /// <summary>
    /// Quad 0, -1 has no asset loads. Clearing the list, setting and resetting the flag and the
    /// completion call all run before the only yield, so they finish inside the StartCoroutine call
    /// that starts this coroutine.
    /// </summary>
    public IEnumerator loadQuad_0_n1(GameHelper.CardinalDirection cd)
    {

        // For Center the false written here becomes true again before control leaves the method,
        // so no other code can observe it between frames.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The offsets are fetched but never used, since no loadAsset call follows.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // With nothing to load, clearing still matters: afterwards this direction's list is empty
        // instead of holding the previous quad's objects.
        quadList.Clear();

        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // The coroutine ends after this single step.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, -1);
        yield return true;
    }


    /// <summary>
    /// Quad 0, 0 loads two assets, quad_0_0/7 and /8, one after the other, and then reports 0, 0.
    /// </summary>
    public IEnumerator loadQuad_0_0(GameHelper.CardinalDirection cd)
    {

        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The first asset takes true, true. The second does not start until this one's coroutine
        // has finished.
        yield return StartCoroutine(loadAsset("quad_0_0/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_0_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_0_0/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        // Set only after both loads have completed.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 0, 0 after the flag is back to true for Center.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 0);
        yield return true;
    }


    /// <summary>
    /// Quad 0, 1 loads sixteen assets, quad_0_1/8 through /23, one at a time in the listed order.
    /// </summary>
    public IEnumerator loadQuad_0_1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // The direction's list is emptied before the sixteen loads below receive it.
        quadList.Clear();

        // This is the only call with true, true; the remaining fifteen pass false, false.
        yield return StartCoroutine(loadAsset("quad_0_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_0_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_0_1/9", moveDeltaX, moveDeltaZ, quadList, "A7_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/10", moveDeltaX, moveDeltaZ, quadList, "A7_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/11", moveDeltaX, moveDeltaZ, quadList, "A7_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/12", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/13", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/14", moveDeltaX, moveDeltaZ, quadList, "A7_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/15", moveDeltaX, moveDeltaZ, quadList, "A7_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/16", moveDeltaX, moveDeltaZ, quadList, "A7_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/17", moveDeltaX, moveDeltaZ, quadList, "A7_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/18", moveDeltaX, moveDeltaZ, quadList, "A7_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_1_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_1/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_1_2_1", false, false));
        // Last of the sixteen loads; the flag and the completion call wait for it.
        yield return StartCoroutine(loadAsset("quad_0_1/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_1_2_2", false, false));


        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 0, 1.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 1);
        yield return true;
    }

    /// <summary>
    /// Quad 0, 10 has no assets. As with 0, -1, its whole body runs synchronously up to the final
    /// yield, so for Center the flag is false only within this call.
    /// </summary>
    public IEnumerator loadQuad_0_10(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Leaves this direction's list empty, since nothing is loaded into it afterwards.
        quadList.Clear();

        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 0, 10 in the same frame the coroutine was started.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 10);
        yield return true;
    }


    /// <summary>
    /// Quad 0, 11 has no assets either. It empties the list and reports 0, 11 before its single
    /// yield, and the flag is set back to true for Center in the same step.
    /// </summary>
    public IEnumerator loadQuad_0_11(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // The completion call for 0, 11 happens before the coroutine first yields.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 11);
        yield return true;
    }


    /// <summary>
    /// Quad 0, 12 loads two assets, quad_0_12/7 and /8, and then reports 0, 12.
    /// </summary>
    public IEnumerator loadQuad_0_12(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The first asset takes true, true; the second waits for it to finish.
        yield return StartCoroutine(loadAsset("quad_0_12/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_6_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_0_12/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 0, 12 once both loads are done.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 12);
        yield return true;
    }


    /// <summary>
    /// Quad 0, 13 loads twenty assets, quad_0_13/8 through /27, each awaited before the next.
    /// </summary>
    public IEnumerator loadQuad_0_13(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Emptied before the twenty loads below receive it.
        quadList.Clear();

        // Only this first call passes true, true.
        yield return StartCoroutine(loadAsset("quad_0_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_6_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_0_13/9", moveDeltaX, moveDeltaZ, quadList, "R11_from_0_7_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/10", moveDeltaX, moveDeltaZ, quadList, "R11_from_0_7_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/11", moveDeltaX, moveDeltaZ, quadList, "R11_from_0_7_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/12", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/13", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/14", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/15", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/16", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/17", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/18", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false, false));
        // The name is passed exactly as written, including its space and parentheses.
        yield return StartCoroutine(loadAsset("quad_0_13/19", moveDeltaX, moveDeltaZ, quadList, "TreeCollider (0)", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_13/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_4_3", false, false));
        // Last of the twenty; nothing after it runs until it finishes.
        yield return StartCoroutine(loadAsset("quad_0_13/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_13_4_4", false, false));


        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 0, 13 after the Center flag is restored.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 13);
        yield return true;
    }


    /// <summary>
    /// Quad 0, 14 has the longest sequence in this group: forty-seven assets, quad_0_14/8 through
    /// /54, each loaded only after the previous one has finished. The center flag therefore stays
    /// false for Center throughout all of them.
    /// </summary>
    public IEnumerator loadQuad_0_14(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied before the forty-seven loads receive it.
        quadList.Clear();

        // The first asset gets true, true; every one of the forty-six after it passes false,
        // false.
        yield return StartCoroutine(loadAsset("quad_0_14/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_7_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_0_14/9", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_7_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/10", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_7_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/11", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_7_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/12", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_7_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/13", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/14", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/15", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/16", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/17", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/18", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/19", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/20", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/21", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/22", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/23", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/24", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/25", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/26", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/27", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/28", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_IIIb_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/29", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_IIIb_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/30", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt_IIIb_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/31", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfsahrt_IIb_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/32", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfsahrt_IIb_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/33", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfsahrt_IIb_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/34", moveDeltaX, moveDeltaZ, quadList, "R11_to_0_6_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/35", moveDeltaX, moveDeltaZ, quadList, "R11_to_0_6_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/36", moveDeltaX, moveDeltaZ, quadList, "R11_to_0_6_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/37", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/38", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/39", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/40", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/41", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/42", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/43", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/44", moveDeltaX, moveDeltaZ, quadList, "R11WideConcBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/45", moveDeltaX, moveDeltaZ, quadList, "R11WideConcBridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/46", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/47", moveDeltaX, moveDeltaZ, quadList, "A7_after_Abfahrt_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/48", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_7_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/49", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/50", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The path number and the name passed with it are paired only by their place in this
        // sequence; inserting a call shifts the pairing of every later path.
        yield return StartCoroutine(loadAsset("quad_0_14/51", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_14_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_14/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_14_3_4", false, false));
        // Final asset, path 54. The flag reset and completion call wait for it.
        yield return StartCoroutine(loadAsset("quad_0_14/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_14_4_4", false, false));

        // Restored for Center only after all forty-seven loads.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 0, 14. The yield that follows ends the coroutine one frame later.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 14);
        yield return true;
    }
}
