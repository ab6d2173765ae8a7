/*
 * Streams in the content of quads 0_15, 0_16 and 0_17, one coroutine per quad, each run for a
 * given CardinalDirection slot. Each coroutine asks the shared Base.script_StreamingHandler for
 * that slot's move deltas and object list, then empties the list. It then awaits loadAsset once
 * per numbered asset path, in a fixed order, handing every call the same deltas and list. When the
 * slot is Center, the handler's loadingComplete_Center flag is held false for the whole load and
 * set true only after the last asset. Each coroutine ends by passing the pair (0, n) for its quad
 * to execute_OnQuadCompletelyLoaded.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads the 14 assets quad_0_15/8 through quad_0_15/21 into the slot given by cd. It must be
    /// run through StartCoroutine, because calling the method alone only builds the iterator and
    /// loads nothing.
    /// </summary>
    public IEnumerator loadQuad_0_15(CardinalDirection cd)
    {
        // Only the Center slot has a completion flag here. Lowering it first means readers of
        // loadingComplete_Center see false from the start of this load until its end. Other
        // directions leave the flag as it was.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Zero is the fallback: if getMoveDeltaAtQuadLoading leaves a ref argument unwritten, a
        // zero delta is what reaches loadAsset on that axis.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are read once into locals, and these same two ints go to every asset of the
        // quad. A change to the handler's values while the loads are yielding does not reach the
        // calls below.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list belongs to the handler, not to this class, so the Clear below changes the
        // handler's own list for the cd slot as well.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);

        // Clearing happens before the first load, so the list handed to loadAsset holds no entries
        // from whatever was last loaded for this slot. Clear removes references only and does not
        // by itself destroy any GameObject.
        quadList.Clear();

        // Each yield return of a StartCoroutine call suspends this coroutine until the nested
        // loadAsset coroutine finishes. The assets therefore load strictly one after another, in
        // the order listed. This first call is the only one passing true, true; every later call
        // passes false, false.
        yield return base.StartCoroutine(loadAsset("quad_0_15/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_7_0_1", true, true));
        // Each path is paired with the name string in the same call. Moving a line moves both
        // together and changes only when that asset loads, not which name goes with which path.
        yield return base.StartCoroutine(loadAsset("quad_0_15/9", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/10", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/11", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/12", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/13", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/14", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/15", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/16", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
        // The _COLL entries follow all of the go0 to go3 groups. Since the loads are sequential,
        // each one arrives only after every piece whose name it shares.
        yield return base.StartCoroutine(loadAsset("quad_0_15/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/18", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
        // The go_Quad_0_15 entries come last, and quad_0_15/21 ends the awaited sequence.
        yield return base.StartCoroutine(loadAsset("quad_0_15/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_15_3_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_15_4_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_15/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_15_4_2", false, false));

        // Reached only after the final loadAsset has returned. If the coroutine is stopped
        // earlier, the Center flag stays false.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Called for every direction, not only Center, with (0, 15) identifying this quad. It runs
        // after the flag is raised, so for the Center slot a read of loadingComplete_Center during
        // this call sees true.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 15);

        // Unity treats a yielded bool as a plain value and resumes the coroutine on the next
        // frame, after which the iterator ends. A caller awaiting this coroutine therefore
        // finishes one frame after the callback.
        yield return true;
    }

    /// <summary>
    /// Loads the 66 assets quad_0_16/8 through quad_0_16/73 into the cd slot, the longest list of
    /// the three, and reports (0, 16) when done.
    /// </summary>
    public IEnumerator loadQuad_0_16(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);

        // The clear must stay ahead of the first loadAsset here as well. Moving it later would
        // empty the list after earlier loads had already been handed it.
        quadList.Clear();

        // The opening call again carries the true, true flags. Its name string quad_0_8_0_0 does
        // not follow the quad_0_16 path prefix, and the two are passed independently, so each must
        // be edited on its own.
        yield return base.StartCoroutine(loadAsset("quad_0_16/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_8_0_0", true, true));
        // From here on, names come mostly in four-part groups ending in go0 to go3, loaded group
        // by group in line order.
        yield return base.StartCoroutine(loadAsset("quad_0_16/9", moveDeltaX, moveDeltaZ, quadList, "A1OstAbzweigA7Sued_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/10", moveDeltaX, moveDeltaZ, quadList, "A1OstAbzweigA7Sued_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/11", moveDeltaX, moveDeltaZ, quadList, "A1OstAbzweigA7Sued_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/12", moveDeltaX, moveDeltaZ, quadList, "A1OstAbzweigA7Sued_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/13", moveDeltaX, moveDeltaZ, quadList, "A1zu_-1_8_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/14", moveDeltaX, moveDeltaZ, quadList, "A1zu_-1_8_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/15", moveDeltaX, moveDeltaZ, quadList, "A1zu_-1_8_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/16", moveDeltaX, moveDeltaZ, quadList, "A1zu_-1_8_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/17", moveDeltaX, moveDeltaZ, quadList, "A7-A1Center_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/18", moveDeltaX, moveDeltaZ, quadList, "A7-A1Center_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/19", moveDeltaX, moveDeltaZ, quadList, "A7-A1Center_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/20", moveDeltaX, moveDeltaZ, quadList, "A7-A1Center_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/21", moveDeltaX, moveDeltaZ, quadList, "A7mergeA1Ost_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/22", moveDeltaX, moveDeltaZ, quadList, "A7mergeA1Ost_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/23", moveDeltaX, moveDeltaZ, quadList, "A7mergeA1Ost_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/24", moveDeltaX, moveDeltaZ, quadList, "A7mergeA1Ost_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/25", moveDeltaX, moveDeltaZ, quadList, "A7Süd_zu_A1west_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/26", moveDeltaX, moveDeltaZ, quadList, "A7Süd_zu_A1west_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/27", moveDeltaX, moveDeltaZ, quadList, "A7Süd_zu_A1west_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/28", moveDeltaX, moveDeltaZ, quadList, "A7Süd_zu_A1west_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/29", moveDeltaX, moveDeltaZ, quadList, "A7zuA1-Bremen_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/30", moveDeltaX, moveDeltaZ, quadList, "A7zuA1-Bremen_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/31", moveDeltaX, moveDeltaZ, quadList, "A7zuA1-Bremen_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/32", moveDeltaX, moveDeltaZ, quadList, "A7zuA1-Bremen_go3", false, false));
        // BridgeCenter loads only go0 and go3, unlike the four-part groups around it. The same
        // holds for BridgeSouth and BridgeWest further down.
        yield return base.StartCoroutine(loadAsset("quad_0_16/33", moveDeltaX, moveDeltaZ, quadList, "BridgeCenter_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/34", moveDeltaX, moveDeltaZ, quadList, "BridgeCenter_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/35", moveDeltaX, moveDeltaZ, quadList, "Mittelstück_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/36", moveDeltaX, moveDeltaZ, quadList, "Mittelstück_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/37", moveDeltaX, moveDeltaZ, quadList, "Mittelstück_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/38", moveDeltaX, moveDeltaZ, quadList, "Mittelstück_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/39", moveDeltaX, moveDeltaZ, quadList, "MittelstückzuNordsplit_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/40", moveDeltaX, moveDeltaZ, quadList, "Ueberfahrt_A7-West_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/41", moveDeltaX, moveDeltaZ, quadList, "Ueberfahrt_A7-West_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/42", moveDeltaX, moveDeltaZ, quadList, "Ueberfahrt_A7-West_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/43", moveDeltaX, moveDeltaZ, quadList, "Ueberfahrt_A7-West_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/44", moveDeltaX, moveDeltaZ, quadList, "Verbind_A7-West_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/45", moveDeltaX, moveDeltaZ, quadList, "Verbind_A7-West_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/46", moveDeltaX, moveDeltaZ, quadList, "Verbind_A7-West_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/47", moveDeltaX, moveDeltaZ, quadList, "Verbind_A7-West_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/48", moveDeltaX, moveDeltaZ, quadList, "BridgeSouth_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/49", moveDeltaX, moveDeltaZ, quadList, "BridgeSouth_go3", false, false));
        // The remaining MittelstückzuNordsplit parts load here, well after its go0 at
        // quad_0_16/39. Other MittelstückzuNordsplit assets can be in the scene while these have
        // not yet loaded.
        yield return base.StartCoroutine(loadAsset("quad_0_16/50", moveDeltaX, moveDeltaZ, quadList, "MittelstückzuNordsplit_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/51", moveDeltaX, moveDeltaZ, quadList, "MittelstückzuNordsplit_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/52", moveDeltaX, moveDeltaZ, quadList, "MittelstückzuNordsplit_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/53", moveDeltaX, moveDeltaZ, quadList, "BridgeWest_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/54", moveDeltaX, moveDeltaZ, quadList, "BridgeWest_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/55", moveDeltaX, moveDeltaZ, quadList, "Sidewall", false, false));
        // From here to quad_0_16/65, the ten _COLL entries load after every visual group. The
        // standalone names and the go_Quad_0_16 entries then finish the list.
        yield return base.StartCoroutine(loadAsset("quad_0_16/56", moveDeltaX, moveDeltaZ, quadList, "A1OstAbzweigA7Sued_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/57", moveDeltaX, moveDeltaZ, quadList, "A1zu_-1_8_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/58", moveDeltaX, moveDeltaZ, quadList, "A7-A1Center_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/59", moveDeltaX, moveDeltaZ, quadList, "A7mergeA1Ost_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/60", moveDeltaX, moveDeltaZ, quadList, "A7Süd_zu_A1west_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/61", moveDeltaX, moveDeltaZ, quadList, "A7zuA1-Bremen_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/62", moveDeltaX, moveDeltaZ, quadList, "Mittelstück_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/63", moveDeltaX, moveDeltaZ, quadList, "MittelstückzuNordsplit_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/64", moveDeltaX, moveDeltaZ, quadList, "Ueberfahrt_A7-West_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/65", moveDeltaX, moveDeltaZ, quadList, "Verbind_A7-West_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/66", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/67", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/68", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_16_1_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/69", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_16_2_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/70", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_16_2_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/71", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_16_3_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_16/72", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_16_3_3", false, false));
        // This is the last awaited load of the quad. The completion steps below run only once it
        // returns.
        yield return base.StartCoroutine(loadAsset("quad_0_16/73", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_16_3_4", false, false));

        // The Center flag is raised only after all 66 loads have returned.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports (0, 16). This pair must match the method's quad, since these two ints are all
        // this call tells the handler about which load completed.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 16);

        yield return true;
    }

    /// <summary>
    /// Loads the 39 assets quad_0_17/8 through quad_0_17/46 into the cd slot and reports (0, 17).
    /// </summary>
    public IEnumerator loadQuad_0_17(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // The locals are declared and set before the call because C# requires ref arguments to be
        // definitely assigned.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);

        // The handler's list for this slot is emptied before any asset of quad 0_17 is requested.
        quadList.Clear();

        // As in the other loaders, only this first call passes true, true, and its name string
        // quad_0_8_0_1 is set independently of the path prefix.
        yield return base.StartCoroutine(loadAsset("quad_0_17/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_8_0_1", true, true));
        // This second entry is a single name rather than the start of a go0 to go3 group. Entries
        // are not required to come in sets.
        yield return base.StartCoroutine(loadAsset("quad_0_17/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/10", moveDeltaX, moveDeltaZ, quadList, "A1_Nach_Norden_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/11", moveDeltaX, moveDeltaZ, quadList, "A1_Nach_Norden_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/12", moveDeltaX, moveDeltaZ, quadList, "A1_Nach_Norden_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/13", moveDeltaX, moveDeltaZ, quadList, "A1_Nach_Norden_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/14", moveDeltaX, moveDeltaZ, quadList, "A7-1_8zuDreieck_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/15", moveDeltaX, moveDeltaZ, quadList, "A7-1_8zuDreieck_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/16", moveDeltaX, moveDeltaZ, quadList, "A7-1_8zuDreieck_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/17", moveDeltaX, moveDeltaZ, quadList, "A7-1_8zuDreieck_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/18", moveDeltaX, moveDeltaZ, quadList, "A7-A1mergeNorth_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/19", moveDeltaX, moveDeltaZ, quadList, "A7-A1mergeNorth_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/20", moveDeltaX, moveDeltaZ, quadList, "A7-A1mergeNorth_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/21", moveDeltaX, moveDeltaZ, quadList, "A7-A1mergeNorth_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/22", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/23", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/24", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/25", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/26", moveDeltaX, moveDeltaZ, quadList, "A32zuA22-A2split_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/27", moveDeltaX, moveDeltaZ, quadList, "A32zuA22-A2split_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/28", moveDeltaX, moveDeltaZ, quadList, "A32zuA22-A2split_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/29", moveDeltaX, moveDeltaZ, quadList, "A32zuA22-A2split_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/30", moveDeltaX, moveDeltaZ, quadList, "BridgeNorth_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/31", moveDeltaX, moveDeltaZ, quadList, "BridgeNorth_go3", false, false));
        // The five _COLL entries, quad_0_17/32 to /36, again trail the groups whose names they
        // share.
        yield return base.StartCoroutine(loadAsset("quad_0_17/32", moveDeltaX, moveDeltaZ, quadList, "A1_Nach_Norden_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/33", moveDeltaX, moveDeltaZ, quadList, "A7-1_8zuDreieck_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/34", moveDeltaX, moveDeltaZ, quadList, "A7-A1mergeNorth_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/35", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/36", moveDeltaX, moveDeltaZ, quadList, "A32zuA22-A2split_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/37", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The nine go_Quad_0_17 entries close the list, in the order shown.
        yield return base.StartCoroutine(loadAsset("quad_0_17/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_1_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_1_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_1_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_1_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_3_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_4_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_4_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_4_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_0_17/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_17_4_4", false, false));

        // Set only after quad_0_17/46 has finished loading.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Completion callback with (0, 17). It fires once per full run of this coroutine, whatever
        // the direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 17);

        // Yields one more frame before the coroutine ends, like the other loaders.
        yield return true;
    }
}
