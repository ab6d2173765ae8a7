/*
 * Each loadQuad_11_N coroutine brings one quad's assets into the slot named by a
 * CardinalDirection, and all of them follow the same sequence. It asks
 * Base.script_StreamingHandler for moveDeltaX, moveDeltaZ and that slot's GameObject list, clears
 * the list, then runs loadAsset once per path in a fixed order. Each load finishes before the next
 * one begins. Only a Center load lowers loadingComplete_Center at the start and raises it at the
 * end, so other code can tell when the center slot is mid-load. Every coroutine ends by calling
 * execute_OnQuadCompletelyLoaded with its two quad numbers, whatever the direction.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads quad 11,0 as eight sequential loadAsset calls, on paths quad_11_0/8 through
    /// quad_11_0/15 (15 - 8 + 1 = 8). The caller must start it with StartCoroutine: calling the
    /// method alone only builds the iterator and loads nothing. Completion is signalled through the
    /// handler's flag and its execute_OnQuadCompletelyLoaded call, not through a return value.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_0(CardinalDirection cd)
    {
        // The flag is lowered before any work, so code polling loadingComplete_Center sees the
        // center slot as not ready for the whole load. Loads for other directions leave the flag
        // untouched.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Both deltas start at zero because ref arguments must be definitely assigned before the
        // call. Zero is what every loadAsset call receives if getMoveDeltaAtQuadLoading does not
        // write them for this direction.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas are read once, before any asset loads. Every asset of this quad therefore
        // gets the same pair of ints, even if the handler's own values change during the frames
        // the loads span.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The handler supplies the list for this direction, and that same list object is passed to
        // every loadAsset call below.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing first makes the list start empty for this load, so it holds nothing from
        // whatever this direction's slot held before.
        quadList.Clear();
        // yield return StartCoroutine suspends this routine until the nested load finishes, so the
        // assets are handled strictly in the listed order. This first call is the only one in the
        // method that passes true for both trailing flags; every later call passes false, false.
        yield return StartCoroutine(loadAsset("quad_11_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_0_1_0", true, true));
        // Path suffixes rise by one per call, 9 to 15 after the first, and each path is paired
        // with the name given as the fifth argument.
        yield return StartCoroutine(loadAsset("quad_11_0/9", moveDeltaX, moveDeltaZ, quadList, "A14_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_0/10", moveDeltaX, moveDeltaZ, quadList, "A14_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_0/11", moveDeltaX, moveDeltaZ, quadList, "A14_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_0/12", moveDeltaX, moveDeltaZ, quadList, "A14_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_0/13", moveDeltaX, moveDeltaZ, quadList, "A14_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_0/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_11_0/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_0_1_3", false, false));
        // The flag goes back up only after the last loadAsset has returned, so a true value means
        // every load of this quad has completed. If the coroutine is stopped before this point,
        // the flag stays false.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The handler is told the quad's numbers, 11 and 0, for every direction, not only Center.
        // For a Center load this comes after the flag is raised, so a listener already sees it
        // true.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 0);
        // Yielding true, which Unity does not treat as a special instruction, pauses the routine
        // for one more frame before it ends. The notification above has already run by then.
        yield return true;
    }
    /// <summary>
    /// Same sequence as loadQuad_11_0, for quad 11,1: ten loads on paths quad_11_1/7 through
    /// quad_11_1/16 (16 - 7 + 1 = 10).
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_1(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Only this first load passes true, true. Its index starts at 7 rather than 8 because each
        // path sits under its own quad's folder, so indices are counted separately for each quad.
        yield return StartCoroutine(loadAsset("quad_11_1/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_0_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_11_1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_1/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_1_3_4", false, false));
        // This is reached only after all ten loads above have returned, one after another.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The coordinates 11 and 1 are literals that must match this method's own quad; nothing
        // derives them from cd.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 1);
        yield return true;
    }
    /// <summary>
    /// Loads quad 11,14 with a single asset, quad_11_14/5. It waits on just that one nested
    /// coroutine before raising the center flag and notifying the handler.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_14(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing still matters with one asset: without it, the direction's list would keep
        // whatever it held before, alongside this load.
        quadList.Clear();
        // This lone entry carries the true, true flags that each quad's first load receives.
        yield return StartCoroutine(loadAsset("quad_11_14/5", moveDeltaX, moveDeltaZ, quadList, "quad_5_7_1_0", true, true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Notification runs once the single load has finished. For any cd other than Center, it is
        // the only completion signal this routine gives.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 14);
        yield return true;
    }
    /// <summary>
    /// Quad 11,15 takes six loads, quad_11_15/7 through quad_11_15/12. The first uses true, true
    /// and the rest use false, false.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_15(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_11_15/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_7_1_1", true, true));
        // Each of these five waits for the previous one, so their combined time is the sum of the
        // individual loads, not the longest one.
        yield return StartCoroutine(loadAsset("quad_11_15/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_11_15/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_15_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_15/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_15_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_15/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_15_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_15/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_15_3_4", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The handler hears 11 and 15 only after the sixth load, path 12, has returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 15);
        yield return true;
    }
    /// <summary>
    /// Quad 11,16 is the largest routine here, with 46 loads on paths quad_11_16/9 through
    /// quad_11_16/54 (54 - 9 + 1 = 46). Each load is awaited before the next starts, so a Center
    /// load keeps the center slot flagged incomplete through all 46.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_16(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // All 46 calls share this cleared list. A nested load that never finishes stalls this
        // routine before the completion steps and leaves the center flag false.
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_11_16/9", moveDeltaX, moveDeltaZ, quadList, "quad_5_8_1_0", true, true));
        // Names are loaded in blocks of consecutive paths, usually go0 through go3 for each name,
        // in the order listed. Bridge has only go0 and go3, at paths 22 and 23.
        yield return StartCoroutine(loadAsset("quad_11_16/10", moveDeltaX, moveDeltaZ, quadList, "A24_from_6_8_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/11", moveDeltaX, moveDeltaZ, quadList, "A24_from_6_8_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/12", moveDeltaX, moveDeltaZ, quadList, "A24_from_6_8_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/13", moveDeltaX, moveDeltaZ, quadList, "A24_from_6_8_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/14", moveDeltaX, moveDeltaZ, quadList, "A24_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/15", moveDeltaX, moveDeltaZ, quadList, "A24_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/16", moveDeltaX, moveDeltaZ, quadList, "A24_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/17", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/18", moveDeltaX, moveDeltaZ, quadList, "A24_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/19", moveDeltaX, moveDeltaZ, quadList, "A24_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/20", moveDeltaX, moveDeltaZ, quadList, "A24_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/21", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/22", moveDeltaX, moveDeltaZ, quadList, "Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/23", moveDeltaX, moveDeltaZ, quadList, "Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/24", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/25", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/26", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/27", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/28", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/29", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/30", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/31", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/32", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/33", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/34", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/35", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
        // The _COLL entries are not placed next to their blocks. They are gathered after all the
        // go blocks, at paths 36 to 41.
        yield return StartCoroutine(loadAsset("quad_11_16/36", moveDeltaX, moveDeltaZ, quadList, "A24_from_6_8_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/37", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/38", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/39", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/40", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/41", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
        // The remaining entries, from DontSplit at 42 to the two SpeedTriggerParent entries at 53
        // and 54, keep the false, false flags. Names containing spaces and parentheses are passed
        // exactly as written.
        yield return StartCoroutine(loadAsset("quad_11_16/42", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/43", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_16_4_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/53", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
        yield return StartCoroutine(loadAsset("quad_11_16/54", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The handler hears 11 and 16 only after load 54 has returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 16);
        yield return true;
    }
    /// <summary>
    /// Quad 11,17 takes six sequential loads, quad_11_17/6 through quad_11_17/11. All of them share
    /// the one delta pair read before the first load.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_17(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // This is the first load of this quad and the only one with the true, true flags.
        yield return StartCoroutine(loadAsset("quad_11_17/6", moveDeltaX, moveDeltaZ, quadList, "quad_5_8_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_11_17/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_17_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_17/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_17_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_17/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_17_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_17/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_17_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_17/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_17_4_1", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Notifies with 11 and 17 once the sixth load, path 11, has returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 17);
        yield return true;
    }
    /// <summary>
    /// Quad 11,2 takes one load, quad_11_2/5, followed by the usual completion steps. It has the
    /// same shape as loadQuad_11_14.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_2(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_11_2/5", moveDeltaX, moveDeltaZ, quadList, "quad_5_1_1_0", true, true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 2);
        yield return true;
    }
    /// <summary>
    /// Quad 11,20 has no loadAsset calls. It still clears the direction's list, so that list ends
    /// up empty. For Center, the flag is lowered and raised before the first yield, so no code
    /// running between frames ever sees it false.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_20(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 20);
        // This is the only yield here. Everything above runs synchronously inside the
        // StartCoroutine call that starts this routine, including the handler notification.
        yield return true;
    }
    /// <summary>
    /// Quad 11,21 takes seven loads, quad_11_21/6 through quad_11_21/12 (12 - 6 + 1 = 7).
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_21(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Only this first load passes true, true; the six that follow pass false, false.
        yield return StartCoroutine(loadAsset("quad_11_21/6", moveDeltaX, moveDeltaZ, quadList, "quad_5_10_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_11_21/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_21_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_21/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_21_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_21/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_21_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_21/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_21_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_21/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_21_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_21/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_21_3_2", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Notifies with 11 and 21 only after path 12 has returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 21);
        yield return true;
    }
    /// <summary>
    /// Quad 11,22 takes 43 sequential loads, quad_11_22/9 through quad_11_22/51 (51 - 9 + 1 = 43).
    /// Several names also appear in loadQuad_11_16, but each call here uses a path inside this
    /// quad's own folder.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_11_22(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_11_22/9", moveDeltaX, moveDeltaZ, quadList, "quad_5_11_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_11_22/10", moveDeltaX, moveDeltaZ, quadList, "A20_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/11", moveDeltaX, moveDeltaZ, quadList, "A20_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/12", moveDeltaX, moveDeltaZ, quadList, "A20_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/13", moveDeltaX, moveDeltaZ, quadList, "A20_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/14", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/15", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/18", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/19", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/20", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/21", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/22", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/23", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/24", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/25", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false, false));
        // Exit_Bridge has only go0 and go3, at paths 26 and 27, so the block after it starts at
        // 28.
        yield return StartCoroutine(loadAsset("quad_11_22/26", moveDeltaX, moveDeltaZ, quadList, "Exit_Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/27", moveDeltaX, moveDeltaZ, quadList, "Exit_Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/28", moveDeltaX, moveDeltaZ, quadList, "A20_to_6_11_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/29", moveDeltaX, moveDeltaZ, quadList, "A20_to_6_11_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/30", moveDeltaX, moveDeltaZ, quadList, "A20_to_6_11_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/31", moveDeltaX, moveDeltaZ, quadList, "A20_to_6_11_go3", false, false));
        // Noisebarrier has only go0, at path 32. The _COLL entries that follow take paths 33 to
        // 37, after every go block, as in loadQuad_11_16.
        yield return StartCoroutine(loadAsset("quad_11_22/32", moveDeltaX, moveDeltaZ, quadList, "Noisebarrier_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/33", moveDeltaX, moveDeltaZ, quadList, "A20_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/34", moveDeltaX, moveDeltaZ, quadList, "A20_to_6_11_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/35", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/36", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/37", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
        // Entries from DontSplit at 38 through the go_Quad entries at 40 to 49 keep the false,
        // false flags.
        yield return StartCoroutine(loadAsset("quad_11_22/38", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/39", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_22_4_3", false, false));
        // The two SpeedTriggerParent entries at 50 and 51 are the final loads before completion.
        yield return StartCoroutine(loadAsset("quad_11_22/50", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
        yield return StartCoroutine(loadAsset("quad_11_22/51", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
        // The flag is raised only after load 51, the SpeedTriggerParent (2) entry, has returned.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Final notification for 11,22. As in every routine here, it fires for any cd, after the
        // Center flag update.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, 22);
        yield return true;
    }
}
