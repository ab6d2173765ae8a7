/*
 * Streams the contents of single map quads into the scene with Unity coroutines, one method per
 * quad coordinate pair. Each method asks the streaming handler on Base for a position offset and
 * for the object list that belongs to the given direction, and empties that list. It then runs
 * loadAsset over a fixed sequence of asset paths, waiting for each call to finish before the next
 * one starts. When the direction is Center, the handler's loadingComplete_Center flag is cleared
 * at the start and set again at the end. Every method then reports its quad coordinates to the
 * handler's completion callback; some quads load no assets but still clear, report and yield.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads quad (0, 5), the largest sequence here. It makes 38 loadAsset calls, on paths
    /// quad_0_5/8 through quad_0_5/45. The caller has to run this as a coroutine, through
    /// StartCoroutine or by yielding it. A plain call only creates the iterator, and none of the
    /// body runs.
    /// </summary>
    public IEnumerator loadQuad_0_5(CardinalDirection cd)
    {
        // The Center flag is cleared before any asset work begins. Code that polls it will see
        // false for the whole time the centre quad is being filled. Other directions leave the
        // flag untouched, so loading a neighbour never changes what the centre reports.
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Both deltas start at zero because C# requires a ref argument to be definitely assigned
        // before the call. If getMoveDeltaAtQuadLoading does not write them, loadAsset receives
        // zero offsets.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The handler fills the two offsets for this direction through the ref parameters. The
        // same pair is then passed unchanged to every loadAsset call in this method, so all assets
        // of one quad share one offset.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list comes from the handler, keyed by direction. It is handler state rather than
        // something local to this coroutine, so two loads for the same direction running at once
        // would both work on the same list.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing happens before the first yield. Any entries the list held for this direction
        // are dropped as soon as the coroutine starts, even though the first asset has not yet
        // arrived.
        quadList.Clear();

        // Yielding the nested coroutine suspends this method until that loadAsset run has
        // finished. The sequence below therefore runs strictly one asset at a time, in the order
        // written. In every method here that loads assets, only this first call passes true for
        // both flags.
        yield return StartCoroutine(loadAsset("quad_0_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_2_0_1", true, true));
        // From here on, each call passes false for both flags. The numeric path suffix rises by
        // one per call. The name string differs on each line and is passed through to loadAsset as
        // given.
        yield return StartCoroutine(loadAsset("quad_0_5/9", moveDeltaX, moveDeltaZ, quadList, "DekoRoad_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/10", moveDeltaX, moveDeltaZ, quadList, "DekoRoad_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/11", moveDeltaX, moveDeltaZ, quadList, "DekoRoad_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/12", moveDeltaX, moveDeltaZ, quadList, "A2__22__I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/13", moveDeltaX, moveDeltaZ, quadList, "A2__22__I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/14", moveDeltaX, moveDeltaZ, quadList, "A2__22__I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/15", moveDeltaX, moveDeltaZ, quadList, "A2__22__I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/16", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/17", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/18", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/19", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/20", moveDeltaX, moveDeltaZ, quadList, "A2__33_to_22__go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/21", moveDeltaX, moveDeltaZ, quadList, "A2__33_to_22__go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/22", moveDeltaX, moveDeltaZ, quadList, "A2__33_to_22__go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/23", moveDeltaX, moveDeltaZ, quadList, "A2__33_to_22__go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/24", moveDeltaX, moveDeltaZ, quadList, "R33ConcBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/25", moveDeltaX, moveDeltaZ, quadList, "R33ConcBridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/26", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/27", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/28", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/29", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_2_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/30", moveDeltaX, moveDeltaZ, quadList, "Bridge-A33_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/31", moveDeltaX, moveDeltaZ, quadList, "Bridge-A33_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/32", moveDeltaX, moveDeltaZ, quadList, "Bridge-A33_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/33", moveDeltaX, moveDeltaZ, quadList, "Bridge-A33_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/34", moveDeltaX, moveDeltaZ, quadList, "A2__22__I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/35", moveDeltaX, moveDeltaZ, quadList, "A2__33_to_22__go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/36", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_2_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/37", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/38", moveDeltaX, moveDeltaZ, quadList, "Bridge-A33_go3_COLL", false, false));
        // A DontSplit entry appears in every quad here that loads assets, in each case just before
        // the run of go_Quad_ names.
        yield return StartCoroutine(loadAsset("quad_0_5/39", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_5_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_5_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_5_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_5_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_5_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_5/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_5_4_1", false, false));

        // The flag is set again only once the last loadAsset has returned. The true value
        // therefore means every asset in the list above has been processed for the centre quad.
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The coordinates passed here are written out in each method and match its name: (0, 5)
        // for this one. Editing a copy of this method for another quad means changing this pair as
        // well as the path prefixes.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 5);
        // This final yield returns a non-null value that is not a Unity yield instruction. The
        // scheduler resumes the coroutine one frame later, and then it ends. A caller yielding on
        // this coroutine continues one frame after the completion callback has already run.
        yield return true;
    }


    /// <summary>
    /// Loads quad (0, 6) with 11 sequential loadAsset calls on paths quad_0_6/6 to quad_0_6/16. Its
    /// numbering starts at 6, where the other quads here start at 7 or 8.
    /// </summary>
    public IEnumerator loadQuad_0_6(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The first asset again takes true for both flags. Its name string, quad_0_3_0_0, is
        // passed through as it stands, and its coordinates differ from this quad's (0, 6).
        yield return StartCoroutine(loadAsset("quad_0_6/6", moveDeltaX, moveDeltaZ, quadList, "quad_0_3_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_0_6/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_6/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_6_4_2", false, false));

        // The flag is raised only after all 11 loads have completed. Control reaches this point
        // only if none of the nested coroutines was stopped.
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The handler is told quad (0, 6) is complete whatever the direction is. Only the Center
        // case also touches loadingComplete_Center.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 6);
        yield return true;
    }


    /// <summary>
    /// Loads quad (0, 7) through 20 loadAsset calls, quad_0_7/8 to quad_0_7/27. The offset and list
    /// are obtained once, before the first yield, and are not fetched again while the sequence
    /// runs.
    /// </summary>
    public IEnumerator loadQuad_0_7(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // As in the other quads, the first entry alone passes true, true. Reordering the calls
        // would change which asset gets those flags, because they are tied to each call and not to
        // the name.
        yield return StartCoroutine(loadAsset("quad_0_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_3_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_0_7/9", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/10", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/11", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/12", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/13", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/14", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/15", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/16", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", false, false));
        // The two names ending in _COLL are loaded after all four numbered entries of their groups
        // have finished, because every call waits for the previous one.
        yield return StartCoroutine(loadAsset("quad_0_7/17", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/18", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_0_7/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_7_4_2", false, false));

        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 7);
        yield return true;
    }


    /// <summary>
    /// Quad (0, 8) loads no assets. It still clears the list for its direction, briefly lowers the
    /// Center flag and reports completion. After running it, that direction's list is left empty.
    /// </summary>
    public IEnumerator loadQuad_0_8(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();


        // With no yields in between, the flag goes false and back to true within the same step of
        // the coroutine. Other code running between frames never observes it as false for this
        // quad.
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Completion is reported on the coroutine's first step. The final yield then keeps the
        // coroutine alive for one extra frame.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 8);
        yield return true;
    }


    /// <summary>
    /// Quad (0, 9) has the same empty shape as (0, 8): it fetches the offsets even though no
    /// loadAsset call uses them, then clears, reports (0, 9) and yields once.
    /// </summary>
    public IEnumerator loadQuad_0_9(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();


        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 9);
        yield return true;
    }


    /// <summary>
    /// Loads quad (10, -1) with 8 calls, quad_10_-1/7 to quad_10_-1/14. The method name uses n1,
    /// while the path folder and the completion call use -1.
    /// </summary>
    public IEnumerator loadQuad_10_n1(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The path prefix uses a literal minus sign, quad_10_-1, and numbering starts at 7 for
        // this quad. The first-call flags are true, true as elsewhere.
        yield return StartCoroutine(loadAsset("quad_10_-1/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_-1_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_10_-1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-1/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-1_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-1_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-1_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-1_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-1/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-1_4_2", false, false));

        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (10, -1) with a negative second coordinate, matching the folder name used in the
        // paths above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, -1);
        yield return true;
    }


    /// <summary>
    /// Loads quad (10, -2) with 14 sequential calls, quad_10_-2/8 to quad_10_-2/21. The name
    /// loadQuad_10_n2 corresponds to the -2 in the paths and in the completion call.
    /// </summary>
    public IEnumerator loadQuad_10_n2(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Passes the offsets obtained once above, so every one of the 14 assets is loaded with the
        // same moveDeltaX and moveDeltaZ.
        yield return StartCoroutine(loadAsset("quad_10_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_-1_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_10_-2/9", moveDeltaX, moveDeltaZ, quadList, "A38_Sec1_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/10", moveDeltaX, moveDeltaZ, quadList, "A38_Sec1_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/11", moveDeltaX, moveDeltaZ, quadList, "A38_Sec1_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/12", moveDeltaX, moveDeltaZ, quadList, "A38_Sec1_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/13", moveDeltaX, moveDeltaZ, quadList, "A38_Sec1_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/14", moveDeltaX, moveDeltaZ, quadList, "A38_Sec2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/15", moveDeltaX, moveDeltaZ, quadList, "A38_Sec2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/16", moveDeltaX, moveDeltaZ, quadList, "A38_Sec2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/17", moveDeltaX, moveDeltaZ, quadList, "A38_Sec2_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/18", moveDeltaX, moveDeltaZ, quadList, "A38_Sec2_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-2_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_10_-2/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_-2_3_4", false, false));

        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (10, -2) after the final DontSplit and go_Quad_ entries have loaded. In the
        // Center case this comes after the flag has been set back to true.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, -2);
        yield return true;
    }


    /// <summary>
    /// Loads quad (10, 0), the second-largest sequence here, with 25 calls from quad_10_0/8 to
    /// quad_10_0/32. The loads run strictly in order, so the total time is the sum of the
    /// individual loads.
    /// </summary>
    public IEnumerator loadQuad_10_0(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The first call passes true for both flags, and the name quad_5_0_0_0 is passed as it
        // stands.
        yield return StartCoroutine(loadAsset("quad_10_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_0_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_10_0/9", moveDeltaX, moveDeltaZ, quadList, "A14_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/10", moveDeltaX, moveDeltaZ, quadList, "A14_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/11", moveDeltaX, moveDeltaZ, quadList, "A14_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/12", moveDeltaX, moveDeltaZ, quadList, "A14_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/13", moveDeltaX, moveDeltaZ, quadList, "A14_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/14", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/15", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/19", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/20", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/21", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/22", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/23", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
        // This DontSplit entry sits after three named groups. Each of those groups has four
        // numbered entries followed by a _COLL entry.
        yield return StartCoroutine(loadAsset("quad_10_0/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_0/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_0_4_3", false, false));

        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 0);
        yield return true;
    }


    /// <summary>
    /// Loads quad (10, 1) with 12 calls, quad_10_1/8 to quad_10_1/19, following the same clear,
    /// load, flag and report order as the other quads.
    /// </summary>
    public IEnumerator loadQuad_10_1(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Only this first call passes true, true, and it must finish before the A14_I group
        // begins.
        yield return StartCoroutine(loadAsset("quad_10_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_0_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_10_1/9", moveDeltaX, moveDeltaZ, quadList, "A14_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/10", moveDeltaX, moveDeltaZ, quadList, "A14_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/11", moveDeltaX, moveDeltaZ, quadList, "A14_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/12", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/13", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_1_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_1_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_10_1/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_1_4_1", false, false));

        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (10, 1). The coordinates are fixed in the code, not computed from cd, so every
        // direction reports the same pair.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 1);
        yield return true;
    }


    /// <summary>
    /// Quad (10, 10) loads nothing. Calling it still empties the list for the given direction and
    /// reports (10, 10) to the handler.
    /// </summary>
    public IEnumerator loadQuad_10_10(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();


        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 10);
        yield return true;
    }


    /// <summary>
    /// Quad (10, 11) is another empty load. All of its work happens in the first step, and the
    /// coroutine ends one frame later.
    /// </summary>
    public IEnumerator loadQuad_10_11(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();


        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 11);
        yield return true;
    }


    /// <summary>
    /// Quad (10, 12) is the last empty load here. It clears the direction's list and reports
    /// completion without calling loadAsset.
    /// </summary>
    public IEnumerator loadQuad_10_12(CardinalDirection cd)
    {
        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();


        if (CardinalDirection.Center == cd)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (10, 12) right after the flag is restored, in the same frame the coroutine was
        // started.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 12);
        yield return true;
    }
}
