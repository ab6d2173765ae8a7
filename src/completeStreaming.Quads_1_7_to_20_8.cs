/*
 * Streams world tiles into the scene. Each loadQuad_X_Y coroutine handles one tile: it asks the
 * shared streaming handler for the position offsets and the object list that belong to the
 * requested direction, empties that list, and then awaits loadAsset for every asset path of the
 * tile in a fixed order, passing the same offsets and list to each call. In every tile that loads
 * assets, the first call passes true for both flags and all later calls pass false. For the Center
 * tile, the handler's loadingComplete_Center flag is cleared at the start and set again at the
 * end. Every direction ends by reporting the tile's coordinates to the handler's completion
 * callback.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour {
    /// <summary>
    /// Coroutine that loads tile 1,7. A direction of Center means the player's own centre tile; any
    /// other value loads a neighbour tile. The assets load one after another, each waiting for the
    /// previous one to finish, so the whole tile takes many frames.
    /// </summary>
    public IEnumerator loadQuad_1_7(CardinalDirection cd)
    {
        // Only a Center load touches the shared completion flag. Neighbour loads can run without
        // marking the centre tile as unfinished.
        if (cd == CardinalDirection.Center)
        {
            // The flag is cleared before any asset is requested, so code that reads
            // loadingComplete_Center sees false for the whole load. If the coroutine is stopped
            // part-way, the closing steps never run: the flag stays false and no completion
            // callback fires.
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Both deltas start at zero because C# requires a variable passed by ref to be definitely
        // assigned first. The handler overwrites them for the given direction.
        int moveDeltaX = 0, moveDeltaZ = 0;
        // The offsets are read once, here, and the same pair goes to every loadAsset call below.
        // Every asset of this tile therefore uses the offsets that held when loading began, even
        // if the handler's state changes during the many awaited loads.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list comes from the handler for this direction, and the same list object is handed
        // to every loadAsset call. Whatever those calls do with it lands in the handler's slot for
        // this direction.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptying the list first means the slot holds nothing from any earlier tile loaded for
        // this direction. List.Clear only drops the references; it does not destroy the
        // GameObjects themselves.
        quadList.Clear();

        // This first call is the only one in this tile that passes true for both flags. Reordering
        // the calls would move that treatment to a different asset.
        yield return StartCoroutine(loadAsset(@"quad_1_7/8",moveDeltaX, moveDeltaZ, quadList,"quad_0_3_1_1",true,true));
        // Each yield return of StartCoroutine suspends this coroutine until the nested loadAsset
        // coroutine has finished. Assets are therefore requested strictly in the order written,
        // with path suffixes counting up from 8 to 34: 27 loads in all.
        yield return StartCoroutine(loadAsset(@"quad_1_7/9",moveDeltaX, moveDeltaZ, quadList,"A2_II_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/10",moveDeltaX, moveDeltaZ, quadList,"A2_II_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/11",moveDeltaX, moveDeltaZ, quadList,"A2_II_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/12",moveDeltaX, moveDeltaZ, quadList,"A2_II_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/13",moveDeltaX, moveDeltaZ, quadList,"A2_III_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/14",moveDeltaX, moveDeltaZ, quadList,"A2_III_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/15",moveDeltaX, moveDeltaZ, quadList,"A2_III_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/16",moveDeltaX, moveDeltaZ, quadList,"A2_III_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/17",moveDeltaX, moveDeltaZ, quadList,"A2_to1_3_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/18",moveDeltaX, moveDeltaZ, quadList,"A2_to1_3_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/19",moveDeltaX, moveDeltaZ, quadList,"A2_to1_3_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/20",moveDeltaX, moveDeltaZ, quadList,"A2_to1_3_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/21",moveDeltaX, moveDeltaZ, quadList,"NoiseBarrierPeine_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/22",moveDeltaX, moveDeltaZ, quadList,"A2_II_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/23",moveDeltaX, moveDeltaZ, quadList,"A2_III_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/24",moveDeltaX, moveDeltaZ, quadList,"A2_to1_3_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/25",moveDeltaX, moveDeltaZ, quadList,"DontSplit",false,false));
        // The last argument of each call is passed through exactly as written. The string for this
        // call differs from the asset path, so the two must be kept in step by hand when assets
        // are added or renumbered.
        yield return StartCoroutine(loadAsset(@"quad_1_7/26",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_1_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/27",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_1_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/28",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_1_3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/29",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_1_4",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/30",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_2_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/31",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_2_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/32",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_2_4",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/33",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_3_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_1_7/34",moveDeltaX, moveDeltaZ, quadList,"go_Quad_1_7_4_1",false,false));

        // This mirrors the check at the start, so only a Center load sets the flag back.
        if (cd == CardinalDirection.Center)
        {
            // The flag is set only after the final awaited load has returned, so true here means
            // every loadAsset call above has completed.
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The callback runs for every direction, not just Center, and receives this tile's
        // coordinates as literal numbers. A copy of this method made for another tile must change
        // both numbers here.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1,7);
        // Yielding a plain value makes Unity resume the coroutine one frame later. A caller that
        // waits on this coroutine therefore finishes one frame after the completion callback has
        // run.
        yield return true;
    }

    /// <summary>
    /// Loads tile 1,8 with the same opening and closing steps as the other tiles but no loadAsset
    /// calls. Its direction's list is cleared and left empty, and the flag and callback fire
    /// without any awaited load in between.
    /// </summary>
    public IEnumerator loadQuad_1_8(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // With no loads following, clearing is the only change this method makes to the
        // direction's list.
        quadList.Clear();



        // For Center, the flag goes from false back to true within the same frame, before the
        // coroutine's first yield.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The callback reports tile 1,8 straight after the clear, even though nothing was loaded
        // for it.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 8);
        // This is the coroutine's only yield, so its whole body runs in the first frame and it
        // then waits one frame before ending.
        yield return true;
    }

    /// <summary>
    /// Loads tile 20,10 through eight awaited loadAsset calls, with path suffixes 6 to 13 in order.
    /// Center handling and the completion callback follow the same pattern as the other tiles.
    /// </summary>
    public IEnumerator loadQuad_20_10(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // As in the other tiles, only this first call passes true, true; the remaining seven pass
        // false, false.
        yield return StartCoroutine(loadAsset(@"quad_20_10/6",moveDeltaX, moveDeltaZ, quadList,"quad_10_5_0_0",true,true));
        yield return StartCoroutine(loadAsset(@"quad_20_10/7",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_10_1_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_10/8",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_10_1_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_10/9",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_10_2_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_10/10",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_10_2_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_10/11",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_10_3_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_10/12",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_10_3_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_10/13",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_10_4_2",false,false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The coordinates 20, 10 must match this method's tile, because the handler receives
        // nothing else that identifies which tile finished.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(20, 10);
        yield return true;
    }

    /// <summary>
    /// Loads tile 20,11, whose only asset is the one passed true, true. For a Center load, the flag
    /// stays false until that single awaited load has returned.
    /// </summary>
    public IEnumerator loadQuad_20_11(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The single load still goes through the direction's offsets and list, so the list ends up
        // holding only what this call puts into it.
        yield return StartCoroutine(loadAsset(@"quad_20_11/5",moveDeltaX, moveDeltaZ, quadList,"quad_10_5_0_1",true,true));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The callback reports 20, 11 once the single load is done.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(20, 11);
        yield return true;
    }

    /// <summary>
    /// Loads tile 20,4 with one awaited loadAsset call, following the same steps as tile 20,11 but
    /// with its own path and name.
    /// </summary>
    public IEnumerator loadQuad_20_4(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Path suffix 5 and the true, true flags match the single-asset tiles 20,11 and 20,5.
        yield return StartCoroutine(loadAsset(@"quad_20_4/5",moveDeltaX, moveDeltaZ, quadList,"quad_10_2_0_0",true,true));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The tile coordinates passed here are 20, 4.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(20, 4);
        yield return true;

    }

    /// <summary>
    /// Loads tile 20,5 with one awaited loadAsset call, the same shape as tiles 20,4 and 20,11.
    /// </summary>
    public IEnumerator loadQuad_20_5(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
            
        // The name argument here differs from tile 20,4's only in its last digit. Both are passed
        // through unchanged, so a typo in either would go to loadAsset as written.
        yield return StartCoroutine(loadAsset(@"quad_20_5/5",moveDeltaX, moveDeltaZ, quadList,"quad_10_2_0_1",true,true));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The tile coordinates passed here are 20, 5.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(20, 5);
        yield return true;

    }
    /// <summary>
    /// Loads tile 20,6 through 23 awaited loadAsset calls, with path suffixes 6 to 28 in order.
    /// Only the first passes true, true.
    /// </summary>
    public IEnumerator loadQuad_20_6(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset(@"quad_20_6/6",moveDeltaX, moveDeltaZ, quadList,"quad_10_3_0_0",true,true));
        // Several name arguments in this tile contain spaces and parentheses. They are ordinary
        // string literals passed as is, so they must match the assets exactly, spaces included.
        yield return StartCoroutine(loadAsset(@"quad_20_6/7",moveDeltaX, moveDeltaZ, quadList,"A10 I_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/8",moveDeltaX, moveDeltaZ, quadList,"A10 I_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/9",moveDeltaX, moveDeltaZ, quadList,"A10 I_go2",false,false));
        // The extra space before moveDeltaX here and on later lines is only formatting; the
        // arguments are identical in shape to the other calls.
        yield return StartCoroutine(loadAsset(@"quad_20_6/10", moveDeltaX, moveDeltaZ, quadList,"A10 I_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/11",moveDeltaX, moveDeltaZ, quadList,"A13 I (22)_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/12",moveDeltaX, moveDeltaZ, quadList,"A13 I (22)_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/13",moveDeltaX, moveDeltaZ, quadList,"A13 I (22)_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/14", moveDeltaX, moveDeltaZ, quadList,"A13 I (22)_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/15", moveDeltaX, moveDeltaZ, quadList,"A13 II (22)_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/16", moveDeltaX, moveDeltaZ, quadList,"A13 II (22)_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/17", moveDeltaX, moveDeltaZ, quadList,"A13 II (22)_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/18", moveDeltaX, moveDeltaZ, quadList,"A13 II (22)_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/19", moveDeltaX, moveDeltaZ, quadList,"A13 to 10_2_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/20", moveDeltaX, moveDeltaZ, quadList,"A13 to 10_2_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/21", moveDeltaX, moveDeltaZ, quadList,"A13 to 10_2_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/22", moveDeltaX, moveDeltaZ, quadList,"A13 to 10_2_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/23", moveDeltaX, moveDeltaZ, quadList,"A10 II_2_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/24", moveDeltaX, moveDeltaZ, quadList,"A10 II_2_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/25", moveDeltaX, moveDeltaZ, quadList,"A10 II_2_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/26", moveDeltaX, moveDeltaZ, quadList,"A10 II_2_go3",false,false));
        // The last two calls, suffixes 27 and 28, close the sequence. Adding an asset to this tile
        // means continuing from suffix 29 before the closing Center check.
        yield return StartCoroutine(loadAsset(@"quad_20_6/27", moveDeltaX, moveDeltaZ, quadList,"InterchangeTemp I_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_6/28", moveDeltaX, moveDeltaZ, quadList,"InterchangeTemp I_go1",false,false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The callback runs only after all 23 loads, reporting 20, 6.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(20, 6);
        yield return true;

    }
    /// <summary>
    /// Loads tile 20,7 through 17 awaited loadAsset calls, with path suffixes 6 to 22. The calls
    /// run in path order, which is not the order of the name arguments.
    /// </summary>
    public IEnumerator loadQuad_20_7(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset(@"quad_20_7/6",moveDeltaX, moveDeltaZ, quadList,"quad_10_3_0_1",true,true));
        // The name ending in go0 is loaded at suffix 7, while its go1 to go3 counterparts come
        // later at suffixes 12 to 14. The path number, not the name, fixes the load order.
        yield return StartCoroutine(loadAsset(@"quad_20_7/7",moveDeltaX, moveDeltaZ, quadList,"A113 I_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/8",moveDeltaX, moveDeltaZ, quadList,"A113 (33) from Cross_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/9",moveDeltaX, moveDeltaZ, quadList,"A113 (33) from Cross_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/10",moveDeltaX, moveDeltaZ, quadList,"A113 (33) from Cross_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/11", moveDeltaX, moveDeltaZ, quadList,"A113 (33) from Cross_go3",false,false));
        // Resumes the group started at suffix 7 after the four calls at suffixes 8 to 11 have
        // completed.
        yield return StartCoroutine(loadAsset(@"quad_20_7/12", moveDeltaX, moveDeltaZ, quadList,"A113 I_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/13", moveDeltaX, moveDeltaZ, quadList,"A113 I_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/14", moveDeltaX, moveDeltaZ, quadList,"A113 I_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/15", moveDeltaX, moveDeltaZ, quadList,"A113 II_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/16", moveDeltaX, moveDeltaZ, quadList,"A113 II_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/17", moveDeltaX, moveDeltaZ, quadList,"A113 II_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/18", moveDeltaX, moveDeltaZ, quadList,"A113 II_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/19", moveDeltaX, moveDeltaZ, quadList,"A113 to 10_4_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/20", moveDeltaX, moveDeltaZ, quadList,"A113 to 10_4_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/21", moveDeltaX, moveDeltaZ, quadList,"A113 to 10_4_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_7/22", moveDeltaX, moveDeltaZ, quadList,"A113 to 10_4_go3",false,false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports 20, 7 once suffix 22, the last awaited load, has returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(20, 7);
        yield return true;

    }
    /// <summary>
    /// Loads tile 20,8, the largest here, through 60 awaited loadAsset calls with path suffixes 9
    /// to 68. For a Center load, the flag stays false across all 60 before being set again.
    /// </summary>
    public IEnumerator loadQuad_20_8(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0, moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Suffix 9 is the first path of this tile and the only call passing true, true.
        yield return StartCoroutine(loadAsset(@"quad_20_8/9",moveDeltaX, moveDeltaZ, quadList,"quad_10_4_0_0",true,true));
        yield return StartCoroutine(loadAsset(@"quad_20_8/10",moveDeltaX, moveDeltaZ, quadList,"AQUAS Waterplane",false,false));
        // Here the name ending in go3 is loaded before the one ending in go0. As elsewhere, the
        // numeric path suffix decides the order.
        yield return StartCoroutine(loadAsset(@"quad_20_8/11",moveDeltaX, moveDeltaZ, quadList,"A113-Walls_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/12",moveDeltaX, moveDeltaZ, quadList,"A113-Walls_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/13",moveDeltaX, moveDeltaZ, quadList,"A113_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/14",moveDeltaX, moveDeltaZ, quadList,"A113_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/15",moveDeltaX, moveDeltaZ, quadList,"A113_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/16",moveDeltaX, moveDeltaZ, quadList,"A113_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/17",moveDeltaX, moveDeltaZ, quadList,"R22_to_9_4_II_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/18",moveDeltaX, moveDeltaZ, quadList,"R22_to_9_4_II_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/19",moveDeltaX, moveDeltaZ, quadList,"R22_to_9_4_II_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/20", moveDeltaX, moveDeltaZ, quadList,"R22-R11wideTCross16_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/21", moveDeltaX, moveDeltaZ, quadList,"R22-R11wideTCross16_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/22", moveDeltaX, moveDeltaZ, quadList,"R22-R11wideTCross16_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/23", moveDeltaX, moveDeltaZ, quadList,"R11_to_9_4_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/24", moveDeltaX, moveDeltaZ, quadList,"R11_to_9_4_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/25", moveDeltaX, moveDeltaZ, quadList,"R11_to_9_4_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/26", moveDeltaX, moveDeltaZ, quadList,"Riverbridge_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/27", moveDeltaX, moveDeltaZ, quadList,"Riverbridge_go3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/28", moveDeltaX, moveDeltaZ, quadList,"R22-R22Cross16_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/29", moveDeltaX, moveDeltaZ, quadList,"R22-R22Cross16_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/30", moveDeltaX, moveDeltaZ, quadList,"R22-R22Cross16_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/31", moveDeltaX, moveDeltaZ, quadList,"R11Company7_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/32", moveDeltaX, moveDeltaZ, quadList,"R11Company7_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/33", moveDeltaX, moveDeltaZ, quadList,"R11Company7_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/34", moveDeltaX, moveDeltaZ, quadList,"R11SW4wide-R22SW16_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/35", moveDeltaX, moveDeltaZ, quadList,"R11SW4wide-R22SW16_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/36", moveDeltaX, moveDeltaZ, quadList,"R11SW4wide-R22SW16_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/37", moveDeltaX, moveDeltaZ, quadList,"R22_I_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/38", moveDeltaX, moveDeltaZ, quadList,"R22_I_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/39", moveDeltaX, moveDeltaZ, quadList,"R22_I_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/40", moveDeltaX, moveDeltaZ, quadList,"R11Wide-Petrol-Med_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/41", moveDeltaX, moveDeltaZ, quadList,"R11Wide-Petrol-Med_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/42", moveDeltaX, moveDeltaZ, quadList,"R11Wide-Petrol-Med_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/43", moveDeltaX, moveDeltaZ, quadList,"R11toR11wideSW4_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/44", moveDeltaX, moveDeltaZ, quadList,"R11toR11wideSW4_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/45", moveDeltaX, moveDeltaZ, quadList,"R11toR11wideSW4_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/46", moveDeltaX, moveDeltaZ, quadList,"R11_to_city_II_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/47", moveDeltaX, moveDeltaZ, quadList,"R11_to_city_II_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/48", moveDeltaX, moveDeltaZ, quadList,"R11_to_city_II_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/49", moveDeltaX, moveDeltaZ, quadList,"R11Company3_go0",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/50", moveDeltaX, moveDeltaZ, quadList,"R11Company3_go1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/51", moveDeltaX, moveDeltaZ, quadList,"R11Company3_go2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/52", moveDeltaX, moveDeltaZ, quadList,"Fences_20_8_go3",false,false));
        // Name arguments that do not follow the tile's usual naming pattern are still passed to
        // loadAsset in the same way as every other entry.
        yield return StartCoroutine(loadAsset(@"quad_20_8/53", moveDeltaX, moveDeltaZ, quadList,"FMOD",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/54", moveDeltaX, moveDeltaZ, quadList,"DontSplit",false,false));
        // This group of calls, suffixes 55 to 67, passes names that embed this tile's coordinates
        // 20_8. Copying these lines into another tile's method means editing both the path folder
        // and the name.
        yield return StartCoroutine(loadAsset(@"quad_20_8/55",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_1_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/56",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_1_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/57",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_1_3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/58",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_1_4",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/59",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_2_1",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/60",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_2_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/61",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_2_3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/62",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_2_4",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/63",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_3_2",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/64",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_3_3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/65",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_3_4",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/66",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_4_3",false,false));
        yield return StartCoroutine(loadAsset(@"quad_20_8/67",moveDeltaX, moveDeltaZ, quadList,"go_Quad_20_8_4_4",false,false));
        // Suffix 68 is the final load. Its name is passed like the others, and once it returns the
        // closing steps below run.
        yield return StartCoroutine(loadAsset(@"quad_20_8/68",moveDeltaX, moveDeltaZ, quadList,"SpeedTriggers",false,false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports 20, 8 after all 60 loads, for every direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(20, 8);
        // The final yield delays the coroutine's end by one frame after the callback, as in the
        // other tiles.
        yield return true;
    }
}
