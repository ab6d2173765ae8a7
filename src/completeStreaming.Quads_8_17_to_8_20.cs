/*
 * Streams individual map quads into the scene as part of the partial completeStreaming
 * MonoBehaviour, with one coroutine per quad. Each coroutine gets a pair of move deltas and a
 * GameObject list from the shared Base.script_StreamingHandler, chosen by the requested
 * CardinalDirection, and empties that list. It then runs loadAsset once per asset and waits for
 * each call to finish before starting the next. For the Center direction it lowers
 * loadingComplete_Center before loading and raises it afterwards. For every direction it then
 * reports the quad's number pair to execute_OnQuadCompletelyLoaded and yields once more before
 * ending.
 */
using GameHelper;
using Rewired;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{

    /// <summary>
    /// Loads quad 8_17 through 54 sequential loadAsset calls, with path suffixes running from 8 to
    /// 61 without gaps. All calls share one move delta pair and one target list. The other methods
    /// here repeat this pattern, so a change to the shared steps has to be made in each of them.
    /// </summary>
    public IEnumerator loadQuad_8_17(CardinalDirection cd)
    {
        // Only the Center direction has a completion flag here. Lowering it before anything else
        // means any reader of loadingComplete_Center sees this quad as unfinished for the whole
        // load, including the frames spent inside each nested coroutine.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // Both deltas start at zero and are filled by the handler through ref. If the handler
        // leaves them untouched for some direction, every asset of the quad is loaded with zero
        // deltas.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are read once, before any asset loads. They are ints copied into locals, so
        // every loadAsset call of this quad receives the same pair even if the handler's state
        // changes while the loads are running.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // The list is owned by the handler and fetched per direction. The same list object is
        // passed to every loadAsset call below, so anything those calls add to it lands in the
        // handler's list for this direction.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // List.Clear drops only the references and destroys no GameObjects. It makes the list
        // start empty, so entries left from whatever was loaded earlier into this direction's list
        // are not mixed with this quad's.
        quadList.Clear();

        // This first call is the only one in the method that passes true for both trailing flags.
        // Its object name has a different prefix from the rest. Because every later call starts
        // only after this one completes, moving it would change which asset is handled before all
        // the others.
        yield return StartCoroutine(loadAsset(@"quad_8_17/8", moveDeltaX, moveDeltaZ, quadList, @"quad_4_8_0_1", true, true));
        // Each yield return StartCoroutine suspends this method until the nested loadAsset
        // coroutine finishes. Assets therefore load strictly one after another in line order, and
        // each path suffix is paired with exactly one object name.
        yield return StartCoroutine(loadAsset(@"quad_8_17/9", moveDeltaX, moveDeltaZ, quadList, @"A14_Center_I_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/10", moveDeltaX, moveDeltaZ, quadList, @"A14NorthConnections_II_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/11", moveDeltaX, moveDeltaZ, quadList, @"A14SouthConnections_I_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/12", moveDeltaX, moveDeltaZ, quadList, @"A24Center_II_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/13", moveDeltaX, moveDeltaZ, quadList, @"A24EastConnections_I_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/14", moveDeltaX, moveDeltaZ, quadList, @"A24EastConnections_I_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/15", moveDeltaX, moveDeltaZ, quadList, @"A24EastConnections_I_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/16", moveDeltaX, moveDeltaZ, quadList, @"A24EastConnections_I_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/17", moveDeltaX, moveDeltaZ, quadList, @"A24WestConnections_II_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/18", moveDeltaX, moveDeltaZ, quadList, @"A24WestConnections_II_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/19", moveDeltaX, moveDeltaZ, quadList, @"A24WestConnections_II_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/20", moveDeltaX, moveDeltaZ, quadList, @"A24WestConnections_II_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/21", moveDeltaX, moveDeltaZ, quadList, @"BridgeCross_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/22", moveDeltaX, moveDeltaZ, quadList, @"BridgeCross_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/23", moveDeltaX, moveDeltaZ, quadList, @"EntryNorth_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/24", moveDeltaX, moveDeltaZ, quadList, @"EntryNorth_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/25", moveDeltaX, moveDeltaZ, quadList, @"EntryNorth_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/26", moveDeltaX, moveDeltaZ, quadList, @"EntryNorth_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/27", moveDeltaX, moveDeltaZ, quadList, @"EntryWest_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/28", moveDeltaX, moveDeltaZ, quadList, @"EntryWest_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/29", moveDeltaX, moveDeltaZ, quadList, @"EntryWest_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/30", moveDeltaX, moveDeltaZ, quadList, @"EntryWest_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/31", moveDeltaX, moveDeltaZ, quadList, @"A14_Center_I_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/32", moveDeltaX, moveDeltaZ, quadList, @"A14_Center_I_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/33", moveDeltaX, moveDeltaZ, quadList, @"A14_Center_I_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/34", moveDeltaX, moveDeltaZ, quadList, @"A14NorthConnections_II_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/35", moveDeltaX, moveDeltaZ, quadList, @"A14NorthConnections_II_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/36", moveDeltaX, moveDeltaZ, quadList, @"A14NorthConnections_II_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/37", moveDeltaX, moveDeltaZ, quadList, @"A14SouthConnections_I_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/38", moveDeltaX, moveDeltaZ, quadList, @"A14SouthConnections_I_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/39", moveDeltaX, moveDeltaZ, quadList, @"A14SouthConnections_I_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/40", moveDeltaX, moveDeltaZ, quadList, @"A24Center_II_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/41", moveDeltaX, moveDeltaZ, quadList, @"A24Center_II_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/42", moveDeltaX, moveDeltaZ, quadList, @"A24Center_II_go3", false, false));
        // This run of names ending in _COLL is loaded after every entry above it. Since loading is
        // sequential, none of these calls starts before the earlier ones have completed.
        yield return StartCoroutine(loadAsset(@"quad_8_17/43", moveDeltaX, moveDeltaZ, quadList, @"A14_Center_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/44", moveDeltaX, moveDeltaZ, quadList, @"A14NorthConnections_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/45", moveDeltaX, moveDeltaZ, quadList, @"A14SouthConnections_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/46", moveDeltaX, moveDeltaZ, quadList, @"A24Center_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/47", moveDeltaX, moveDeltaZ, quadList, @"EntryNorth_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/48", moveDeltaX, moveDeltaZ, quadList, @"EntryWest_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/49", moveDeltaX, moveDeltaZ, quadList, @"A24EastConnections_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/50", moveDeltaX, moveDeltaZ, quadList, @"A24WestConnections_II_go3_COLL", false, false));
        // The remaining entries follow in order. The go_Quad_8_17 group comes last, so it is
        // handled only after everything else in this quad.
        yield return StartCoroutine(loadAsset(@"quad_8_17/51", moveDeltaX, moveDeltaZ, quadList, @"DontSplit", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/52", moveDeltaX, moveDeltaZ, quadList, @"FMOD", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/53", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_1_2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/54", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_1_3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/55", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_2_2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/56", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_2_4", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/57", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_3_2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/58", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_3_3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/59", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_3_4", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/60", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_4_1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_17/61", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_17_4_2", false, false));

        // This line is reached only after all 54 nested coroutines have returned, so a true flag
        // means every loadAsset call of this quad has completed. A load for any other direction
        // does not touch the flag.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        // This runs for every direction, after the Center flag is raised, so code reacting to it
        // during a Center load already sees loadingComplete_Center as true. The pair 8, 17 is
        // written by hand and must match the quad loaded above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 17);

        // wait for loading complete check
        yield return true;
    }

    /// <summary>
    /// Loads quad 8_18 with the same steps as loadQuad_8_17, using 30 sequential loadAsset calls
    /// whose path suffixes run from 8 to 37 without gaps.
    /// </summary>
    public IEnumerator loadQuad_8_18(CardinalDirection cd)
    {
        // The flag is lowered before the deltas and list are fetched, so a Center load is marked
        // unfinished from the very first step.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are fetched once for this direction and reused unchanged by all 30 calls
        // below.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptied before the first load, so the handler's list for this direction ends up holding
        // only what this quad's calls add to it.
        quadList.Clear();

        // As in the other quads, the single call with both flags true runs first. Every call after
        // it waits for it to finish.
        yield return StartCoroutine(loadAsset(@"quad_8_18/8", moveDeltaX, moveDeltaZ, quadList, @"quad_4_9_0_0", true, true));
        yield return StartCoroutine(loadAsset(@"quad_8_18/9", moveDeltaX, moveDeltaZ, quadList, @"A14_from_4_8_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/10", moveDeltaX, moveDeltaZ, quadList, @"A14_from_4_8_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/11", moveDeltaX, moveDeltaZ, quadList, @"A14_from_4_8_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/12", moveDeltaX, moveDeltaZ, quadList, @"A14_from_4_8_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/13", moveDeltaX, moveDeltaZ, quadList, @"A14_I_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/14", moveDeltaX, moveDeltaZ, quadList, @"A14_I_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/15", moveDeltaX, moveDeltaZ, quadList, @"A14_I_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/16", moveDeltaX, moveDeltaZ, quadList, @"A14_I_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/17", moveDeltaX, moveDeltaZ, quadList, @"A14_II_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/18", moveDeltaX, moveDeltaZ, quadList, @"A14_II_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/19", moveDeltaX, moveDeltaZ, quadList, @"A14_II_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/20", moveDeltaX, moveDeltaZ, quadList, @"A14_II_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/21", moveDeltaX, moveDeltaZ, quadList, @"A14_III_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/22", moveDeltaX, moveDeltaZ, quadList, @"A14_III_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/23", moveDeltaX, moveDeltaZ, quadList, @"A14_III_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/24", moveDeltaX, moveDeltaZ, quadList, @"A14_III_go3", false, false));
        // The _COLL entries again follow the entries without that suffix. The sequential waits
        // keep that order at runtime.
        yield return StartCoroutine(loadAsset(@"quad_8_18/25", moveDeltaX, moveDeltaZ, quadList, @"A14_from_4_8_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/26", moveDeltaX, moveDeltaZ, quadList, @"A14_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/27", moveDeltaX, moveDeltaZ, quadList, @"A14_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/28", moveDeltaX, moveDeltaZ, quadList, @"A14_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/29", moveDeltaX, moveDeltaZ, quadList, @"DontSplit", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/30", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_2_1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/31", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_2_2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/32", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_3_1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/33", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_3_2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/34", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_3_3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/35", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_3_4", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/36", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_4_2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_18/37", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_18_4_4", false, false));

        // This line is set only after the last of the 30 nested coroutines has returned.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        // The hand-written pair 8, 18 has to match this method's quad. It is reported for every
        // direction, and for a Center load only after the flag is raised.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 18);

        // wait for loading complete check
        yield return true;
    }

    /// <summary>
    /// Loads quad 8_19 with the same steps, using 32 sequential loadAsset calls that cover path
    /// suffixes 8 to 39.
    /// </summary>
    public IEnumerator loadQuad_8_19(CardinalDirection cd)
    {
        // A Center load lowers the completion flag for the whole of this load.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are fetched once and shared by every call in this quad.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied so this quad's calls add to an empty list.
        quadList.Clear();

        // Here the call with both flags true uses suffix /9 and runs before /8. Load order follows
        // the lines, not the suffix numbers, so the /8 object is loaded second.
        yield return StartCoroutine(loadAsset(@"quad_8_19/9", moveDeltaX, moveDeltaZ, quadList, @"quad_4_9_0_1", true, true));
        // This object name also appears in quad 8_20. Each quad loads its own entry under its own
        // path prefix.
        yield return StartCoroutine(loadAsset(@"quad_8_19/8", moveDeltaX, moveDeltaZ, quadList, @"AQUAS Waterplane", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/10", moveDeltaX, moveDeltaZ, quadList, @"A14_IV_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/11", moveDeltaX, moveDeltaZ, quadList, @"A14_IV_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/12", moveDeltaX, moveDeltaZ, quadList, @"A14_IV_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/13", moveDeltaX, moveDeltaZ, quadList, @"A14_IV_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/14", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_10_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/15", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_10_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/16", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_10_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/17", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_10_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/18", moveDeltaX, moveDeltaZ, quadList, @"A14_V_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/19", moveDeltaX, moveDeltaZ, quadList, @"A14_V_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/20", moveDeltaX, moveDeltaZ, quadList, @"A14_V_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/21", moveDeltaX, moveDeltaZ, quadList, @"A14_V_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/22", moveDeltaX, moveDeltaZ, quadList, @"A14_VI_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/23", moveDeltaX, moveDeltaZ, quadList, @"A14_VI_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/24", moveDeltaX, moveDeltaZ, quadList, @"A14_VI_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/25", moveDeltaX, moveDeltaZ, quadList, @"A14_VI_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/26", moveDeltaX, moveDeltaZ, quadList, @"A14_VII_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/27", moveDeltaX, moveDeltaZ, quadList, @"A14_VII_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/28", moveDeltaX, moveDeltaZ, quadList, @"A14_VII_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/29", moveDeltaX, moveDeltaZ, quadList, @"A14_VII_go3", false, false));
        // The _COLL entries again follow the entries without that suffix, in line order.
        yield return StartCoroutine(loadAsset(@"quad_8_19/30", moveDeltaX, moveDeltaZ, quadList, @"A14_IV_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/31", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_10_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/32", moveDeltaX, moveDeltaZ, quadList, @"A14_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/33", moveDeltaX, moveDeltaZ, quadList, @"A14_VI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/34", moveDeltaX, moveDeltaZ, quadList, @"A14_VII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/35", moveDeltaX, moveDeltaZ, quadList, @"DontSplit", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/36", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_19_4_1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/37", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_19_4_2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/38", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_19_4_3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_19/39", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_19_4_4", false, false));

        // This line is reached only after all 32 loads have completed.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        // The pair 8, 19 must match this method's quad.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 19);

        // wait for loading complete check
        yield return true;
    }

    /// <summary>
    /// Loads quad 8_2 with the same steps but only 5 sequential loadAsset calls, the fewest in this
    /// file.
    /// </summary>
    public IEnumerator loadQuad_8_2(CardinalDirection cd)
    {
        // The Center flag stays false during these five loads.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are fetched once and shared by all five calls.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied so this quad's calls add to an empty list.
        quadList.Clear();

        // Suffixes start at 7 here rather than 8 as in the other quads, and run to 11. The call
        // with both flags true still comes first.
        yield return StartCoroutine(loadAsset(@"quad_8_2/7", moveDeltaX, moveDeltaZ, quadList, @"quad_4_1_0_0", true, true));
        yield return StartCoroutine(loadAsset(@"quad_8_2/8", moveDeltaX, moveDeltaZ, quadList, @"DontSplit", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_2/9", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_2_2_4", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_2/10", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_2_3_4", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_2/11", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_2_4_3", false, false));

        // This line is reached only after the fifth load has returned.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        // The pair 8, 2 must match this method's quad. It is reported for every direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 2);

        // wait for loading complete check
        yield return true;
    }

    /// <summary>
    /// Loads quad 8_20 with the same steps, using 15 sequential loadAsset calls whose path suffixes
    /// run from 8 to 22.
    /// </summary>
    public IEnumerator loadQuad_8_20(CardinalDirection cd)
    {
        // The Center flag is lowered for the duration of this load.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are fetched once and reused by all 15 calls.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied so this quad's calls add to an empty list.
        quadList.Clear();

        // The call with both flags true runs first, before any other asset of this quad.
        yield return StartCoroutine(loadAsset(@"quad_8_20/8", moveDeltaX, moveDeltaZ, quadList, @"quad_4_10_0_0", true, true));
        yield return StartCoroutine(loadAsset(@"quad_8_20/9", moveDeltaX, moveDeltaZ, quadList, @"AQUAS Waterplane", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/10", moveDeltaX, moveDeltaZ, quadList, @"A14_from_Cross_to_4_9_V_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/11", moveDeltaX, moveDeltaZ, quadList, @"A14_from_Cross_to_4_9_V_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/12", moveDeltaX, moveDeltaZ, quadList, @"A14_from_Cross_to_4_9_V_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/13", moveDeltaX, moveDeltaZ, quadList, @"A14_from_Cross_to_4_9_V_go3", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/14", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_9_go0", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/15", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_9_go1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/16", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_9_go2", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/17", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_9_go3", false, false));
        // The two _COLL entries follow all the entries without that suffix.
        yield return StartCoroutine(loadAsset(@"quad_8_20/18", moveDeltaX, moveDeltaZ, quadList, @"A14_from_Cross_to_4_9_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/19", moveDeltaX, moveDeltaZ, quadList, @"A14_to_4_9_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/20", moveDeltaX, moveDeltaZ, quadList, @"DontSplit", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/21", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_20_4_1", false, false));
        yield return StartCoroutine(loadAsset(@"quad_8_20/22", moveDeltaX, moveDeltaZ, quadList, @"go_Quad_8_20_4_2", false, false));

        // This line is reached only after all 15 loads have completed.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        // The pair 8, 20 must match this method's quad. For a Center load it is reported after the
        // flag is raised.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 20);

        // wait for loading complete check
        yield return true;
    }

}
