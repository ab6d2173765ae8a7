/*
 * Streams individual world quads into the scene as Unity coroutines, one public loader per quad
 * coordinate, each following the same fixed script. A loader asks the shared streaming handler for
 * the position offset and the object list belonging to the requested direction. It clears that
 * list and then runs loadAsset once per asset path, waiting for each nested coroutine to finish
 * before starting the next. When the direction is Center, the handler's loadingComplete_Center
 * flag is lowered at the start and raised only after the last asset. Every loader ends by
 * reporting its hard-coded quad coordinates through execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour{

    /// <summary>
    /// Loads three assets for quad (-4, 8) into the list for direction cd. Callers should run it
    /// with StartCoroutine or yield on it, because nothing happens until the enumerator is
    /// advanced. Each later loader in this class follows the same step order: flag, deltas, list,
    /// sequential loads, flag, callback.
    /// </summary>
    public IEnumerator loadQuad_n4_8(CardinalDirection cd){
    	// Only the Center direction touches the shared flag, so loading a neighbour in any other
    	// direction leaves whatever value the Center load last set.
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        // Both deltas start at zero and are filled by reference for this direction, so loadAsset
        // receives 0, 0 for any direction the handler leaves unchanged; the same pair is passed to
        // every asset of the quad.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        // The list is reused per direction, so it is emptied before any load starts; otherwise
        // objects from the quad previously streamed in that direction would still sit beside the
        // new ones.
        quadList.Clear();
        // The first asset of every quad is the only call passing true, true; all later calls pass
        // false, false. Because each call is wrapped in yield return StartCoroutine, the next
        // asset does not start until this nested coroutine has finished.
        yield return StartCoroutine(loadAsset("quad_-4_8/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_4_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-4_8/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_8_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-4_8/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_8_3_2", false, false));
        // Raised only after all three yields above have returned, so a Center reader sees true
        // only once every asset of this quad has finished its loadAsset coroutine.
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        // The coordinates are literals matching the method name and the asset path prefix, and the
        // callback runs for every direction, not only Center.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -4, 8);
        // Unity treats a yielded plain object as a wait of one frame, so a caller waiting on this
        // coroutine resumes one frame after the completion callback.
        yield return true;
    }

    /// <summary>
    /// Loads ten assets for quad (-5, -1), numbered 8 through 17 under the quad_-5_-1 path, in
    /// strict sequence.
    /// </summary>
    public IEnumerator loadQuad_n5_n1( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        // The object name passed with a path need not share that path's coordinates: here the
        // asset under quad_-5_-1 is given a name built from -3 and -1. It is still the call with
        // true, true.
        yield return StartCoroutine(loadAsset("quad_-5_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-3_-1_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-5_-1/9", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-1/10", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-1/11", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-1/12", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3", false, false));
        // Entries ending in _COLL are loaded by the same call with the same flags as the others;
        // load order is exactly call order, so moving a line changes when that asset is created
        // relative to its neighbours.
        yield return StartCoroutine(loadAsset("quad_-5_-1/13", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-1/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-1/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_-1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-1/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_-1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-1/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_-1_2_2", false, false));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, -1);
        yield return true;
    }

    /// <summary>
    /// Loads twenty-four assets for quad (-5, -2), paths 8 through 31, one after another; for
    /// Center the flag therefore stays false across the whole chain of twenty-four nested
    /// coroutines.
    /// </summary>
    public IEnumerator loadQuad_n5_n2( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        // As in every loader, only this first call passes true, true, and the paths continue
        // without gaps up to 31.
        yield return StartCoroutine(loadAsset("quad_-5_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-3_-1_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-5_-2/9", moveDeltaX, moveDeltaZ, quadList, "A44_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/10", moveDeltaX, moveDeltaZ, quadList, "A44_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/11", moveDeltaX, moveDeltaZ, quadList, "A44_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/12", moveDeltaX, moveDeltaZ, quadList, "A44_V_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/13", moveDeltaX, moveDeltaZ, quadList, "A44_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/14", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/15", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/16", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/17", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/18", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/19", moveDeltaX, moveDeltaZ, quadList, "A44_VII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/20", moveDeltaX, moveDeltaZ, quadList, "A44_VII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/21", moveDeltaX, moveDeltaZ, quadList, "A44_VII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/22", moveDeltaX, moveDeltaZ, quadList, "A44_VII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/23", moveDeltaX, moveDeltaZ, quadList, "A44_VII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/24", moveDeltaX, moveDeltaZ, quadList, "Bridge_II_Geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/25", moveDeltaX, moveDeltaZ, quadList, "Bridge_II_Geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/26", moveDeltaX, moveDeltaZ, quadList, "Bridge_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/27", moveDeltaX, moveDeltaZ, quadList, "Bridge_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/28", moveDeltaX, moveDeltaZ, quadList, "Bridge_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/29", moveDeltaX, moveDeltaZ, quadList, "Bridge_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_-2/30", moveDeltaX, moveDeltaZ, quadList, "Bridge_II_go3_COLL", false, false));
        // This last load completes before the flag is raised and before the callback runs for (-5,
        // -2).
        yield return StartCoroutine(loadAsset("quad_-5_-2/31", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, -2);
        yield return true;
    }

    /// <summary>
    /// Loads a single asset for quad (-5, 0), so the list for this direction is cleared and then
    /// receives only one loadAsset call.
    /// </summary>
    public IEnumerator loadQuad_n5_0( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        // With one asset, the call passing true, true is also the last call before completion is
        // reported.
        yield return StartCoroutine(loadAsset("quad_-5_0/6", moveDeltaX, moveDeltaZ, quadList, "quad_-3_0_1_0", true, true));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 0);
        yield return true;
    }

    /// <summary>
    /// Quad (-5, 11) has no assets: the list is still cleared and the callback still fires, so the
    /// previous contents for this direction are dropped either way.
    /// </summary>
    public IEnumerator loadQuad_n5_11( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        // No yield sits between lowering and raising the flag, so both happen within a single
        // MoveNext and code that reads the flag between frames never observes false from this
        // loader.
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 11);
        // This is the only yield in the method, so everything above, including the callback, runs
        // on the first step of the coroutine.
        yield return true;
    }

    /// <summary>
    /// Loads fifteen assets for quad (-5, 12), paths 7 through 21, each waiting for the one before
    /// it.
    /// </summary>
    public IEnumerator loadQuad_n5_12( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-5_12/7", moveDeltaX, moveDeltaZ, quadList, "quad_-3_6_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-5_12/8", moveDeltaX, moveDeltaZ, quadList, "A27_from_-2_7_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/9", moveDeltaX, moveDeltaZ, quadList, "A27_from_-2_7_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/10", moveDeltaX, moveDeltaZ, quadList, "A27_from_-2_7_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/11", moveDeltaX, moveDeltaZ, quadList, "A27_from_-2_7_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/12", moveDeltaX, moveDeltaZ, quadList, "A27_to_Cross__go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/13", moveDeltaX, moveDeltaZ, quadList, "A27_to_Cross__go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/14", moveDeltaX, moveDeltaZ, quadList, "A27_to_Cross__go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/15", moveDeltaX, moveDeltaZ, quadList, "A27_to_Cross__go3", false, false));
        // The two _COLL entries come after both groups of four rather than beside their groups;
        // since loading is strictly sequential, this line order is the order in which they are
        // created.
        yield return StartCoroutine(loadAsset("quad_-5_12/16", moveDeltaX, moveDeltaZ, quadList, "A27_from_-2_7_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/17", moveDeltaX, moveDeltaZ, quadList, "A27_to_Cross__go3_COLL", false, false));
        // The name DontSplit is reused in several quads of this class, each time under its own
        // quad path, so the path rather than the name tells those loads apart.
        yield return StartCoroutine(loadAsset("quad_-5_12/18", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_12_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_12_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_12/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_12_4_4", false, false));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 12);
        yield return true;
    }

    /// <summary>
    /// Loads twelve assets for quad (-5, 13), paths 10 through 21; numbering for each quad starts
    /// where its first asset is, which differs between quads (6, 7, 8 or 10).
    /// </summary>
    public IEnumerator loadQuad_n5_13( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-5_13/10", moveDeltaX, moveDeltaZ, quadList, "quad_-3_6_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-5_13/11", moveDeltaX, moveDeltaZ, quadList, "A1_on_-3_6_to_Cross_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/12", moveDeltaX, moveDeltaZ, quadList, "A1_on_-3_6_to_Cross_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/13", moveDeltaX, moveDeltaZ, quadList, "A1_on_-3_6_to_Cross_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/14", moveDeltaX, moveDeltaZ, quadList, "A1_on_-3_6_to_Cross_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/15", moveDeltaX, moveDeltaZ, quadList, "A1_on_-3_6_to_Cross_go3_COLL", false, false));
        // Loaded like every non-first asset, with false, false and the same move deltas as the
        // rest of the quad.
        yield return StartCoroutine(loadAsset("quad_-5_13/16", moveDeltaX, moveDeltaZ, quadList, "Exported_-3_6_Water", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/17", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_13_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_13_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_13_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_13/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_13_2_4", false, false));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 13);
        yield return true;
    }

    /// <summary>
    /// The largest loader here with thirty-nine assets for quad (-5, 14), paths 8 through 46.
    /// Because every call is awaited in turn, total time is the sum of all thirty-nine loads rather
    /// than the slowest one.
    /// </summary>
    public IEnumerator loadQuad_n5_14( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-5_14/8", moveDeltaX, moveDeltaZ, quadList, "quad_-3_7_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-5_14/9", moveDeltaX, moveDeltaZ, quadList, "A1_from_-2_7_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/10", moveDeltaX, moveDeltaZ, quadList, "A1_from_-2_7_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/11", moveDeltaX, moveDeltaZ, quadList, "A1_from_-2_7_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/12", moveDeltaX, moveDeltaZ, quadList, "A1_from_-2_7_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/13", moveDeltaX, moveDeltaZ, quadList, "A1_from_-3_6_33to22_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/14", moveDeltaX, moveDeltaZ, quadList, "A1_from_-3_6_33to22_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/15", moveDeltaX, moveDeltaZ, quadList, "A1_from_-3_6_33to22_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/16", moveDeltaX, moveDeltaZ, quadList, "A1_from_-3_6_33to22_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/17", moveDeltaX, moveDeltaZ, quadList, "A1_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/18", moveDeltaX, moveDeltaZ, quadList, "A1_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/19", moveDeltaX, moveDeltaZ, quadList, "A1_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/20", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/21", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/22", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/23", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/24", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/25", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/26", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/27", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/28", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_II_go3", false, false));
        // Five _COLL entries are grouped here after all their groups, then come the deco,
        // DontSplit and per-cell entries; reordering these lines changes creation order only, not
        // the set of assets.
        yield return StartCoroutine(loadAsset("quad_-5_14/29", moveDeltaX, moveDeltaZ, quadList, "A1_from_-2_7_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/30", moveDeltaX, moveDeltaZ, quadList, "A1_from_-3_6_33to22_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/31", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/32", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/33", moveDeltaX, moveDeltaZ, quadList, "A1_to_cross_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/34", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/35", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/36", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/37", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/38", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Names are passed verbatim to loadAsset, so each string must stay exactly as it is here
        // for the asset at the matching path.
        yield return StartCoroutine(loadAsset("quad_-5_14/39", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/40", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/41", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/42", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/43", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/44", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/45", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_14/46", moveDeltaX, moveDeltaZ, quadList, "qo_Quad_-5_14_3_3", false, false));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reached only after path 46 has finished, so for Center the flag stays false across all
        // thirty-nine loads.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 14);
        yield return true;
    }

    /// <summary>
    /// Loads three assets for quad (-5, 15), paths 6 through 8, with the same first-call flags as
    /// every other quad.
    /// </summary>
    public IEnumerator loadQuad_n5_15( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-5_15/6", moveDeltaX, moveDeltaZ, quadList, "quad_-3_7_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-5_15/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_15/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_15_4_1", false, false));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 15);
        yield return true;
    }

    /// <summary>
    /// Quad (-5, 16) has no assets: like (-5, 11) it clears the list, toggles the Center flag
    /// within one step and reports completion immediately.
    /// </summary>
    public IEnumerator loadQuad_n5_16( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 16);
        yield return true;
    }

    /// <summary>
    /// Quad (-5, 17) is also empty and behaves exactly like (-5, 16), differing only in the
    /// coordinates reported.
    /// </summary>
    public IEnumerator loadQuad_n5_17( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 17);
        yield return true;
    }

    /// <summary>
    /// Loads a single asset for quad (-5, 4); its name uses coordinates -3 and 2 while the path
    /// uses -5 and 4.
    /// </summary>
    public IEnumerator loadQuad_n5_4( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-5_4/6", moveDeltaX, moveDeltaZ, quadList, "quad_-3_2_1_0", true, true));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 4);
        yield return true;
    }

    /// <summary>
    /// Loads four assets for quad (-5, 5), paths 6 through 9, in order.
    /// </summary>
    public IEnumerator loadQuad_n5_5( CardinalDirection cd){
    	if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0; // move x, y when loading -1, 1 quads
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-5_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_-3_2_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-5_5/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_5/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_5_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-5_5/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_5_1_4", false, false));
        if( cd == CardinalDirection.Center ) Base.script_StreamingHandler.loadingComplete_Center = true;
        // The final callback of the class reports (-5, 5) after the fourth asset has loaded, and
        // the trailing yield again delays the caller by one frame.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( -5, 5);
        yield return true;
    }

}
