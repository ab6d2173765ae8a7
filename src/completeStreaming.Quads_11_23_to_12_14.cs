using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{

    /// <summary>
    /// Coroutine that streams in every piece of tile 11_23 for the slot given by cd. Steps run in a
    /// fixed order: clear the centre flag, compute the offset, empty the slot's list, load the
    /// pieces one after another, then set the flag and raise the finish event. The caller must
    /// drive it with StartCoroutine, since nothing happens until it is iterated.
    /// </summary>
    public IEnumerator loadQuad_11_23(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // Both deltas start at zero and are filled through ref by getMoveDeltaAtQuadLoading, so
        // every piece of this tile gets the same shift. Pieces loaded with different deltas would
        // no longer line up at their seams.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list for this slot is emptied before loading, so it ends up holding only this tile's
        // pieces. Without the Clear, objects left from the tile that last used the slot would stay
        // listed next to the new ones.
        quadList.Clear();

         // The first piece is the only call passing true for both trailing flags. Every other call
         // passes false, so this first entry is set apart from the rest; keep it first when
         // editing the list.
         yield return StartCoroutine(loadAsset("quad_11_23/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_11_1_1", true, true));
        // Each yield waits for one loadAsset coroutine to finish before the next starts. Pieces
        // therefore load strictly one at a time and are handed to quadList in the order written
        // here.
        yield return StartCoroutine(loadAsset("quad_11_23/9",moveDeltaX ,moveDeltaZ ,quadList ,"Chainlink_11_23_go3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/10",moveDeltaX ,moveDeltaZ ,quadList ,"Hedge_go3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/11",moveDeltaX ,moveDeltaZ ,quadList ,"R11-Petrol-Country_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/12",moveDeltaX ,moveDeltaZ ,quadList ,"R11-Petrol-Country_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/13",moveDeltaX ,moveDeltaZ ,quadList ,"R11-Petrol-Country_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/14",moveDeltaX ,moveDeltaZ ,quadList ,"R11_Country_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/15",moveDeltaX ,moveDeltaZ ,quadList ,"R11_Country_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/16",moveDeltaX ,moveDeltaZ ,quadList ,"R11_Country_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/17",moveDeltaX ,moveDeltaZ ,quadList ,"R11_SW4_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/18",moveDeltaX ,moveDeltaZ ,quadList ,"R11_SW4_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/19",moveDeltaX ,moveDeltaZ ,quadList ,"R11_SW4_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/20",moveDeltaX ,moveDeltaZ ,quadList ,"R11_SW4toSW16_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/21",moveDeltaX ,moveDeltaZ ,quadList ,"R11_SW4toSW16_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/22",moveDeltaX ,moveDeltaZ ,quadList ,"R11_SW4toSW16_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/23",moveDeltaX ,moveDeltaZ ,quadList ,"R11T-CrossSmallWide_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/24",moveDeltaX ,moveDeltaZ ,quadList ,"R11T-CrossSmallWide_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/25",moveDeltaX ,moveDeltaZ ,quadList ,"R11T-CrossSmallWide_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/26",moveDeltaX ,moveDeltaZ ,quadList ,"R11toR11wideSW4_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/27",moveDeltaX ,moveDeltaZ ,quadList ,"R11toR11wideSW4_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/28",moveDeltaX ,moveDeltaZ ,quadList ,"R11toR11wideSW4_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/29",moveDeltaX ,moveDeltaZ ,quadList ,"R11toR11wideSW16_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/30",moveDeltaX ,moveDeltaZ ,quadList ,"R11toR11wideSW16_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/31",moveDeltaX ,moveDeltaZ ,quadList ,"R11toR11wideSW16_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/32",moveDeltaX ,moveDeltaZ ,quadList ,"R11Wide-Petrol-Med_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/33",moveDeltaX ,moveDeltaZ ,quadList ,"R11Wide-Petrol-Med_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/34",moveDeltaX ,moveDeltaZ ,quadList ,"R11Wide-Petrol-Med_go2" ,false ,false));
        // The names passed here are matched as written, including non-ASCII letters, so keep them
        // byte for byte as they are. Changing one means the lookup will no longer match.
        yield return StartCoroutine(loadAsset("quad_11_23/35",moveDeltaX ,moveDeltaZ ,quadList ,"südl__Landstraße_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/36",moveDeltaX ,moveDeltaZ ,quadList ,"südl__Landstraße_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/37",moveDeltaX ,moveDeltaZ ,quadList ,"südl__Landstraße_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/38",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_MitteR11MedWide16_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/39",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_MitteR11MedWide16_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/40",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_MitteR11MedWide16_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/41",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_obenR_R11MedWide16_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/42",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_obenR_R11MedWide16_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/43",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_obenR_R11MedWide16_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/44",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_untenR11MedWide16_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/45",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_untenR11MedWide16_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/46",moveDeltaX ,moveDeltaZ ,quadList ,"TCross_untenR11MedWide16_go2" ,false ,false));
        // "DontSplit", "FMOD" and the go_Quad_ entries appear in several tiles' lists. Each tile
        // loads its own copy from its own numbered path, so these entries are not shared between
        // slots.
        yield return StartCoroutine(loadAsset("quad_11_23/47" ,moveDeltaX ,moveDeltaZ ,quadList ,"DontSplit" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/48" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_1_2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/49" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_1_3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/50" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_2_2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/51" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_3_1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/52" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_3_2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/53" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_3_3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/54" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_3_4" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/55" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_4_2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/56" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_4_3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/57" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_23_4_4" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_23/58" ,moveDeltaX ,moveDeltaZ ,quadList ,"FMOD" ,false ,false));
        // This is the last piece of this tile. The flag and the event below come only after it,
        // because this coroutine does not get past this yield until the loadAsset call it waits on
        // has finished.
        yield return StartCoroutine(loadAsset("quad_11_23/59" ,moveDeltaX ,moveDeltaZ ,quadList ,"SpeedTriggers" ,false ,false));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 23);
        // Yielding true returns one last value to whoever steps this enumerator; Unity itself does
        // nothing special with it. Both the flag and the event have already run by the time this
        // yield is reached.
        yield return true;
    }

    /// <summary>
    /// Loads tile 11_24 in the same fixed order as the other tiles. The finish event is raised with
    /// the tile's own coordinates, 11 and 24.
    /// </summary>
    public IEnumerator loadQuad_11_24(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // The shift is reset to zero for this run, then filled for the cd of this call, so each
        // load uses the offset of its current slot.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The slot's list is cleared before any yield, so a reader that checks it in between may
        // see an empty or only partly filled list. For the centre slot that state is signalled by
        // loadingComplete_Center being false.
        quadList.Clear();

        // The first asset number differs per tile (10 here, 8 or 5 elsewhere). The numbers in the
        // asset paths are not the same from one tile to the next and must match what is stored,
        // not a pattern.
        yield return StartCoroutine(loadAsset("quad_11_24/10", moveDeltaX, moveDeltaZ, quadList, "quad_5_12_1_0", true, true));
        // From here on, every call passes false for both flags, unlike the first piece above.
        yield return StartCoroutine(loadAsset("quad_11_24/11" ,moveDeltaX ,moveDeltaZ ,quadList ,"AQUAS Waterplane" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/12" ,moveDeltaX ,moveDeltaZ ,quadList ,"Bridge1_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/13" ,moveDeltaX ,moveDeltaZ ,quadList ,"Bridge1_go3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/14" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11-Bridge_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/15" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11-Bridge_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/16" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11-Bridge_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/17" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11Company6_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/18" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11Company6_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/19" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11Company6_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/20" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11SW4Cross_blau_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/21" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11SW4Cross_blau_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/22" ,moveDeltaX ,moveDeltaZ ,quadList ,"R11SW4Cross_blau_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/23" ,moveDeltaX ,moveDeltaZ ,quadList ,"TCrossR11SW4_gelb_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/24" ,moveDeltaX ,moveDeltaZ ,quadList ,"TCrossR11SW4_gelb_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/25" ,moveDeltaX ,moveDeltaZ ,quadList ,"TCrossR11SW4_gelb_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/26" ,moveDeltaX ,moveDeltaZ ,quadList ,"Zufahrt_Tunnel_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/27" ,moveDeltaX ,moveDeltaZ ,quadList ,"Zufahrt_Tunnel_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/28" ,moveDeltaX ,moveDeltaZ ,quadList ,"Zufahrt_Tunnel_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/29" ,moveDeltaX ,moveDeltaZ ,quadList ,"ZufahrtTunnelAutobahn_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/30" ,moveDeltaX ,moveDeltaZ ,quadList ,"ZufahrtTunnelAutobahn_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/31" ,moveDeltaX ,moveDeltaZ ,quadList ,"ZufahrtTunnelAutobahn_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/32" ,moveDeltaX ,moveDeltaZ ,quadList ,"ZufahrtTunnelAutobahn_go3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/33" ,moveDeltaX ,moveDeltaZ ,quadList ,"Exported_5_12_COLL" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/34" ,moveDeltaX ,moveDeltaZ ,quadList ,"CMPY-03_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/35" ,moveDeltaX ,moveDeltaZ ,quadList ,"CMPY-03_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/36" ,moveDeltaX ,moveDeltaZ ,quadList ,"CMPY-03_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/37" ,moveDeltaX ,moveDeltaZ ,quadList ,"DontSplit" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/38" ,moveDeltaX ,moveDeltaZ ,quadList ,"FMOD" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/39" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_24_3_1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/40" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_24_3_2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/41" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_24_3_3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/42" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_24_3_4" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/43" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_24_4_1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/44" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_24_4_2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/45" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_24_4_3" ,false ,false));
        // Two entries share the base name and differ only by the suffix in brackets. Each is
        // loaded from its own numbered path, so both end up in quadList.
        yield return StartCoroutine(loadAsset("quad_11_24/46" ,moveDeltaX ,moveDeltaZ ,quadList ,"SpeedTriggerParent (1)" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_24/47" ,moveDeltaX ,moveDeltaZ ,quadList ,"SpeedTriggerParent (2)" ,false ,false));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 24);
        // By this point all 38 pieces listed for this tile (asset paths 10 through 47) have been
        // awaited in turn.
        yield return true;
    }

    /// <summary>
    /// Loads tile 11_25, which has only one piece. The flag and the event still wrap it, so code
    /// waiting on the centre slot behaves the same as for larger tiles.
    /// </summary>
    public IEnumerator loadQuad_11_25(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // With a single piece, the shift computed here is used exactly once.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // This Clear still matters when the tile has only one piece, since it drops whatever the
        // slot held before.
        quadList.Clear();

         // Because this is the tile's only piece, quadList holds exactly one entry when the loop
         // of yields is done.
         yield return StartCoroutine(loadAsset("quad_11_25/5", moveDeltaX, moveDeltaZ, quadList, "quad_5_12_1_1", true, true));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 25);
        // The event below receives 11 and 25, and these must agree with the method's name, since
        // the handler is told which tile finished by these numbers only.
        yield return true;
    }

    /// <summary>
    /// Loads tile 11_3. Its three pieces are loaded in a fixed order before completion is reported.
    /// </summary>
    public IEnumerator loadQuad_11_3(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // The offset is computed per call from cd, so the same tile loaded into another slot gets
        // another shift.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptying the list before loading keeps the slot's contents limited to this tile.
        quadList.Clear();

        // Only the first piece takes true for both flags.
        yield return StartCoroutine(loadAsset("quad_11_3/6", moveDeltaX, moveDeltaZ, quadList, "quad_5_1_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_11_3/7" ,moveDeltaX ,moveDeltaZ ,quadList ,"DontSplit" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_3/8" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_3_3_4" ,false ,false));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 3);
        // Completion for tile 11_3 is signalled only after all three loads above have finished.
        yield return true;
    }

    /// <summary>
    /// Loads tile 11_4, which has one piece. It keeps the same flag and event sequence as the
    /// others.
    /// </summary>
    public IEnumerator loadQuad_11_4(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // The deltas are filled for cd before they are used in loadAsset.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared even though only one piece follows, so nothing from the slot's
        // earlier tile is left in it.
        quadList.Clear();

        // This single piece is the one marked with both flags set to true.
        yield return StartCoroutine(loadAsset("quad_11_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_2_1_0", true, true));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 4);
        // The event gets 11 and 4, which match this method's name.
        yield return true;
    }

    /// <summary>
    /// Loads tile 11_5, a one-piece tile, with the same order of steps.
    /// </summary>
    public IEnumerator loadQuad_11_5(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // The shift values come from getMoveDeltaAtQuadLoading and stay the same for every load in
        // this call.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The slot's list is reset before loading starts.
        quadList.Clear();

        // This is the only asset of the tile, and both flags are passed as true.
        yield return StartCoroutine(loadAsset("quad_11_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_2_1_1", true, true));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 5);
        // The event gets 11 and 5.
        yield return true;
    }

    /// <summary>
    /// Loads tile 11_6, the road and bridge tile with 22 pieces (asset paths 8 through 29). Its
    /// collision pieces, the entries ending in _COLL, come after the pieces they go with.
    /// </summary>
    public IEnumerator loadQuad_11_6(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // One shift is shared by all 22 pieces so they stay lined up with each other.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing first means quadList will end up holding exactly this tile's pieces in the
        // order listed.
        quadList.Clear();

        // The first piece is again the one called with both flags set to true.
        yield return StartCoroutine(loadAsset("quad_11_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_3_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_11_6/9" ,moveDeltaX ,moveDeltaZ ,quadList ,"AQUAS Waterplane" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/10" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastI_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/11" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastI_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/12" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastI_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/13" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastI_go3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/14" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastII_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/15" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastII_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/16" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastII_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/17" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastII_go3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/18" ,moveDeltaX ,moveDeltaZ ,quadList ,"BridgeElbeII_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/19" ,moveDeltaX ,moveDeltaZ ,quadList ,"BridgeElbeII_go1" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/20" ,moveDeltaX ,moveDeltaZ ,quadList ,"BridgeElbeII_go2" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/21" ,moveDeltaX ,moveDeltaZ ,quadList ,"BridgeElbeII_go3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/22" ,moveDeltaX ,moveDeltaZ ,quadList ,"BridgeGeo-ElbeII_go0" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/23" ,moveDeltaX ,moveDeltaZ ,quadList ,"BridgeGeo-ElbeII_go3" ,false ,false));
        // The _COLL entries are loaded as separate pieces, after the pieces whose names they
        // share. They are added to quadList the same way as every other piece.
        yield return StartCoroutine(loadAsset("quad_11_6/24" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastI_go3_COLL" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/25" ,moveDeltaX ,moveDeltaZ ,quadList ,"A2-EastII_go3_COLL" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/26" ,moveDeltaX ,moveDeltaZ ,quadList ,"BridgeElbeII_go3_COLL" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/27" ,moveDeltaX ,moveDeltaZ ,quadList ,"DontSplit" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/28" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_6_2_4" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_6/29" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_6_3_4" ,false ,false));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 6);
        // Completion is signalled only after the last go_Quad_ piece has been awaited.
        yield return true;
    }

    /// <summary>
    /// Loads tile 11_7, five pieces in a fixed order.
    /// </summary>
    public IEnumerator loadQuad_11_7(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // The shift is computed for this call's slot before any asset is loaded.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied so only this tile's five pieces remain in it.
        quadList.Clear();

        // This first piece is the one loaded with both flags set to true.
        yield return StartCoroutine(loadAsset("quad_11_7/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_3_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_11_7/8" ,moveDeltaX ,moveDeltaZ ,quadList ,"AQUAS Waterplane" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_7/9" ,moveDeltaX ,moveDeltaZ ,quadList ,"DontSplit" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_7/10" ,moveDeltaX ,moveDeltaZ ,quadList ,"Splineworx" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_11_7/11" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_11_7_2_1" ,false ,false));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 7);
        // The event gets 11 and 7 once all five loads have returned.
        yield return true;
    }

    /// <summary>
    /// Loads tile 12_14, eight pieces in a fixed order. It is the only tile in this part whose
    /// first piece name ends in _0_0.
    /// </summary>
    public IEnumerator loadQuad_12_14(CardinalDirection cd)
    {
        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // Both deltas start at zero and are set by the handler for cd.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        //calculate offset of terrain, based in current "data offset" /terrain
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ, cd);

        //get quad array of spawned gameObjects to add new assets
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared before loading so the slot holds only this tile's pieces.
        quadList.Clear();

        // Only this first piece takes true for both flags.
        yield return StartCoroutine(loadAsset("quad_12_14/7", moveDeltaX, moveDeltaZ, quadList, "quad_6_7_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_12_14/8" ,moveDeltaX ,moveDeltaZ ,quadList ,"DontSplit" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_12_14/9" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_12_14_1_3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_12_14/10" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_12_14_1_4" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_12_14/11" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_12_14_2_3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_12_14/12" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_12_14_2_4" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_12_14/13" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_12_14_3_3" ,false ,false));
        yield return StartCoroutine(loadAsset("quad_12_14/14" ,moveDeltaX ,moveDeltaZ ,quadList ,"go_Quad_12_14_3_4" ,false ,false));


        //if this is the central quad --> set completion flag and indicate streaming so other acitons which may depend on this quad can wait until loading has been completed
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        //call finish event (e.g. gate closing for closed quads)
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 14);
        // The flag for the centre slot and the event with 12 and 14 come only after all eight
        // loads have finished.
        yield return true;
    }
}
