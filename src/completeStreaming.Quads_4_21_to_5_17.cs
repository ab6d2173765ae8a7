/*
 * Streams in the map quads of rows 4 and 5 as one Unity coroutine per quad, all part of the
 * completeStreaming partial class. Each coroutine gets the X and Z move deltas and a GameObject
 * list for the given direction from Base.script_StreamingHandler and empties that list. It then
 * starts loadAsset for each asset path with those deltas and that list, and waits for each load
 * before starting the next. When the direction is Center, the handler's loadingComplete_Center
 * flag reads false from the start of the coroutine until every load has returned. Each coroutine
 * ends by passing its quad coordinates to execute_OnQuadCompletelyLoaded and yielding once more.
 * Six quads load no assets, but they still clear the list, toggle the flag and report completion.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using GameHelper;
public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Coroutine for quad (4, 21). cd chooses which handler slot, meaning deltas and list, this
    /// load fills, and only Center touches the completion flag. With quad (5, 13) this is the
    /// longest sequence here, 26 awaited loads, so it spans many frames.
    /// </summary>
    public IEnumerator loadQuad_4_21(GameHelper.CardinalDirection cd)
    {
        // Lowering the flag first means any code that reads loadingComplete_Center while the loads
        // below are still awaited sees false. Other directions leave the flag as it is.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        // Both deltas must be definitely assigned before they can be passed by ref. If the handler
        // call leaves them unchanged, 0 and 0 reach every loadAsset call below.
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // List is a reference type, so the clearing and filling below act on the very object
        // getQuadList returned, and any other holder of that reference sees the changes.
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        // Clear only removes the references from the list and does not destroy any GameObject that
        // was in it. Emptying it before the first load means only this quad's loads add entries
        // from here on.
        quadList_l.Clear();
        // Yielding the Coroutine that StartCoroutine returns suspends this method until loadAsset
        // finishes, so assets load strictly one at a time in the order written. In every quad
        // here, the first load is the only one passed true, true, and each later load passes
        // false, false.
        yield return StartCoroutine(loadAsset("quad_4_21/8", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_10_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_4_21/9", moveDeltaX, moveDeltaZ, quadList_l, "A1_from_1_10_to_2_11_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/10", moveDeltaX, moveDeltaZ, quadList_l, "A1_from_1_10_to_2_11_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/11", moveDeltaX, moveDeltaZ, quadList_l, "A1_from_1_10_to_2_11_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/12", moveDeltaX, moveDeltaZ, quadList_l, "A1_from_1_10_to_2_11_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/13", moveDeltaX, moveDeltaZ, quadList_l, "A20_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/14", moveDeltaX, moveDeltaZ, quadList_l, "A20_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/15", moveDeltaX, moveDeltaZ, quadList_l, "A20_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/16", moveDeltaX, moveDeltaZ, quadList_l, "A20_II_go3", false, false));
        // Order is exactly as written, so "A20_II_go3_COLL" at /17 is requested only after
        // "A20_II_go3" at /16 has finished.
        yield return StartCoroutine(loadAsset("quad_4_21/17", moveDeltaX, moveDeltaZ, quadList_l, "A20_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/18", moveDeltaX, moveDeltaZ, quadList_l, "Noisebarrier_go0", false, false));
        // Path numbers rise by one per call, from quad_4_21/8 to quad_4_21/33, which gives 33 − 8
        // + 1 = 26 loads.
        yield return StartCoroutine(loadAsset("quad_4_21/19", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/20", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/21", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/22", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/23", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/24", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/25", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/26", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/27", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/28", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/29", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/30", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/31", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/32", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_4_21/33", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_21_4_4", false, false));
        // This is reached only after the last awaited load returns, so for Center the flag turns
        // true once all 26 loads above have finished.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Called for every direction, after the flag update. The coordinates (4, 21) are literals
        // and are not taken from cd.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(4, 21);
        // Unity treats a yielded value that is not a yield instruction like null, so the coroutine
        // pauses one more frame after the callback before it ends.
        yield return true;
    }

    /// <summary>
    /// Quad (4, 22) loads no assets. It still fetches the deltas and clears the direction's list,
    /// so its list is left empty.
    /// </summary>
    public IEnumerator loadQuad_4_22(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        // With no load to await, everything from the flag lowering to the callback runs in the
        // frame in which the coroutine is started. For Center, the flag goes false and back to
        // true within that frame.
        quadList_l.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The completion callback fires even though nothing was loaded, with coordinates (4, 22).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(4, 22);
        // This is the coroutine's only yield, so it is the one point where a caller waiting on
        // this quad gives up a frame.
        yield return true;
    }

    /// <summary>
    /// Quad (4, 5) makes two awaited loads, first with true, true and then with false, false.
    /// </summary>
    public IEnumerator loadQuad_4_5(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // The first load asks for path quad_4_5/8 under the name "quad_2_2_0_1".
        yield return StartCoroutine(loadAsset("quad_4_5/8", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_2_0_1", true, true));
        // Path /7 is requested after /8, so the numbers in a quad's path sequence need not rise.
        // The name string goes to loadAsset exactly as written, like any other.
        yield return StartCoroutine(loadAsset("quad_4_5/7", moveDeltaX, moveDeltaZ, quadList_l, "Missing Prefab (Dummy)", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // For Center this callback runs after the flag is already true again, once both loads
        // above have returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(4, 5);
        yield return true;
    }

    /// <summary>
    /// Quad (4, 6) makes 21 awaited loads, paths /8 through /28, with the same setup and completion
    /// steps as the other quads.
    /// </summary>
    public IEnumerator loadQuad_4_6(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // The true, true load at /8 comes first, so it has finished before any of the 20 following
        // loads starts.
        yield return StartCoroutine(loadAsset("quad_4_6/8", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_3_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_4_6/9", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/10", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_6_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/11", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_6_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/12", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_6_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/13", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_4_6_4_4", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/14", moveDeltaX, moveDeltaZ, quadList_l, "A2_from_1_3_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/15", moveDeltaX, moveDeltaZ, quadList_l, "A2_from_1_3_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/16", moveDeltaX, moveDeltaZ, quadList_l, "A2_from_1_3_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/17", moveDeltaX, moveDeltaZ, quadList_l, "A2_from_1_3_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/18", moveDeltaX, moveDeltaZ, quadList_l, "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/19", moveDeltaX, moveDeltaZ, quadList_l, "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/20", moveDeltaX, moveDeltaZ, quadList_l, "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/21", moveDeltaX, moveDeltaZ, quadList_l, "A2_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/22", moveDeltaX, moveDeltaZ, quadList_l, "A2_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/23", moveDeltaX, moveDeltaZ, quadList_l, "A2_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/24", moveDeltaX, moveDeltaZ, quadList_l, "A2_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/25", moveDeltaX, moveDeltaZ, quadList_l, "A2_II_go3", false, false));
        // The three _COLL names follow all the plain A2 entries, so they are requested last, at
        // /26, /27 and /28, each after its base entry has loaded.
        yield return StartCoroutine(loadAsset("quad_4_6/26", moveDeltaX, moveDeltaZ, quadList_l, "A2_from_1_3_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/27", moveDeltaX, moveDeltaZ, quadList_l, "A2_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_4_6/28", moveDeltaX, moveDeltaZ, quadList_l, "A2_II_go3_COLL", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The coordinates (4, 6) are literals matching the method name, not values derived from
        // the paths.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(4, 6);
        yield return true;
    }

    /// <summary>
    /// Quad (4, 7) loads two assets. Its path numbering starts at /7 rather than /8.
    /// </summary>
    public IEnumerator loadQuad_4_7(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // The path is taken literally, so the starting index differs from quad to quad: /7 here,
        // /8 in quad (4, 6) and /6 in quad (5, 17).
        yield return StartCoroutine(loadAsset("quad_4_7/7", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_3_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_4_7/8", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reported as (4, 7) for every direction once the second load has returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(4, 7);
        yield return true;
    }

    /// <summary>
    /// Here the n in the method name is a minus sign. The paths use "quad_5_-1" and the callback
    /// gets (5, -1), so the negative coordinate shows up in the strings and literals as written.
    /// </summary>
    public IEnumerator loadQuad_5_n1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // The first load uses the name "quad_2_-1_1_1". The 17 loads from /8 to /24 follow the
        // same await-each-in-turn order.
        yield return StartCoroutine(loadAsset("quad_5_-1/8", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_-1_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_5_-1/9", moveDeltaX, moveDeltaZ, quadList_l, "Sec4_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/10", moveDeltaX, moveDeltaZ, quadList_l, "Sec4_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/11", moveDeltaX, moveDeltaZ, quadList_l, "Sec4_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/12", moveDeltaX, moveDeltaZ, quadList_l, "Sec4_go3", false, false));
        // Each Sec section's _COLL entry comes right after its go3 entry: /13 follows /12, and
        // later /18 follows /17.
        yield return StartCoroutine(loadAsset("quad_5_-1/13", moveDeltaX, moveDeltaZ, quadList_l, "Sec4_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/14", moveDeltaX, moveDeltaZ, quadList_l, "Sec5_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/15", moveDeltaX, moveDeltaZ, quadList_l, "Sec5_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/16", moveDeltaX, moveDeltaZ, quadList_l, "Sec5_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/17", moveDeltaX, moveDeltaZ, quadList_l, "Sec5_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/18", moveDeltaX, moveDeltaZ, quadList_l, "Sec5_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/19", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/20", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/21", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-1_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/22", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-1_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/23", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-1_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-1/24", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-1_4_1", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The callback receives a negative Z value, -1, which is passed directly as an int
        // literal.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, -1);
        yield return true;
    }

    /// <summary>
    /// Quad (5, -2) makes 9 awaited loads, paths /8 to /16. The first has the name "quad_2_-1_1_0".
    /// </summary>
    public IEnumerator loadQuad_5_n2(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // The true, true load again comes first. The next eight pass false, false and start only
        // after it returns.
        yield return StartCoroutine(loadAsset("quad_5_-2/8", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_-1_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_5_-2/9", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-2/10", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-2_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-2/11", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-2_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-2/12", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-2_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-2/13", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-2_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-2/14", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-2_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-2/15", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-2_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_-2/16", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_-2_3_3", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reported as (5, -2), matching the "quad_5_-2" paths above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, -2);
        yield return true;
    }

    /// <summary>
    /// Quad (5, -3) loads nothing. Like quad (4, 22), it finishes its work in the starting frame
    /// and yields once at the end.
    /// </summary>
    public IEnumerator loadQuad_5_n3(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        // Even with no loads, the list is cleared, so the direction's list ends up empty for this
        // quad.
        quadList_l.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The callback fires with (5, -3) in the same frame as the Clear above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, -3);
        yield return true;
    }

    /// <summary>
    /// Quad (5, 0) has no loads. It runs the same clear, flag and callback steps with coordinates
    /// (5, 0).
    /// </summary>
    public IEnumerator loadQuad_5_0(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        // Nothing is added after this Clear, so the handler's list for cd stays empty when the
        // coroutine ends.
        quadList_l.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 0);
        yield return true;
    }

    /// <summary>
    /// Quad (5, 11) loads no assets and takes the same empty path as quads (4, 22), (5, -3) and (5,
    /// 0).
    /// </summary>
    public IEnumerator loadQuad_5_11(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The completion callback still runs once, with coordinates (5, 11), for any direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 11);
        yield return true;
    }

    /// <summary>
    /// Quad (5, 12) makes two awaited loads, /7 then /8.
    /// </summary>
    public IEnumerator loadQuad_5_12(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // "quad_2_6_1_0" is the only name in this quad with true, true, and it loads before the
        // false, false load at /8.
        yield return StartCoroutine(loadAsset("quad_5_12/7", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_6_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_5_12/8", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // For Center the flag is already true again when this callback runs with (5, 12).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 12);
        yield return true;
    }

    /// <summary>
    /// Quad (5, 13) makes 26 awaited loads, from /8 to /33, so 33 − 8 + 1 = 26, the same count as
    /// quad (4, 21).
    /// </summary>
    public IEnumerator loadQuad_5_13(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // As in every quad with assets, the true, true load is first and must finish before the
        // rest start.
        yield return StartCoroutine(loadAsset("quad_5_13/8", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_6_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_5_13/9", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/10", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_13_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/11", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_13_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/12", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_13_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/13", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_13_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/14", moveDeltaX, moveDeltaZ, quadList_l, "go_Quad_5_13_4_1", false, false));
        // Some names contain spaces, such as "R11 V_go1", and later ones use underscores, such as
        // "R11_V_go0". Each string is passed to loadAsset exactly as written.
        yield return StartCoroutine(loadAsset("quad_5_13/15", moveDeltaX, moveDeltaZ, quadList_l, "R11 V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/16", moveDeltaX, moveDeltaZ, quadList_l, "R11 VI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/17", moveDeltaX, moveDeltaZ, quadList_l, "R11 VII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/18", moveDeltaX, moveDeltaZ, quadList_l, "R11 VIII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/19", moveDeltaX, moveDeltaZ, quadList_l, "R11 IX_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/20", moveDeltaX, moveDeltaZ, quadList_l, "R11 to 3_6_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/21", moveDeltaX, moveDeltaZ, quadList_l, "R11 VI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/22", moveDeltaX, moveDeltaZ, quadList_l, "R11 to 3_6_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/23", moveDeltaX, moveDeltaZ, quadList_l, "R11 VII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/24", moveDeltaX, moveDeltaZ, quadList_l, "R11 VIII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/25", moveDeltaX, moveDeltaZ, quadList_l, "R11 IX_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/26", moveDeltaX, moveDeltaZ, quadList_l, "R11 V_go2", false, false));
        // Entries follow file order, not name order: the go1 and go2 entries come first, then
        // "Chainlinkfence_go3", and the go0 entries come last, from /28 to /33.
        yield return StartCoroutine(loadAsset("quad_5_13/27", moveDeltaX, moveDeltaZ, quadList_l, "Chainlinkfence_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/28", moveDeltaX, moveDeltaZ, quadList_l, "R11_IX_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/29", moveDeltaX, moveDeltaZ, quadList_l, "R11_to_3_6_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/30", moveDeltaX, moveDeltaZ, quadList_l, "R11_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/31", moveDeltaX, moveDeltaZ, quadList_l, "R11_VI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/32", moveDeltaX, moveDeltaZ, quadList_l, "R11_VII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_5_13/33", moveDeltaX, moveDeltaZ, quadList_l, "R11_VIII_go0", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This is reached only after all 26 loads have returned, and it reports (5, 13).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 13);
        yield return true;
    }

    /// <summary>
    /// Quad (5, 14) loads no assets. Its only frame break is the final yield.
    /// </summary>
    public IEnumerator loadQuad_5_14(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reported as (5, 14) right after the list is cleared and, for Center, the flag is
        // restored.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 14);
        yield return true;
    }

    /// <summary>
    /// Quad (5, 16) is another empty quad, handled the same way as (5, 14).
    /// </summary>
    public IEnumerator loadQuad_5_16(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The callback gets (5, 16) in the frame in which the coroutine is started.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 16);
        yield return true;
    }

    /// <summary>
    /// Quad (5, 17) makes two awaited loads, and its path numbering starts at /6.
    /// </summary>
    public IEnumerator loadQuad_5_17(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Delta um wie viel sich das Terrain verschiebt
        var moveDeltaX = 0;
        var moveDeltaZ = 0;
        // Bei dieser Quad wird das Terrain an die Position geschoben
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList_l = Base.script_StreamingHandler.getQuadList(cd);
        quadList_l.Clear();
        // The first load uses path /6 with the name "quad_2_8_1_1" and true, true. The second, /7,
        // starts only after it returns.
        yield return StartCoroutine(loadAsset("quad_5_17/6", moveDeltaX, moveDeltaZ, quadList_l, "quad_2_8_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_5_17/7", moveDeltaX, moveDeltaZ, quadList_l, "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // For Center the flag goes back to true before this callback reports (5, 17). Every
        // direction then yields once more before the coroutine ends.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 17);
        yield return true;
    }

}
