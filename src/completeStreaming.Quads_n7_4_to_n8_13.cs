/*
 * Streams in one grid quad per coroutine. When asked for the Center direction, a method first
 * marks the Center load as busy. It then fetches a movement offset and a per-direction object list
 * from the shared streaming handler, clears that list, and runs loadAsset for each of the quad's
 * asset paths one after another, passing the same offset and list each time. When the loads
 * return, it marks Center complete and reports the quad's coordinates through
 * execute_OnQuadCompletelyLoaded. The handler at GameHelper.Base.script_StreamingHandler holds all
 * shared state, and callers have to drive each method with StartCoroutine, since calling it
 * directly only builds the enumerator.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;
public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Coroutine for quad (-7, 4): the pair passed to execute_OnQuadCompletelyLoaded is the
    /// method-name numbers with n read as a minus sign. cd picks which handler list and offset are
    /// used, and whether the Center completion flag is toggled. The body awaits eight loadAsset
    /// calls.
    /// </summary>
    public IEnumerator loadQuad_n7_4(GameHelper.CardinalDirection cd)
    {
        // Only the Center direction touches loadingComplete_Center. Clearing it before any yield
        // means code polling the flag sees the Center quad as loading from this coroutine's first
        // step until the flag is set back further down.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        // Both deltas start at zero so they hold a defined value before being passed by ref;
        // getMoveDeltaAtQuadLoading then fills them for this direction.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The offset is read once, before any asset loads, so every piece of this quad is placed
        // with the same delta even if the handler's value changes while the loads run across
        // frames.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list is owned by the handler and chosen by direction, so loads for different
        // directions fill different lists; this one object is handed to each loadAsset call below.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Clearing comes before the first load so the list drops whatever the last quad streamed
        // for this direction left in it, and holds only what this run passes through loadAsset.
        quadList.Clear();
        // Each yield return StartCoroutine suspends this coroutine until that loadAsset run
        // finishes, so assets load strictly in the written order and never overlap. In every
        // loading method shown, the first call is the only one passing true for both flags; here
        // the path suffix starts at 8 and rises by one per call up to 15.
        yield return StartCoroutine(loadAsset("quad_-7_4/8", moveDeltaX, moveDeltaZ, quadList , "quad_-4_2_1_0", true, true));
        // From here on the calls pass false, false and differ only in path and name string, and
        // the name strings go to loadAsset unchanged.
        yield return StartCoroutine(loadAsset("quad_-7_4/9", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_4_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_4/10", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_4_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_4/11", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_4_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_4/12", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_4_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_4/13", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_4_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_4/14", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_4_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_4/15", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_4_4_2", false, false));
        // Reached only after all eight awaited loads have returned, so setting the flag here means
        // each loadAsset for this quad has finished.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Fired for every direction, not only Center, with x = -7 and z = 4, so listeners hear
        // about this quad whichever direction it was streamed for.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 4);
        // Yielding a plain value makes Unity resume the coroutine one frame later, after which the
        // enumerator ends with nothing more to do.
        yield return true;
    }
    /// <summary>
    /// Quad (-7, 5) follows the same sequence with 30 awaited loadAsset calls, path suffixes 8
    /// through 37, and reports (-7, 5) at the end.
    /// </summary>
    public IEnumerator loadQuad_n7_5(GameHelper.CardinalDirection cd)
    {
        // As in each method here, the flag is cleared before the first yield, so a caller that
        // starts this coroutine and checks the flag in the same frame already reads false.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // With thirty loads spread over many frames, anything reading this shared list mid-load
        // sees only what loadAsset has placed in it so far for this quad.
        quadList.Clear();
        // The first load uses suffix 8 with true, true; its name argument does not repeat the
        // quad_-7_5 pattern of the path and is passed exactly as written.
        yield return StartCoroutine(loadAsset("quad_-7_5/8", moveDeltaX, moveDeltaZ, quadList , "quad_-4_2_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-7_5/9", moveDeltaX, moveDeltaZ, quadList , "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/10", moveDeltaX, moveDeltaZ, quadList , "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/11", moveDeltaX, moveDeltaZ, quadList , "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/12", moveDeltaX, moveDeltaZ, quadList , "A2_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/13", moveDeltaX, moveDeltaZ, quadList , "A2_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/14", moveDeltaX, moveDeltaZ, quadList , "A2_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/15", moveDeltaX, moveDeltaZ, quadList , "A2_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/16", moveDeltaX, moveDeltaZ, quadList , "A2_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/17", moveDeltaX, moveDeltaZ, quadList , "A2_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/18", moveDeltaX, moveDeltaZ, quadList , "A2_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/19", moveDeltaX, moveDeltaZ, quadList , "A2_III_Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/20", moveDeltaX, moveDeltaZ, quadList , "A2_III_Bridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/21", moveDeltaX, moveDeltaZ, quadList , "A2_III_Bridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/22", moveDeltaX, moveDeltaZ, quadList , "A2_III_Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/23", moveDeltaX, moveDeltaZ, quadList , "A2_III_Bridge_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/24", moveDeltaX, moveDeltaZ, quadList , "A2_III_BridgeGeo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/25", moveDeltaX, moveDeltaZ, quadList , "A2_III_BridgeGeo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/26", moveDeltaX, moveDeltaZ, quadList , "A2_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/27", moveDeltaX, moveDeltaZ, quadList , "A2_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/28", moveDeltaX, moveDeltaZ, quadList , "A2_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/29", moveDeltaX, moveDeltaZ, quadList , "A2_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/30", moveDeltaX, moveDeltaZ, quadList , "A2_IV_go3_COLL", false, false));
        // The same "DontSplit" name string is also passed in several other quads, so only the path
        // argument carries this quad's coordinates.
        yield return StartCoroutine(loadAsset("quad_-7_5/31", moveDeltaX, moveDeltaZ, quadList , "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/32", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_5_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/33", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_5_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/34", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_5_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/35", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_5_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/36", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_5_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_5/37", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_5_4_3", false, false));
        // The Center flag stays false across every one of the thirty awaited loads above and only
        // turns true once the last one, suffix 37, returns.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports x = -7, z = 5, again for any direction.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 5);
        yield return true;
    }
    /// <summary>
    /// Quad (-7, 6): five sequential loads with suffixes 7 through 11, then the completion report
    /// (-7, 6).
    /// </summary>
    public IEnumerator loadQuad_n7_6(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-7_6/7", moveDeltaX, moveDeltaZ, quadList , "quad_-4_3_1_0", true, true));
        // Here "DontSplit" is loaded second, straight after the true, true call, so loadAsset runs
        // for it before the go_Quad entries that follow.
        yield return StartCoroutine(loadAsset("quad_-7_6/8", moveDeltaX, moveDeltaZ, quadList , "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_6/9", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_6_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_6/10", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_6_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-7_6/11", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-7_6_2_1", false, false));
        // The flag flips back only after the fifth load, suffix 11, has returned.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 6);
        yield return true;
    }
    /// <summary>
    /// Quad (-7, 7) awaits a single load, suffix 6, so the cleared list receives only what that one
    /// loadAsset call passes through before the flag flips back and (-7, 7) is reported.
    /// </summary>
    public IEnumerator loadQuad_n7_7(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // The lone load is also the true, true call, so this quad gets no later false, false
        // loads.
        yield return StartCoroutine(loadAsset("quad_-7_7/6", moveDeltaX, moveDeltaZ, quadList , "quad_-4_3_1_1", true, true));
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 7);
        yield return true;
    }
    /// <summary>
    /// Quad (-8, -1) has both coordinates negative, so loadQuad_n8_n1 reports
    /// execute_OnQuadCompletelyLoaded(-8, -1); it awaits five loads with suffixes 7 to 11.
    /// </summary>
    public IEnumerator loadQuad_n8_n1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Suffixes start at 7 here, not 8, so the starting number differs between quads and has to
        // be read from each call.
        yield return StartCoroutine(loadAsset("quad_-8_-1/7", moveDeltaX, moveDeltaZ, quadList , "quad_-4_-1_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-8_-1/8", moveDeltaX, moveDeltaZ, quadList , "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_-1/9", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_-1_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_-1/10", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_-1_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_-1/11", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_-1_4_3", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        // Both arguments are negative, matching the quad_-8_-1 paths used above.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8, -1);
        yield return true;
    }
    /// <summary>
    /// Quad (-8, -2) loads only two assets, suffixes 7 and 8, before reporting (-8, -2).
    /// </summary>
    public IEnumerator loadQuad_n8_n2(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-8_-2/7", moveDeltaX, moveDeltaZ, quadList , "quad_-4_-1_0_0", true, true));
        // The second and last load; once it returns, the flag and callback follow in the same step
        // with no further yield between them.
        yield return StartCoroutine(loadAsset("quad_-8_-2/8", moveDeltaX, moveDeltaZ, quadList , "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8, -2);
        yield return true;
    }
    /// <summary>
    /// Quad (-8, 0): 24 sequential loads, suffixes 8 through 31, reported as (-8, 0); a zero
    /// coordinate appears without an n prefix in the method name.
    /// </summary>
    public IEnumerator loadQuad_n8_0(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // The true, true call again leads, so it completes before any of the 23 false, false loads
        // after it start.
        yield return StartCoroutine(loadAsset("quad_-8_0/8", moveDeltaX, moveDeltaZ, quadList , "quad_-4_0_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-8_0/9", moveDeltaX, moveDeltaZ, quadList , "A44_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/10", moveDeltaX, moveDeltaZ, quadList , "A44_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/11", moveDeltaX, moveDeltaZ, quadList , "A44_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/12", moveDeltaX, moveDeltaZ, quadList , "A44_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/13", moveDeltaX, moveDeltaZ, quadList , "A44_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/14", moveDeltaX, moveDeltaZ, quadList , "A44_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/15", moveDeltaX, moveDeltaZ, quadList , "A44_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/16", moveDeltaX, moveDeltaZ, quadList , "A44_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/17", moveDeltaX, moveDeltaZ, quadList , "A44_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/18", moveDeltaX, moveDeltaZ, quadList , "A44_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/19", moveDeltaX, moveDeltaZ, quadList , "A44_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/20", moveDeltaX, moveDeltaZ, quadList , "A44_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/21", moveDeltaX, moveDeltaZ, quadList , "A44_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/22", moveDeltaX, moveDeltaZ, quadList , "A44_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/23", moveDeltaX, moveDeltaZ, quadList , "A44_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/24", moveDeltaX, moveDeltaZ, quadList , "Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/25", moveDeltaX, moveDeltaZ, quadList , "Bridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/26", moveDeltaX, moveDeltaZ, quadList , "Bridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/27", moveDeltaX, moveDeltaZ, quadList , "Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/28", moveDeltaX, moveDeltaZ, quadList , "Bridge_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/29", moveDeltaX, moveDeltaZ, quadList , "BridgeGEO_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_0/30", moveDeltaX, moveDeltaZ, quadList , "BridgeGEO_go3", false, false));
        // "DontSplit" comes last here, after the bridge entries, so it is the final load before
        // the Center flag is restored.
        yield return StartCoroutine(loadAsset("quad_-8_0/31", moveDeltaX, moveDeltaZ, quadList , "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8, 0);
        yield return true;
    }
    /// <summary>
    /// Quad (-8, 1): four loads, suffixes 7 through 10, reported as (-8, 1).
    /// </summary>
    public IEnumerator loadQuad_n8_1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Suffix 7 begins this quad's run; the three go_Quad loads after it continue at 8, 9 and
        // 10.
        yield return StartCoroutine(loadAsset("quad_-8_1/7", moveDeltaX, moveDeltaZ, quadList , "quad_-4_0_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-8_1/8", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_1_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_1/9", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_1_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_1/10", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_1_4_4", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8, 1);
        yield return true;
    }
    /// <summary>
    /// Quad (-8, 11) runs no loadAsset at all. It still clears the direction's list, toggles the
    /// Center flag, and reports (-8, 11), so code waiting on the completion callback hears about
    /// this quad too.
    /// </summary>
    public IEnumerator loadQuad_n8_11(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // With nothing loaded afterwards, the cleared list for this direction stays empty once
        // this coroutine ends.
        quadList.Clear();
        // No yield sits between the two flag writes, so for Center the flag goes false and back to
        // true before control returns, and no other code can observe the false value.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8, 11);
        // This is the coroutine's only yield, so the whole body above runs synchronously inside
        // the StartCoroutine call that starts it, callback included.
        yield return true;
    }
    /// <summary>
    /// Quad (-8, 12): 16 loads, suffixes 12 through 27, reported as (-8, 12).
    /// </summary>
    public IEnumerator loadQuad_n8_12(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Suffix numbering starts at 12 for this quad, the highest starting value among the
        // methods shown.
        yield return StartCoroutine(loadAsset("quad_-8_12/12", moveDeltaX, moveDeltaZ, quadList , "quad_-4_6_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-8_12/13", moveDeltaX, moveDeltaZ, quadList , "A22-A33_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/14", moveDeltaX, moveDeltaZ, quadList , "A22-A33_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/15", moveDeltaX, moveDeltaZ, quadList , "A22-A33_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/16", moveDeltaX, moveDeltaZ, quadList , "A22-A33_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/17", moveDeltaX, moveDeltaZ, quadList , "A22-A33_go3_COLL", false, false));
        // "DontSplit" falls in the middle of this run, so the go_Quad loads after it start only
        // once it has finished.
        yield return StartCoroutine(loadAsset("quad_-8_12/18", moveDeltaX, moveDeltaZ, quadList , "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/19", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/20", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/21", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/22", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/23", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/24", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/25", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/26", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_12/27", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_12_4_4", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8, 12);
        yield return true;
    }
    /// <summary>
    /// Quad (-8, 13) has the longest sequence in this group: 41 awaited loads, suffixes 8 through
    /// 48, reported as (-8, 13).
    /// </summary>
    public IEnumerator loadQuad_n8_13(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // With 41 sequential loads, the Center flag stays false here longer than for any other
        // quad in this group.
        yield return StartCoroutine(loadAsset("quad_-8_13/8", moveDeltaX, moveDeltaZ, quadList , "quad_-4_6_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-8_13/9", moveDeltaX, moveDeltaZ, quadList , "A1_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/10", moveDeltaX, moveDeltaZ, quadList , "A1_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/11", moveDeltaX, moveDeltaZ, quadList , "A1_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/12", moveDeltaX, moveDeltaZ, quadList , "A1_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/13", moveDeltaX, moveDeltaZ, quadList , "A1_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/14", moveDeltaX, moveDeltaZ, quadList , "A1_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/15", moveDeltaX, moveDeltaZ, quadList , "A1_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/16", moveDeltaX, moveDeltaZ, quadList , "A1_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/17", moveDeltaX, moveDeltaZ, quadList , "A1_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/18", moveDeltaX, moveDeltaZ, quadList , "A1_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/19", moveDeltaX, moveDeltaZ, quadList , "Centerpart_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/20", moveDeltaX, moveDeltaZ, quadList , "Centerpart_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/21", moveDeltaX, moveDeltaZ, quadList , "Centerpart_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/22", moveDeltaX, moveDeltaZ, quadList , "Centerpart_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/23", moveDeltaX, moveDeltaZ, quadList , "Centerpart_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/24", moveDeltaX, moveDeltaZ, quadList , "R11TCrossExit_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/25", moveDeltaX, moveDeltaZ, quadList , "R11TCrossExit_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/26", moveDeltaX, moveDeltaZ, quadList , "R11TCrossExit_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/27", moveDeltaX, moveDeltaZ, quadList , "R11TCrossExit_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/28", moveDeltaX, moveDeltaZ, quadList , "R11TCrossExit_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/29", moveDeltaX, moveDeltaZ, quadList , "R11toR11wide_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/30", moveDeltaX, moveDeltaZ, quadList , "R11toR11wide_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/31", moveDeltaX, moveDeltaZ, quadList , "R11toR11wide_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/32", moveDeltaX, moveDeltaZ, quadList , "R11toR11wide_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/33", moveDeltaX, moveDeltaZ, quadList , "R11toR11wide_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/34", moveDeltaX, moveDeltaZ, quadList , "Section-01_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/35", moveDeltaX, moveDeltaZ, quadList , "Section-01_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/36", moveDeltaX, moveDeltaZ, quadList , "Section-01_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/37", moveDeltaX, moveDeltaZ, quadList , "Section-01_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/38", moveDeltaX, moveDeltaZ, quadList , "Section-01_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/39", moveDeltaX, moveDeltaZ, quadList , "BridgeAusfahrt_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/40", moveDeltaX, moveDeltaZ, quadList , "BridgeAusfahrt_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/41", moveDeltaX, moveDeltaZ, quadList , "DontSplit", false, false));
        // These two non-geometry names go through the same loadAsset call, flags, offset and list
        // as every other entry in this quad.
        yield return StartCoroutine(loadAsset("quad_-8_13/42", moveDeltaX, moveDeltaZ, quadList , "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/43", moveDeltaX, moveDeltaZ, quadList , "SpeedTriggers", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/44", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_13_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/45", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_13_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/46", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_13_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/47", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_13_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-8_13/48", moveDeltaX, moveDeltaZ, quadList , "go_Quad_-8_13_4_2", false, false));
        // Set only after suffix 48 returns, the last of the 41 loads.
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8, 13);
        // The final one-frame yield comes after the callback, so listeners run before this
        // coroutine ends.
        yield return true;
    }
}
