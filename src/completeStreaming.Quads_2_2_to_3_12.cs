/*
 * Coroutines, one per grid quad, that refill the GameObject list held by the streaming handler for
 * one slot: the centre or a cardinal neighbour. Each one asks the handler for that slot's integer
 * move offsets and its list, then empties the list in place. It then runs loadAsset once per
 * asset, in order, waiting for each to finish before starting the next, and passes the same
 * offsets and list every time. Quads with no assets skip straight to completion. Each method
 * reports its own two quad numbers through execute_OnQuadCompletelyLoaded and yields true as its
 * last step. Only a centre load touches loadingComplete_Center: it is lowered on entry and raised
 * once every asset coroutine has finished.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{

    /// <summary>
    /// Empty quad: no assets are loaded, so the slot's list is emptied and completion for quad (2,
    /// 2) is reported in the same step. The structure matches the asset-loading quads, so callers
    /// can treat every quad the same way.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_2(CardinalDirection cd)
    {
        // Lowering the centre flag before anything else means code that reads it during the load
        // sees the centre as not ready. Neighbour slots never change this flag, so loading a
        // neighbour leaves centre readiness as it was.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Both offsets start at zero and are filled only through the ref call below. If the
        // handler leaves them untouched for a slot, that slot's assets are loaded with zero
        // offsets.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The offsets are read once, before any asset loads. Every asset in the quad therefore
        // shares one pair of offsets, even if the handler's values change while the yields are in
        // progress.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The handler owns this list; the method works on the reference it returns rather than on
        // a copy of its own. That is why the handler sees the new contents without any hand-back
        // step.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing in place drops the previous quad's entries from this slot's list before new
        // ones are added. Skipping it would mix old and new entries in the same slot.
        quadList.Clear();
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The two numbers passed here must match the quad the method loads, here (2, 2); a copied
        // method that keeps the old numbers reports the wrong quad.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 2);
        // The final yield comes only after the completion call has returned, so a caller waiting
        // on this coroutine resumes after that call has run.
        yield return true;
    }

    /// <summary>
    /// Loads 24 assets for quad (2, 20), with bundle paths numbered 8 through 31 in sequence.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_20(CardinalDirection cd)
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
        // The first asset of every loading quad is the only call made with both flags true; every
        // later call passes false, false. Keep it first when editing the sequence. Each yield
        // return StartCoroutine waits for the nested coroutine to end, so loads run strictly one
        // after another.
        yield return StartCoroutine(loadAsset("quad_2_20/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_10_0_0", true, true));
        // Entries arrive in the order written, so whatever loadAsset puts into quadList follows
        // this order.
        yield return StartCoroutine(loadAsset("quad_2_20/9", moveDeltaX, moveDeltaZ, quadList, "A1_from_1_9_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/10", moveDeltaX, moveDeltaZ, quadList, "A1_from_1_9_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/11", moveDeltaX, moveDeltaZ, quadList, "A1_from_1_9_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/12", moveDeltaX, moveDeltaZ, quadList, "A1_from_1_9_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/13", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/14", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/15", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/16", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/17", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/18", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/19", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/20", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_II_go3", false, false));
        // The three COLL-named assets load after the visual groups they share names with; the
        // fixed order keeps them after those groups.
        yield return StartCoroutine(loadAsset("quad_2_20/21", moveDeltaX, moveDeltaZ, quadList, "A1_from_1_9_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/22", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/23", moveDeltaX, moveDeltaZ, quadList, "A1_to_Cross_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/24", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/25", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/26", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/27", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
        // A DontSplit-named asset appears in every loading quad in this file, placed after the
        // named groups and before the go_Quad_ entries.
        yield return StartCoroutine(loadAsset("quad_2_20/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The path number rises by one per call, from 29 here to 31. A new asset inserted mid-list
        // shifts the numbers of every later entry.
        yield return StartCoroutine(loadAsset("quad_2_20/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_20_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_20_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_2_20/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_20_4_4", false, false));
        // The centre flag is raised only here, after the last nested coroutine has finished, so a
        // true value means every asset call for this quad has completed.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Completion is reported as (2, 20), after all 24 asset calls.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 20);
        yield return true;
    }

    /// <summary>
    /// Loads 18 assets for quad (2, 21), with paths 8 through 25, and uses the same enter, clear,
    /// load and report pattern.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_21(CardinalDirection cd)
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
        // Leading asset with both flags true, as in every loading quad. Here it is the
        // quad_1_10_0_1 entry, while quad (2, 20) began with quad_1_10_0_0.
        yield return StartCoroutine(loadAsset("quad_2_21/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_10_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_2_21/9", moveDeltaX, moveDeltaZ, quadList, "A20_to_1_11_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/10", moveDeltaX, moveDeltaZ, quadList, "A20_to_1_11_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/11", moveDeltaX, moveDeltaZ, quadList, "A20_to_1_11_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/12", moveDeltaX, moveDeltaZ, quadList, "A20_to_1_11_go3", false, false));
        // Only one COLL asset here, loaded right after the four A20_to_1_11 groups it follows by
        // name.
        yield return StartCoroutine(loadAsset("quad_2_21/13", moveDeltaX, moveDeltaZ, quadList, "A20_to_1_11_go3_COLL", false, false));
        // Only three DecoBridge2 entries, go0 through go2, load here; no go3 entry follows.
        yield return StartCoroutine(loadAsset("quad_2_21/14", moveDeltaX, moveDeltaZ, quadList, "DecoBridge2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/15", moveDeltaX, moveDeltaZ, quadList, "DecoBridge2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/16", moveDeltaX, moveDeltaZ, quadList, "DecoBridge2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/17", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The go_Quad_ entries are the last eight calls, paths 18 through 25, and their names
        // carry this quad's numbers, 2_21.
        yield return StartCoroutine(loadAsset("quad_2_21/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_2_21/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_21_4_4", false, false));
        // Set only after path 25 has finished, the last load for this quad.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (2, 21); a caller that starts several quad coroutines can tell them apart only
        // by these numbers.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 21);
        yield return true;
    }

    /// <summary>
    /// Loads 6 assets for quad (2, 22). The path numbers here start at 7, not 8, so the starting
    /// index varies from quad to quad and must be read from each method.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_22(CardinalDirection cd)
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
        // Paths run 7 through 12: one leading asset with both flags true, then five with both
        // false.
        yield return StartCoroutine(loadAsset("quad_2_22/7", moveDeltaX, moveDeltaZ, quadList, "quad_1_11_0_0", true, true));
        // DontSplit comes straight after the leading asset here, because this quad has no named
        // groups before it.
        yield return StartCoroutine(loadAsset("quad_2_22/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_2_22/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_22_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_22/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_22_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_22/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_22_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_22/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_22_3_4", false, false));
        // With only six sequential loads, the centre flag stays false for six nested coroutines
        // before being raised.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Completion reported as (2, 22).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 22);
        yield return true;
    }

    /// <summary>
    /// Loads only two assets for quad (2, 23), with paths 6 and 7, the lowest starting index in
    /// this file.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_23(CardinalDirection cd)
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
        // Leading asset with both flags true; path numbering starts at 6 for this quad.
        yield return StartCoroutine(loadAsset("quad_2_23/6", moveDeltaX, moveDeltaZ, quadList, "quad_1_11_0_1", true, true));
        // The only other asset has no DontSplit entry before it, unlike the other loading quads
        // here.
        yield return StartCoroutine(loadAsset("quad_2_23/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_23_2_1", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Completion reported as (2, 23) once both loads are done.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 23);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 24): clears the slot's list and reports completion without yielding for any
    /// asset.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_24(CardinalDirection cd)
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
        // The flag goes false and back to true with no yield in between, so nothing else runs
        // while it is false.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 24);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 25); same steps as the other empty quads, only the reported numbers differ.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_25(CardinalDirection cd)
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
        // Reports (2, 25) with the slot's list left empty.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 25);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 26): after this runs, the chosen slot holds no entries.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_26(CardinalDirection cd)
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
        // Reports (2, 26).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 26);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 27); the offsets are still fetched even though no asset call uses them.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_27(CardinalDirection cd)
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
        // Reports (2, 27).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 27);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 3): list cleared, flag toggled for the centre slot only, completion reported.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_3(CardinalDirection cd)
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
        // Reports (2, 3); the single-digit second number sorts this method after 2_27 by name but
        // does not affect what it reports.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 3);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 4).
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_4(CardinalDirection cd)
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
        // Reports (2, 4).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 4);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 5).
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_5(CardinalDirection cd)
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
        // Reports (2, 5).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 5);
        yield return true;
    }

    /// <summary>
    /// Loads 5 assets for quad (2, 6), with paths 7 through 11.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_6(CardinalDirection cd)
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
        // Leading asset with both flags true; this quad's leading entry is quad_1_3_0_0.
        yield return StartCoroutine(loadAsset("quad_2_6/7", moveDeltaX, moveDeltaZ, quadList, "quad_1_3_0_0", true, true));
        // DontSplit directly follows the leading asset, with no named groups between them.
        yield return StartCoroutine(loadAsset("quad_2_6/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The three remaining entries all carry the 2_6_4_ prefix, and their paths run 9 to 11.
        yield return StartCoroutine(loadAsset("quad_2_6/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_6_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_6/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_6_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_6_4_3", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Completion reported as (2, 6) after five sequential loads.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 6);
        yield return true;
    }

    /// <summary>
    /// Loads 14 assets for quad (2, 7), with paths 8 through 21.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_7(CardinalDirection cd)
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
        // Leading asset with both flags true, quad_1_3_0_1, following quad_1_3_0_0 used by quad
        // (2, 6).
        yield return StartCoroutine(loadAsset("quad_2_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_3_0_1", true, true));
        // Two named groups of four load in sequence, A2_from_0_3 at paths 9 to 12 and A2_I at
        // paths 13 to 16.
        yield return StartCoroutine(loadAsset("quad_2_7/9", moveDeltaX, moveDeltaZ, quadList, "A2_from_0_3_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/10", moveDeltaX, moveDeltaZ, quadList, "A2_from_0_3_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/11", moveDeltaX, moveDeltaZ, quadList, "A2_from_0_3_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/12", moveDeltaX, moveDeltaZ, quadList, "A2_from_0_3_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/13", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/14", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/15", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/16", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", false, false));
        // Their two COLL-named assets follow at paths 17 and 18, after both groups have loaded.
        yield return StartCoroutine(loadAsset("quad_2_7/17", moveDeltaX, moveDeltaZ, quadList, "A2_from_0_3_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/18", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", false, false));
        // DontSplit, then the two go_Quad_2_7_2_ entries at paths 20 and 21, close the list.
        yield return StartCoroutine(loadAsset("quad_2_7/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_7_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_2_7/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_7_2_2", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (2, 7).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 7);
        yield return true;
    }

    /// <summary>
    /// Empty quad (2, 8).
    /// </summary>
    public System.Collections.IEnumerator loadQuad_2_8(CardinalDirection cd)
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
        // Reports (2, 8).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(2, 8);
        yield return true;
    }

    /// <summary>
    /// Empty quad (3, 11); it is the first of the two quads here whose first number is 3.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_3_11(CardinalDirection cd)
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
        // Reports (3, 11); the first number passed is 3, not 2, matching the method name.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 11);
        yield return true;
    }

    /// <summary>
    /// Loads 27 assets for quad (3, 12), with paths 8 through 34, the longest sequence in this
    /// file.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_3_12(CardinalDirection cd)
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
        // Leading asset with both flags true; its name, quad_1_6_1_0, does not follow the pattern
        // of the quad_1_ names the other quads load first.
        yield return StartCoroutine(loadAsset("quad_3_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_6_1_0", true, true));
        // A single ChainlinkFences_go3 entry loads before the road groups, with no go0 to go2
        // companions in this quad.
        yield return StartCoroutine(loadAsset("quad_3_12/9", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false, false));
        // Six R11 groups of three entries each, go0 to go2, fill paths 10 through 27; none has a
        // go3 or COLL entry here.
        yield return StartCoroutine(loadAsset("quad_3_12/10", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/11", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/12", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/13", moveDeltaX, moveDeltaZ, quadList, "R11_to_2_6_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/14", moveDeltaX, moveDeltaZ, quadList, "R11_to_2_6_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/15", moveDeltaX, moveDeltaZ, quadList, "R11_to_2_6_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/16", moveDeltaX, moveDeltaZ, quadList, "R11_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/17", moveDeltaX, moveDeltaZ, quadList, "R11_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/18", moveDeltaX, moveDeltaZ, quadList, "R11_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/19", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/20", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/21", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/22", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/23", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/24", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/25", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/26", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/27", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go2", false, false));
        // DontSplit at path 28, then six go_Quad_3_12_ entries at paths 29 to 34.
        yield return StartCoroutine(loadAsset("quad_3_12/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_12_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_12_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_12_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_12_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_12_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_3_12/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_12_4_4", false, false));
        // The centre flag stays false across all 27 sequential loads and is raised only after path
        // 34 completes.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (3, 12) as the final step before the closing yield.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 12);
        yield return true;
    }

}
