/*
 * Loads the contents of six map quads, each through its own coroutine, which the caller starts
 * with a direction value. Every method follows the same sequence. When the direction is Center it
 * lowers the handler's loadingComplete_Center flag. It then gets the position deltas and the
 * object list for that direction from the streaming handler, empties the list, and runs loadAsset
 * once per asset path in a fixed order, waiting for each run to finish before starting the next.
 * Afterwards it raises the flag again for Center and reports the quad's coordinates through
 * execute_OnQuadCompletelyLoaded. The quads differ only in which asset paths they load, from none
 * up to fifty-four.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Coroutine for quad (-13, -2). It must be run through StartCoroutine or yielded from another
    /// coroutine, because calling it directly only builds the enumerator and none of the body runs.
    /// It makes 53 loadAsset calls, with path suffixes counting up by one from "quad_-13_-2/8" to
    /// "quad_-13_-2/60".
    /// </summary>
    public IEnumerator loadQuad_n13_n2(GameHelper.CardinalDirection cd)
    {
        // Only the Center direction touches the shared completion flag, so loads for any other
        // direction leave its value alone. For Center the flag stays false across every yield
        // below until all loads have returned, so code that reads it between frames sees the
        // centre quad as still loading.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        // Both deltas start at zero because C# requires ref arguments to be definitely assigned
        // before the call. If getMoveDeltaAtQuadLoading leaves one of them untouched for this
        // direction, that axis reaches loadAsset as 0.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // Fills the two deltas for direction cd. They are plain ints read once here, and the same
        // pair goes to every loadAsset call in this method. A change the handler makes to its own
        // offsets while the loads are running is therefore not picked up by later assets.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list comes from the handler per direction. Since List<GameObject> is a reference
        // type, the clearing here and whatever loadAsset does with the list act on the very object
        // the handler returned.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Emptied before the first load so that, at the end, the list holds only what this run put
        // into it. Objects left over from an earlier run are only removed from the list here;
        // nothing in this method destroys them.
        quadList.Clear();

        #region SplitColliderLoading
        // Each yield return StartCoroutine suspends this coroutine until the nested loadAsset
        // coroutine has finished, so the assets load strictly one after another in the listed
        // order. This first call is the only one in the method with both trailing flags true;
        // every later call passes false, false. Each later call pairs its path with the object
        // name given in the comment above it.
        yield return StartCoroutine(loadAsset("quad_-13_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-1_1_0", true, true));

		//A1NorthConnect_IV_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/9", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_IV_go0", false, false));

		//A1NorthConnect_IV_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/10", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_IV_go1", false, false));

		//A1NorthConnect_IV_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/11", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_IV_go2", false, false));

		//A1NorthConnect_IV_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/12", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_IV_go3", false, false));

		//A1NorthConnect_IV_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/13", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_IV_go3_COLL", false, false));

		//A44CenterII_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/14", moveDeltaX, moveDeltaZ, quadList, "A44CenterII_go0", false, false));

		//A44CenterII_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/15", moveDeltaX, moveDeltaZ, quadList, "A44CenterII_go1", false, false));

		//A44CenterII_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/16", moveDeltaX, moveDeltaZ, quadList, "A44CenterII_go2", false, false));

		//A44CenterII_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/17", moveDeltaX, moveDeltaZ, quadList, "A44CenterII_go3", false, false));

		//A44CenterII_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/18", moveDeltaX, moveDeltaZ, quadList, "A44CenterII_go3_COLL", false, false));

		//A44EntryEast_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/19", moveDeltaX, moveDeltaZ, quadList, "A44EntryEast_go0", false, false));

		//A44EntryEast_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/20", moveDeltaX, moveDeltaZ, quadList, "A44EntryEast_go1", false, false));

		//A44EntryEast_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/21", moveDeltaX, moveDeltaZ, quadList, "A44EntryEast_go2", false, false));

		//A44EntryEast_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/22", moveDeltaX, moveDeltaZ, quadList, "A44EntryEast_go3", false, false));

		//A44EntryEast_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/23", moveDeltaX, moveDeltaZ, quadList, "A44EntryEast_go3_COLL", false, false));

		//A44Unna-UnnaOst_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/24", moveDeltaX, moveDeltaZ, quadList, "A44Unna-UnnaOst_go0", false, false));

		//A44Unna-UnnaOst_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/25", moveDeltaX, moveDeltaZ, quadList, "A44Unna-UnnaOst_go1", false, false));

		//A44Unna-UnnaOst_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/26", moveDeltaX, moveDeltaZ, quadList, "A44Unna-UnnaOst_go2", false, false));

		//A44Unna-UnnaOst_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/27", moveDeltaX, moveDeltaZ, quadList, "A44Unna-UnnaOst_go3", false, false));

		//A44Unna-UnnaOst_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/28", moveDeltaX, moveDeltaZ, quadList, "A44Unna-UnnaOst_go3_COLL", false, false));

		//A44WestConnectIV_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/29", moveDeltaX, moveDeltaZ, quadList, "A44WestConnectIV_go0", false, false));

		//A44WestConnectIV_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/30", moveDeltaX, moveDeltaZ, quadList, "A44WestConnectIV_go1", false, false));

		//A44WestConnectIV_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/31", moveDeltaX, moveDeltaZ, quadList, "A44WestConnectIV_go2", false, false));

		//A44WestConnectIV_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/32", moveDeltaX, moveDeltaZ, quadList, "A44WestConnectIV_go3", false, false));

		//A44WestConnectIV_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/33", moveDeltaX, moveDeltaZ, quadList, "A44WestConnectIV_go3_COLL", false, false));

		//Bridge_UnnaOst_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/34", moveDeltaX, moveDeltaZ, quadList, "Bridge_UnnaOst_go0", false, false));

		//Bridge_UnnaOst_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/35", moveDeltaX, moveDeltaZ, quadList, "Bridge_UnnaOst_go3", false, false));

		//UnnaOstCenterpart_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/36", moveDeltaX, moveDeltaZ, quadList, "UnnaOstCenterpart_go0", false, false));

		//UnnaOstCenterpart_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/37", moveDeltaX, moveDeltaZ, quadList, "UnnaOstCenterpart_go1", false, false));

		//UnnaOstCenterpart_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/38", moveDeltaX, moveDeltaZ, quadList, "UnnaOstCenterpart_go2", false, false));

		//UnnaOstCenterpart_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/39", moveDeltaX, moveDeltaZ, quadList, "UnnaOstCenterpart_go3", false, false));

		//UnnaOstCenterpart_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/40", moveDeltaX, moveDeltaZ, quadList, "UnnaOstCenterpart_go3_COLL", false, false));

		//UnnaOstR11TCrossExit_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/41", moveDeltaX, moveDeltaZ, quadList, "UnnaOstR11TCrossExit_go0", false, false));

		//UnnaOstR11TCrossExit_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/42", moveDeltaX, moveDeltaZ, quadList, "UnnaOstR11TCrossExit_go1", false, false));

		//UnnaOstR11TCrossExit_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/43", moveDeltaX, moveDeltaZ, quadList, "UnnaOstR11TCrossExit_go2", false, false));

		//UnnaOstR11TCrossExit_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/44", moveDeltaX, moveDeltaZ, quadList, "UnnaOstR11TCrossExit_go3", false, false));

		//UnnaOstR11TCrossExit_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/45", moveDeltaX, moveDeltaZ, quadList, "UnnaOstR11TCrossExit_go3_COLL", false, false));

		//UnnaOstSection-01_go0
		yield return StartCoroutine(loadAsset("quad_-13_-2/46", moveDeltaX, moveDeltaZ, quadList, "UnnaOstSection-01_go0", false, false));

		//UnnaOstSection-01_go1
		yield return StartCoroutine(loadAsset("quad_-13_-2/47", moveDeltaX, moveDeltaZ, quadList, "UnnaOstSection-01_go1", false, false));

		//UnnaOstSection-01_go2
		yield return StartCoroutine(loadAsset("quad_-13_-2/48", moveDeltaX, moveDeltaZ, quadList, "UnnaOstSection-01_go2", false, false));

		//UnnaOstSection-01_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/49", moveDeltaX, moveDeltaZ, quadList, "UnnaOstSection-01_go3", false, false));

		//UnnaOstSection-01_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-2/50", moveDeltaX, moveDeltaZ, quadList, "UnnaOstSection-01_go3_COLL", false, false));

		//ChainlinkFence_-13_-2_go3
		yield return StartCoroutine(loadAsset("quad_-13_-2/51", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFence_-13_-2_go3", false, false));

		//DontSplit
		yield return StartCoroutine(loadAsset("quad_-13_-2/52", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		//FMod
		yield return StartCoroutine(loadAsset("quad_-13_-2/53", moveDeltaX, moveDeltaZ, quadList, "FMod", false, false));

		//go_Quad_-13_-2_1_3
		yield return StartCoroutine(loadAsset("quad_-13_-2/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-2_1_3", false, false));

		//go_Quad_-13_-2_1_4
		yield return StartCoroutine(loadAsset("quad_-13_-2/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-2_1_4", false, false));

		//go_Quad_-13_-2_2_3
		yield return StartCoroutine(loadAsset("quad_-13_-2/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-2_2_3", false, false));

		//go_Quad_-13_-2_3_3
		yield return StartCoroutine(loadAsset("quad_-13_-2/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-2_3_3", false, false));

		//go_Quad_-13_-2_3_4
		yield return StartCoroutine(loadAsset("quad_-13_-2/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-2_3_4", false, false));

		//go_Quad_-13_-2_4_3
		yield return StartCoroutine(loadAsset("quad_-13_-2/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-2_4_3", false, false));

		//go_Quad_-13_-2_4_4
		yield return StartCoroutine(loadAsset("quad_-13_-2/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-2_4_4", false, false));

        #endregion
        // Runs only after the last awaited load has returned. A reader polling
        // loadingComplete_Center therefore sees true for the centre only once all 53 calls in this
        // method have completed.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // The flag is raised before this call, so code the handler runs on completion already sees
        // the centre marked as loaded. The coordinates (-13, -2) are literals and do not depend on
        // cd, so the same pair is reported whichever direction was loaded.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -2);
        // A final yield of a plain value. Unity treats any yielded object that is not a yield
        // instruction as a one-frame wait, so the coroutine ends on the frame after the completion
        // call.
        yield return true;

    }
    /// <summary>
    /// Quad (-13, -3) has an empty loading region but still goes through the full sequence. The
    /// list for cd is emptied, the deltas are fetched, the flag is toggled and completion is
    /// reported.
    /// </summary>
    public IEnumerator loadQuad_n13_n3(GameHelper.CardinalDirection cd)
    {
        // No yield comes between this line and the flag being raised again, so for Center the flag
        // drops to false and returns to true within the same step. No other main-thread code can
        // observe the false value during this run.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        // Initialised only to satisfy the ref rule; with no loads in this quad the values are
        // never read after the call below.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The two deltas are computed here, but nothing later in this method reads them.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Clearing still has an effect here: with no load following, the direction's list is left
        // empty after this quad runs.
        quadList.Clear();

        #region SplitColliderLoading

        #endregion
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-13, -3) even though nothing was loaded, so handler code that reacts to a
        // completed quad still runs for this one.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -3);
        // This is the method's only yield. The whole body runs as soon as the coroutine is
        // started, and the coroutine finishes one frame later.
        yield return true;

    }
    /// <summary>
    /// Coroutine for quad (-13, -5). It makes 41 awaited loadAsset calls, with path suffixes 8
    /// through 48 in sequence under "quad_-13_-5/".
    /// </summary>
    public IEnumerator loadQuad_n13_n5(GameHelper.CardinalDirection cd)
    {
        // Same Center-only handling as in the other quads. For any other direction the flag keeps
        // whatever value it already had while this quad loads.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // Deltas for cd are read once. All 41 loads below receive the same pair, so every asset of
        // this quad is placed with one common offset.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Emptied so that, once the loads finish, the list for cd reflects only quad (-13, -5).
        quadList.Clear();

        #region SplitColliderLoading
        // The one call in this method with both flags true. Because each call is awaited, it
        // completes before any of the other 40 loads starts. Later entries include five objects
        // named "DontSplit (0)" to "DontSplit (4)", loaded as separate paths 38 to 42.
        yield return StartCoroutine(loadAsset("quad_-13_-5/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-3_1_1", true, true));

		//A45_A23-A22_go0
		yield return StartCoroutine(loadAsset("quad_-13_-5/9", moveDeltaX, moveDeltaZ, quadList, "A45_A23-A22_go0", false, false));

		//A45_A23-A22_go1
		yield return StartCoroutine(loadAsset("quad_-13_-5/10", moveDeltaX, moveDeltaZ, quadList, "A45_A23-A22_go1", false, false));

		//A45_A23-A22_go2
		yield return StartCoroutine(loadAsset("quad_-13_-5/11", moveDeltaX, moveDeltaZ, quadList, "A45_A23-A22_go2", false, false));

		//A45_A23-A22_go3
		yield return StartCoroutine(loadAsset("quad_-13_-5/12", moveDeltaX, moveDeltaZ, quadList, "A45_A23-A22_go3", false, false));

		//A45_A23-A22_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-5/13", moveDeltaX, moveDeltaZ, quadList, "A45_A23-A22_go3_COLL", false, false));

		//A45_Bridge_I_go0
		yield return StartCoroutine(loadAsset("quad_-13_-5/14", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_I_go0", false, false));

		//A45_Bridge_I_go3
		yield return StartCoroutine(loadAsset("quad_-13_-5/15", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_I_go3", false, false));

		//A45_Bridge_II_go0
		yield return StartCoroutine(loadAsset("quad_-13_-5/16", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_II_go0", false, false));

		//A45_Bridge_II_go3
		yield return StartCoroutine(loadAsset("quad_-13_-5/17", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_II_go3", false, false));

		//A45_I_go0
		yield return StartCoroutine(loadAsset("quad_-13_-5/18", moveDeltaX, moveDeltaZ, quadList, "A45_I_go0", false, false));

		//A45_I_go1
		yield return StartCoroutine(loadAsset("quad_-13_-5/19", moveDeltaX, moveDeltaZ, quadList, "A45_I_go1", false, false));

		//A45_I_go2
		yield return StartCoroutine(loadAsset("quad_-13_-5/20", moveDeltaX, moveDeltaZ, quadList, "A45_I_go2", false, false));

		//A45_I_go3
		yield return StartCoroutine(loadAsset("quad_-13_-5/21", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3", false, false));

		//A45_I_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-5/22", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3_COLL", false, false));

		//A45_II_go0
		yield return StartCoroutine(loadAsset("quad_-13_-5/23", moveDeltaX, moveDeltaZ, quadList, "A45_II_go0", false, false));

		//A45_II_go1
		yield return StartCoroutine(loadAsset("quad_-13_-5/24", moveDeltaX, moveDeltaZ, quadList, "A45_II_go1", false, false));

		//A45_II_go2
		yield return StartCoroutine(loadAsset("quad_-13_-5/25", moveDeltaX, moveDeltaZ, quadList, "A45_II_go2", false, false));

		//A45_II_go3
		yield return StartCoroutine(loadAsset("quad_-13_-5/26", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3", false, false));

		//A45_II_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-5/27", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3_COLL", false, false));

		//A45_III_go0
		yield return StartCoroutine(loadAsset("quad_-13_-5/28", moveDeltaX, moveDeltaZ, quadList, "A45_III_go0", false, false));

		//A45_III_go1
		yield return StartCoroutine(loadAsset("quad_-13_-5/29", moveDeltaX, moveDeltaZ, quadList, "A45_III_go1", false, false));

		//A45_III_go2
		yield return StartCoroutine(loadAsset("quad_-13_-5/30", moveDeltaX, moveDeltaZ, quadList, "A45_III_go2", false, false));

		//A45_III_go3
		yield return StartCoroutine(loadAsset("quad_-13_-5/31", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3", false, false));

		//A45_III_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-5/32", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3_COLL", false, false));

		//A45_IV_go0
		yield return StartCoroutine(loadAsset("quad_-13_-5/33", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go0", false, false));

		//A45_IV_go1
		yield return StartCoroutine(loadAsset("quad_-13_-5/34", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go1", false, false));

		//A45_IV_go2
		yield return StartCoroutine(loadAsset("quad_-13_-5/35", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go2", false, false));

		//A45_IV_go3
		yield return StartCoroutine(loadAsset("quad_-13_-5/36", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3", false, false));

		//A45_IV_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-5/37", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3_COLL", false, false));

		//DontSplit (0)
		yield return StartCoroutine(loadAsset("quad_-13_-5/38", moveDeltaX, moveDeltaZ, quadList, "DontSplit (0)", false, false));

		//DontSplit (1)
		yield return StartCoroutine(loadAsset("quad_-13_-5/39", moveDeltaX, moveDeltaZ, quadList, "DontSplit (1)", false, false));

		//DontSplit (2)
		yield return StartCoroutine(loadAsset("quad_-13_-5/40", moveDeltaX, moveDeltaZ, quadList, "DontSplit (2)", false, false));

		//DontSplit (3)
		yield return StartCoroutine(loadAsset("quad_-13_-5/41", moveDeltaX, moveDeltaZ, quadList, "DontSplit (3)", false, false));

		//DontSplit (4)
		yield return StartCoroutine(loadAsset("quad_-13_-5/42", moveDeltaX, moveDeltaZ, quadList, "DontSplit (4)", false, false));

		//go_Quad_-13_-5_1_2
		yield return StartCoroutine(loadAsset("quad_-13_-5/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-5_1_2", false, false));

		//go_Quad_-13_-5_1_4
		yield return StartCoroutine(loadAsset("quad_-13_-5/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-5_1_4", false, false));

		//go_Quad_-13_-5_3_1
		yield return StartCoroutine(loadAsset("quad_-13_-5/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-5_3_1", false, false));

		//go_Quad_-13_-5_3_2
		yield return StartCoroutine(loadAsset("quad_-13_-5/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-5_3_2", false, false));

		//go_Quad_-13_-5_4_1
		yield return StartCoroutine(loadAsset("quad_-13_-5/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-5_4_1", false, false));

		//go_Quad_-13_-5_4_2
		yield return StartCoroutine(loadAsset("quad_-13_-5/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-5_4_2", false, false));

        #endregion
        // Raised only after the 41st load, path 48, has returned.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-13, -5) as literal coordinates. A method copied for another quad must change
        // these together with every path prefix, or completion would be reported for the wrong
        // quad.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -5);
        // Ends the coroutine one frame after the completion report.
        yield return true;

    }
    /// <summary>
    /// Coroutine for quad (-13, -6). At 54 loads, with paths "quad_-13_-6/8" through
    /// "quad_-13_-6/61", it has the largest set in this file. Because the loads run one after
    /// another, it also needs the most steps before completion is reported.
    /// </summary>
    public IEnumerator loadQuad_n13_n6(GameHelper.CardinalDirection cd)
    {
        // For Center this lowers the flag, and it stays lowered through all 54 nested loads.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas are taken once and shared by all 54 calls. They come from the handler for
        // this direction, so the same quad gets different offsets depending on the cd it is loaded
        // for.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Empties the direction's list before the first load. If the same direction's list were
        // loaded for two quads at once, each run would clear it at its own start.
        quadList.Clear();

        #region SplitColliderLoading
        // The one call here with both flags true; it runs first and must return before the next
        // path is loaded. The later entries include "DontSplit" and "SpeedTriggers" as single
        // objects, followed by the go_Quad_-13_-6 entries up to path 61.
        yield return StartCoroutine(loadAsset("quad_-13_-6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-3_1_0", true, true));

		//A45_Bridge_III_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/9", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_III_go0", false, false));

		//A45_Bridge_III_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/10", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_III_go3", false, false));

		//A45_V_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/11", moveDeltaX, moveDeltaZ, quadList, "A45_V_go0", false, false));

		//A45_V_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/12", moveDeltaX, moveDeltaZ, quadList, "A45_V_go1", false, false));

		//A45_V_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/13", moveDeltaX, moveDeltaZ, quadList, "A45_V_go2", false, false));

		//A45_V_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/14", moveDeltaX, moveDeltaZ, quadList, "A45_V_go3", false, false));

		//A45_V_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/15", moveDeltaX, moveDeltaZ, quadList, "A45_V_go3_COLL", false, false));

		//Centerpart_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));

		//Centerpart_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));

		//Centerpart_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));

		//Centerpart_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));

		//Centerpart_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/20", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));

		//CountryfromCologne_IV_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/21", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_IV_go0", false, false));

		//CountryfromCologne_IV_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/22", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_IV_go1", false, false));

		//CountryfromCologne_IV_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/23", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_IV_go2", false, false));

		//CountryfromCologne_IV_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/24", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_IV_go3", false, false));

		//CountryfromCologne_IV_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/25", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_IV_go3_COLL", false, false));

		//CountryfromCologne_V_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/26", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_V_go0", false, false));

		//CountryfromCologne_V_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/27", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_V_go1", false, false));

		//CountryfromCologne_V_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/28", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_V_go2", false, false));

		//CountryfromCologne_V_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/29", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_V_go3", false, false));

		//CountryfromCologne_V_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/30", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_V_go3_COLL", false, false));

		//CountryfromCologne_VI_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/31", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_VI_go0", false, false));

		//CountryfromCologne_VI_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/32", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_VI_go1", false, false));

		//CountryfromCologne_VI_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/33", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_VI_go2", false, false));

		//CountryfromCologne_VI_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/34", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_VI_go3", false, false));

		//CountryfromCologne_VI_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/35", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_VI_go3_COLL", false, false));

		//R11TCrossExit_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/36", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false, false));

		//R11TCrossExit_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/37", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false, false));

		//R11TCrossExit_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/38", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false, false));

		//R11TCrossExit_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/39", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false, false));

		//R11TCrossExit_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/40", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false, false));

		//R11Wide-Petrol-Med_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/41", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go0", false, false));

		//R11Wide-Petrol-Med_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/42", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go1", false, false));

		//R11Wide-Petrol-Med_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/43", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go2", false, false));

		//R11Wide-Petrol-Med_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/44", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go3", false, false));

		//R11Wide-Petrol-Med_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/45", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go3_COLL", false, false));

		//Section-01_go0
		yield return StartCoroutine(loadAsset("quad_-13_-6/46", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));

		//Section-01_go1
		yield return StartCoroutine(loadAsset("quad_-13_-6/47", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));

		//Section-01_go2
		yield return StartCoroutine(loadAsset("quad_-13_-6/48", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));

		//Section-01_go3
		yield return StartCoroutine(loadAsset("quad_-13_-6/49", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));

		//Section-01_go3_COLL
		yield return StartCoroutine(loadAsset("quad_-13_-6/50", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));

		//DontSplit
		yield return StartCoroutine(loadAsset("quad_-13_-6/51", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		//SpeedTriggers
		yield return StartCoroutine(loadAsset("quad_-13_-6/52", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));

		//go_Quad_-13_-6_2_1
		yield return StartCoroutine(loadAsset("quad_-13_-6/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_2_1", false, false));

		//go_Quad_-13_-6_2_2
		yield return StartCoroutine(loadAsset("quad_-13_-6/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_2_2", false, false));

		//go_Quad_-13_-6_2_3
		yield return StartCoroutine(loadAsset("quad_-13_-6/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_2_3", false, false));

		//go_Quad_-13_-6_3_1
		yield return StartCoroutine(loadAsset("quad_-13_-6/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_3_1", false, false));

		//go_Quad_-13_-6_3_2
		yield return StartCoroutine(loadAsset("quad_-13_-6/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_3_2", false, false));

		//go_Quad_-13_-6_3_3
		yield return StartCoroutine(loadAsset("quad_-13_-6/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_3_3", false, false));

		//go_Quad_-13_-6_4_2
		yield return StartCoroutine(loadAsset("quad_-13_-6/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_4_2", false, false));

		//go_Quad_-13_-6_4_3
		yield return StartCoroutine(loadAsset("quad_-13_-6/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_4_3", false, false));

		//go_Quad_-13_-6_4_4
		yield return StartCoroutine(loadAsset("quad_-13_-6/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-6_4_4", false, false));

        #endregion
        // Raised only after path 61, the last load, has returned.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Completion is reported for (-13, -6) after the flag change, matching the order used by
        // every quad in this file.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -6);
        // Keeps the coroutine alive for one more frame after the report.
        yield return true;

    }
    /// <summary>
    /// Coroutine for quad (-13, -7). It makes a single awaited load, and its path suffix is 6
    /// rather than the 8 that the larger quads start from.
    /// </summary>
    public IEnumerator loadQuad_n13_n7(GameHelper.CardinalDirection cd)
    {
        // Center-only flag drop. Here it covers just one nested load before being raised again.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // Deltas are fetched and used by the single load below.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Emptied so that, after this run, the list for cd holds only what the one load puts
        // there.
        quadList.Clear();

        #region SplitColliderLoading
        // The only load of this quad, with both flags true. The region holds nothing else, so
        // completion follows as soon as it returns.
        yield return StartCoroutine(loadAsset("quad_-13_-7/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-4_1_1", true, true));

        #endregion
        // Raised right after the single load finishes.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-13, -7) as literal coordinates, independent of cd.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -7);
        // Final one-frame wait before the coroutine ends.
        yield return true;

    }
    /// <summary>
    /// Coroutine for quad (-13, -8). Like (-13, -7), it makes one awaited load at path suffix 6.
    /// </summary>
    public IEnumerator loadQuad_n13_n8(GameHelper.CardinalDirection cd)
    {
        // Only a Center load lowers the flag, and only for the length of the one nested load.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        // Zeroed for the ref call. If the handler leaves them untouched, the asset is loaded with
        // no offset on that axis.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas for cd are read once and passed to the single load.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied before the load, so a previous occupant of this direction's list is
        // no longer referenced from it.
        quadList.Clear();

        #region SplitColliderLoading
        // A single load with both flags true. Because of the yield, the flag and the completion
        // report below wait until it has finished.
        yield return StartCoroutine(loadAsset("quad_-13_-8/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-4_1_0", true, true));

        #endregion
        // Centre flag raised once the only asset load has returned.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-13, -8). The coordinates are fixed in code and must match the "quad_-13_-8/"
        // path prefix used above.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -8);
        // Last yield. The coroutine ends one frame after reporting completion.
        yield return true;

    }
}
