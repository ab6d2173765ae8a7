/*
 * Loads the scene pieces of several streamed map quads, one Unity coroutine per quad coordinate
 * pair. Each coroutine gets a movement offset and a reusable object list for the requested
 * direction from the shared streaming handler, clears that list, then runs `loadAsset` once per
 * bundle entry, waiting for each load to finish before starting the next. When the requested
 * direction is Center, the handler's `loadingComplete_Center` flag is false for the whole load and
 * true once it ends. Every coroutine ends by reporting its quad coordinates through
 * `execute_OnQuadCompletelyLoaded`, so code that reacts to a finished quad runs only after all of
 * that quad's loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads quad (-20,-2) from 27 entries, numbered 8 through 34 under its folder. The caller
    /// picks the direction slot the quad fills. Because each step yields the nested coroutine, a
    /// caller that yields this coroutine in turn resumes only after the completion callback has
    /// run.
    /// </summary>
    public IEnumerator loadQuad_n20_n2(GameHelper.CardinalDirection cd)
    {
        // Only a Center load touches the flag. Loads for other directions leave it as it was, so a
        // neighbour load running at the same time does not change what Center readiness reports.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            // Lowered before any yield, so code polling the flag in later frames sees Center as
            // not ready until the final asset of this quad has loaded.
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Both deltas start at zero and are then filled in by the handler through `ref`. Whatever
        // it writes for this direction is read once here and passed unchanged to every `loadAsset`
        // call below, so all pieces of the quad get the same offset.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The handler hands back its own list for this direction rather than a fresh one. Clearing
        // it first drops whatever an earlier load left in it before any of this quad's pieces are
        // loaded.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // The first load is the only one called with both flags true; every later entry passes
        // false, false. The name given here is the quad coordinates floor-divided by two plus the
        // remainders: (-20,-2) gives -10 and -1 with suffix 0_0.
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-1_0_0", true, true));
        // Yielding `StartCoroutine` makes this coroutine wait until the nested load finishes. The
        // entries therefore load strictly in the order written, one after another, never in
        // parallel.
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/9", moveDeltaX, moveDeltaZ, quadList, "IND_01_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/10", moveDeltaX, moveDeltaZ, quadList, "IND_01_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/11", moveDeltaX, moveDeltaZ, quadList, "IND_01_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/12", moveDeltaX, moveDeltaZ, quadList, "IND_08_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/13", moveDeltaX, moveDeltaZ, quadList, "IND_08_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/14", moveDeltaX, moveDeltaZ, quadList, "IND_08_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/15", moveDeltaX, moveDeltaZ, quadList, "PO_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/16", moveDeltaX, moveDeltaZ, quadList, "PO_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/17", moveDeltaX, moveDeltaZ, quadList, "PO_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/18", moveDeltaX, moveDeltaZ, quadList, "YELLOW_Tcross_22-11_16m_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/19", moveDeltaX, moveDeltaZ, quadList, "YELLOW_Tcross_22-11_16m_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/20", moveDeltaX, moveDeltaZ, quadList, "YELLOW_Tcross_22-11_16m_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/21", moveDeltaX, moveDeltaZ, quadList, "Chainlink_WestIndustrial_go0", false, false));
        // The name "DontSplit" appears in several quads. It is passed through as-is, like every
        // other name string.
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/22", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_2_3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_2_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_3_1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_3_2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_3_3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_3_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_4_1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_4_2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_4_3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-2_4_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/33", moveDeltaX, moveDeltaZ, quadList, "Decals", false, false));
        // This is the last entry for this quad. Any entry added to the quad has to be placed
        // before the flag and callback below, or it would still be loading after the quad is
        // reported complete.
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-2/34", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        // Reached only after all loads above have returned, which is what makes the flag mean that
        // every entry of the Center quad has been processed.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Carries the same coordinates as the method name. A copy of this method made for a new
        // quad must update these numbers as well as the folder prefix, or the wrong quad is
        // reported as loaded.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-20, -2);
        // In a Unity coroutine, yielding a plain value such as `true` waits one frame. The
        // completion callback above has therefore already run before that frame passes, and `yield
        // break` then ends the coroutine.
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-20,-3) from 11 entries numbered 6 to 16, with the same flag, delta, list and
    /// callback steps as the other quads.
    /// </summary>
    public IEnumerator loadQuad_n20_n3(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // For z = -3, floor division by two gives -2 with remainder 1. That is why this first name
        // reads -10_-2 with suffix 0_1, while quad (-20,-4) below maps to the same -10_-2 with
        // suffix 0_0.
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/6", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-2_0_1", true, true));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_1_1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_1_2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_2_1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_2_2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_2_3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_2_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_3_3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_3_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_4_3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-3/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-3_4_4", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-20,-3) only after the 11th load has finished.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-20, -3);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-20,-4) from 5 entries numbered 6 to 10.
    /// </summary>
    public IEnumerator loadQuad_n20_n4(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Per the halving pattern, z = -4 gives -2 with remainder 0. Rows -3 and -4 share the
        // halved pair and differ only in the final digit.
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-4/6", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-2_0_0", true, true));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-4/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-4_1_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-4/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-4_2_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-4/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-4_3_4", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_-4/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_-4_4_4", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-20, -4);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-20,0) from just 2 entries, 7 and 8. The first carries the true flags, as in
    /// every non-empty quad here.
    /// </summary>
    public IEnumerator loadQuad_n20_0(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Zero halves to zero with remainder zero, giving the all-zero suffix quad_-10_0_0_0.
        yield return base.StartCoroutine(this.loadAsset("quad_-20_0/7", moveDeltaX, moveDeltaZ, quadList, "quad_-10_0_0_0", true, true));
        yield return base.StartCoroutine(this.loadAsset("quad_-20_0/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-20_0_4_4", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-20, 0);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Quad (-21,-1) has no entries. It still clears the direction's list and fires the completion
    /// callback, so whatever waits for this quad is released.
    /// </summary>
    public IEnumerator loadQuad_n21_n1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Nothing yields between lowering and raising the flag. For a Center request, both happen
        // inside the first step of the coroutine, and the list is left empty.
        quadList.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-21, -1);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Quad (-21,-2) has no entries and follows the same empty sequence as (-21,-1): clear, set the
    /// flag, report.
    /// </summary>
    public IEnumerator loadQuad_n21_n2(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-21, -2);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Quad (-21,-3) has no entries either. Only the reported coordinates differ from the two empty
    /// quads above.
    /// </summary>
    public IEnumerator loadQuad_n21_n3(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-21, -3);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-2,-1) from 2 entries numbered 8 and 9.
    /// </summary>
    public IEnumerator loadQuad_n2_n1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Floor division sends -1 to -1 with remainder 1, so this name reads quad_-1_-1_0_1. Quad
        // (-2,-2) below shares the -1,-1 pair with suffix 0_0.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_-1_0_1", true, true));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, -1);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-2,-2) from 20 entries numbered 8 to 27. Here "DontSplit" comes last instead of
    /// right after the first entry.
    /// </summary>
    public IEnumerator loadQuad_n2_n2(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // x = -2 and z = -2 both halve exactly to -1, which gives the suffix 0_0.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_-1_0_0", true, true));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/9", moveDeltaX, moveDeltaZ, quadList, "A7_III_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/10", moveDeltaX, moveDeltaZ, quadList, "A7_III_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/11", moveDeltaX, moveDeltaZ, quadList, "A7_III_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/12", moveDeltaX, moveDeltaZ, quadList, "A7_III_go3", false, false));
        // Each three-part group of names is followed by a separate entry whose name ends in _COLL.
        // It is loaded as its own step with false flags, the same as its neighbours.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/13", moveDeltaX, moveDeltaZ, quadList, "A7_III_go3_COLL", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/14", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/15", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/16", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/17", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/18", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go3_COLL", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/19", moveDeltaX, moveDeltaZ, quadList, "A7_V_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/20", moveDeltaX, moveDeltaZ, quadList, "A7_V_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/21", moveDeltaX, moveDeltaZ, quadList, "A7_V_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/22", moveDeltaX, moveDeltaZ, quadList, "A7_V_go3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/23", moveDeltaX, moveDeltaZ, quadList, "A7_V_go3_COLL", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_-2_2_1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_-2_4_1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_-2_4_2", false, false));
        // As the last load, it finishes before the flag is raised and before (-2,-2) is reported
        // complete.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_-2/27", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, -2);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-2,0) from 2 entries numbered 7 and 8.
    /// </summary>
    public IEnumerator loadQuad_n2_0(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // (-2,0) halves to (-1,0) with no remainder, giving quad_-1_0_0_0.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_0/7", moveDeltaX, moveDeltaZ, quadList, "quad_-1_0_0_0", true, true));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_0/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 0);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-2,1) from 2 entries numbered 7 and 8.
    /// </summary>
    public IEnumerator loadQuad_n2_1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // z = 1 halves to 0 with remainder 1, so this quad pairs with (-2,0) above and differs
        // only in the final digit, 0_1.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_1/7", moveDeltaX, moveDeltaZ, quadList, "quad_-1_0_0_1", true, true));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 1);
        yield return true;
        yield break;
    }

    /// <summary>
    /// Loads quad (-2,10) from 27 entries numbered 15 to 41, the highest start number among the
    /// shown quads.
    /// </summary>
    public IEnumerator loadQuad_n2_10(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // (-2,10) halves to (-1,5) with no remainder, giving quad_-1_5_0_0.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/15", moveDeltaX, moveDeltaZ, quadList, "quad_-1_5_0_0", true, true));
        // Here "DontSplit" is the second load. The position of this name within the sequence
        // differs from quad to quad.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/16", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/17", moveDeltaX, moveDeltaZ, quadList, "A7South_III_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/18", moveDeltaX, moveDeltaZ, quadList, "A7South_III_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/19", moveDeltaX, moveDeltaZ, quadList, "A7South_III_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/20", moveDeltaX, moveDeltaZ, quadList, "A7South_III_go3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/21", moveDeltaX, moveDeltaZ, quadList, "A7South_I_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/22", moveDeltaX, moveDeltaZ, quadList, "A7South_I_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/23", moveDeltaX, moveDeltaZ, quadList, "A7South_I_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/24", moveDeltaX, moveDeltaZ, quadList, "A7South_I_go3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/25", moveDeltaX, moveDeltaZ, quadList, "A7South_II_go0", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/26", moveDeltaX, moveDeltaZ, quadList, "A7South_II_go1", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/27", moveDeltaX, moveDeltaZ, quadList, "A7South_II_go2", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/28", moveDeltaX, moveDeltaZ, quadList, "A7South_II_go3", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/29", moveDeltaX, moveDeltaZ, quadList, "A7South_I_go3_COLL", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/30", moveDeltaX, moveDeltaZ, quadList, "A7South_II_go3_COLL", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/31", moveDeltaX, moveDeltaZ, quadList, "A7South_III_go3_COLL", false, false));
        // Several entries in this quad pass the same name ("LOD" three times, "Default" three
        // times, "lay_Roadobjects" four times). Each is still a separate bundle path and is loaded
        // as its own step.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/32", moveDeltaX, moveDeltaZ, quadList, "LOD", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/33", moveDeltaX, moveDeltaZ, quadList, "Default", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/34", moveDeltaX, moveDeltaZ, quadList, "LOD", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/35", moveDeltaX, moveDeltaZ, quadList, "Default", false, false));
        // These four entries share one name and run back to back. Each still waits for the one
        // before it to finish.
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/36", moveDeltaX, moveDeltaZ, quadList, "lay_Roadobjects", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/37", moveDeltaX, moveDeltaZ, quadList, "lay_Roadobjects", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/38", moveDeltaX, moveDeltaZ, quadList, "lay_Roadobjects", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/39", moveDeltaX, moveDeltaZ, quadList, "lay_Roadobjects", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/40", moveDeltaX, moveDeltaZ, quadList, "LOD", false, false));
        yield return base.StartCoroutine(this.loadAsset("quad_-2_10/41", moveDeltaX, moveDeltaZ, quadList, "Default", false, false));
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Fired only after entry 41 has finished, so this quad's completion callback comes after
        // its longest load sequence has ended.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 10);
        yield return true;
        yield break;
    }
}
