/*
 * Coroutines that fill one grid tile, reported to the streaming handler as (16, n), by loading its
 * assets one after another into a given CardinalDirection slot. Each coroutine asks
 * Base.script_StreamingHandler for the X and Z move deltas and the GameObject list of that slot,
 * empties the list, and then awaits loadAsset for each asset path of the tile in a fixed order,
 * passing the same deltas and list to each call. Only the Center slot touches the handler's shared
 * loadingComplete_Center flag, which is false during the load and true once the last asset call
 * has returned. Each coroutine ends by calling execute_OnQuadCompletelyLoaded with the tile's two
 * numbers. They must be run with StartCoroutine, because calling one alone only creates the
 * iterator and runs none of its body.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using GameHelper;


public partial class completeStreaming : MonoBehaviour
{




    //  ################## 16 ################## 
    public IEnumerator loadQuad_16_11(CardinalDirection cd)
    {
        // Only the center tile, loaded with CardinalDirection.Center, drives loadingComplete_Center.
        // It is cleared here before any work so that code watching the flag sees the center as
        // unfinished for the whole load.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // Both deltas start at zero because C# requires a ref argument to be assigned before the
        // call. If getMoveDeltaAtQuadLoading leaves one untouched for this direction, every asset
        // below gets 0 on that axis.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas are read once, before any asset loads. They are then passed by value, so all
        // 36 loadAsset calls of this tile get the same pair even though the loads span many
        // frames. A later change inside the handler will not reach the assets still waiting.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // List is a reference type, so Clear and anything loadAsset does with it act on the very
        // object getQuadList handed out, not on a copy.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptying the list first drops any entries left from an earlier load in this slot.
        // List.Clear only removes references and does not destroy the GameObjects they pointed to.
        quadList.Clear();

        // Each yield return StartCoroutine suspends this coroutine until that loadAsset run ends,
        // so the assets load strictly one at a time in the listed order. Only this first call, the
        // quad_8_5_0_1 entry, passes true for the last two arguments; every later call in this
        // method passes false for both.
        yield return StartCoroutine(loadAsset("quad_16_11/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_5_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_16_11/9", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/10", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/11", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/12", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/13", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/14", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/15", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/16", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/17", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_II_A33A22_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/18", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_II_A33A22_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/19", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_II_A33A22_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/20", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_II_A33A22_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/21", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/22", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/23", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/24", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/25", moveDeltaX, moveDeltaZ, quadList, "EntryWest_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/26", moveDeltaX, moveDeltaZ, quadList, "EntryWest_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/27", moveDeltaX, moveDeltaZ, quadList, "EntryWest_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/28", moveDeltaX, moveDeltaZ, quadList, "EntryWest_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/29", moveDeltaX, moveDeltaZ, quadList, "EntryWest_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/30", moveDeltaX, moveDeltaZ, quadList, "EntryWest_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/31", moveDeltaX, moveDeltaZ, quadList, "EntryWest_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/32", moveDeltaX, moveDeltaZ, quadList, "EntryWest_II_go3", false, false));
        // The six _COLL entries come after all of their go0 to go3 namesakes. Moving these lines
        // changes the load order, since each call waits for the one before it.
        yield return StartCoroutine(loadAsset("quad_16_11/33", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/34", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/35", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_II_A33A22_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/36", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_5_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/37", moveDeltaX, moveDeltaZ, quadList, "EntryWest_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/38", moveDeltaX, moveDeltaZ, quadList, "EntryWest_II_go3_COLL", false, false));
        // DontSplit is passed here as an ordinary name argument with false, false, the same way as
        // in loadQuad_16_4, loadQuad_16_7, loadQuad_16_8 and loadQuad_16_9.
        yield return StartCoroutine(loadAsset("quad_16_11/39", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_11_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_11_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_11_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_11/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_11_4_1", false, false));

        // The flag is set only after the last await returns, so for the Center slot it turns true
        // once all 36 calls have finished. If the coroutine is stopped part way, the flag stays
        // false and the notice below never goes out.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This notice goes out for every direction, not only Center. It comes after the flag is
        // set, so a handler reacting to it already sees loadingComplete_Center as true when this
        // was the center tile.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 11);
        // The final yield hands one more value to Unity's scheduler after the notice, so the
        // coroutine ends on a later resume rather than in the same step as the callback.
        yield return true;
    }

    /// <summary>
    /// Same sequence as loadQuad_16_11 with two loads: the true, true entry quad_8_6_0_0, then a
    /// single false, false entry, both using the deltas read once below.
    /// </summary>
    public IEnumerator loadQuad_16_12(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_16_12/7", moveDeltaX, moveDeltaZ, quadList, "quad_8_6_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_16_12/8", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (11)", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 12);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_13 awaits a single load, so for Center the flag is false only while that one
    /// call runs.
    /// </summary>
    public IEnumerator loadQuad_16_13(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The path number starts at 6 here, at 7 in loadQuad_16_12 and at 8 in loadQuad_16_11. It
        // is part of the literal path string, so each line must keep exactly the number it has.
        yield return StartCoroutine(loadAsset("quad_16_13/6", moveDeltaX, moveDeltaZ, quadList, "quad_8_6_0_1", true, true));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 13);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_14 awaits no load at all. For Center it sets the flag false and then true with
    /// no yield in between, so no other code runs while it is false. The first suspension comes at
    /// yield return true, after execute_OnQuadCompletelyLoaded(16, 14).
    /// </summary>
    public IEnumerator loadQuad_16_14(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Even with nothing to load, this Clear still empties the slot's list. Starting this
        // coroutine for a direction therefore leaves that slot's list empty.
        quadList.Clear();

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 14);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_3 has the same empty shape as loadQuad_16_14 and differs only in the pair (16,
    /// 3) it reports to the handler.
    /// </summary>
    public IEnumerator loadQuad_16_3(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 3);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_4 awaits ten loads. quad_8_2_0_0 goes first with true, true, then nine false,
    /// false entries: DontSplit, followed by the A9_IV and A9_to_7_2 groups, four each, go0 to go3.
    /// </summary>
    public IEnumerator loadQuad_16_4(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Path numbers run from 8 to 17, one per call, rising in the same order as the calls.
        yield return StartCoroutine(loadAsset("quad_16_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_2_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_16_4/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/10", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/11", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/12", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/13", moveDeltaX, moveDeltaZ, quadList, "A9_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/14", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/15", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/16", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_4/17", moveDeltaX, moveDeltaZ, quadList, "A9_to_7_2_go3", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 4);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_5 has the same one-load shape as loadQuad_16_13, loading quad_16_5/6 under the
    /// name quad_8_2_0_1 before reporting (16, 5).
    /// </summary>
    public IEnumerator loadQuad_16_5(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_16_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_8_2_0_1", true, true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 5);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_6 likewise awaits one true, true load, quad_16_6/7 named quad_8_3_0_0, and then
    /// reports (16, 6).
    /// </summary>
    public IEnumerator loadQuad_16_6(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_16_6/7", moveDeltaX, moveDeltaZ, quadList, "quad_8_3_0_0", true, true));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 6);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_7 awaits 25 loads, quad_16_7/8 through quad_16_7/32. Because each call waits for
    /// the one before, the Center flag stays false across all 25, and the (16, 7) notice follows
    /// the last of them.
    /// </summary>
    public IEnumerator loadQuad_16_7(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_16_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_3_0_1", true, true));
        // Names such as "A10 to 8_4_go0" contain spaces and are passed to loadAsset exactly as
        // written.
        yield return StartCoroutine(loadAsset("quad_16_7/9", moveDeltaX, moveDeltaZ, quadList, "A10 to 8_4_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/10", moveDeltaX, moveDeltaZ, quadList, "A10 to 8_4_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/11", moveDeltaX, moveDeltaZ, quadList, "A10 to 8_4_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/12", moveDeltaX, moveDeltaZ, quadList, "A10 to 8_4_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/13", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/14", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/15", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/16", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/17", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/18", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/19", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/20", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/21", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/22", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/23", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/24", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp III_go3", false, false));
        // The four _COLL entries follow all sixteen go0 to go3 entries they are named after. They
        // come before DontSplit and the three go_Quad_16_7 entries.
        yield return StartCoroutine(loadAsset("quad_16_7/25", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/26", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/27", moveDeltaX, moveDeltaZ, quadList, "InterchangeTemp III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/28", moveDeltaX, moveDeltaZ, quadList, "A10 to 8_4_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_7_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_7_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_7/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_7_4_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 7);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_8 awaits nine loads, quad_16_8/8 to quad_16_8/16. They are the quad_8_4_0_0
    /// entry, the four A10_from_8_3 entries and their _COLL entry, then DontSplit, Signs and
    /// Guardposts.
    /// </summary>
    public IEnumerator loadQuad_16_8(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_16_8/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_4_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_16_8/9", moveDeltaX, moveDeltaZ, quadList, "A10_from_8_3_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_16_8/10", moveDeltaX, moveDeltaZ, quadList, "A10_from_8_3_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_16_8/11", moveDeltaX, moveDeltaZ, quadList, "A10_from_8_3_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_16_8/12", moveDeltaX, moveDeltaZ, quadList, "A10_from_8_3_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_16_8/13", moveDeltaX, moveDeltaZ, quadList, "A10_from_8_3_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_16_8/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_16_8/15", moveDeltaX, moveDeltaZ, quadList, "Signs", false, false));
        yield return StartCoroutine(loadAsset("quad_16_8/16", moveDeltaX, moveDeltaZ, quadList, "Guardposts", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 8);
        yield return true;
    }

    /// <summary>
    /// loadQuad_16_9 awaits two loads, the true, true entry quad_8_4_0_1 and then DontSplit, before
    /// reporting (16, 9).
    /// </summary>
    public IEnumerator loadQuad_16_9(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_16_9/7", moveDeltaX, moveDeltaZ, quadList, "quad_8_4_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_16_9/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The pair (16, 9) is written out as literals, not taken from the quad_16_9 path prefix
        // above. The two are separate values and have to be kept in agreement by hand.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 9);
        yield return true;
    }




}
