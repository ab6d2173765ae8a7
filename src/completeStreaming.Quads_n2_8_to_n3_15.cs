/*
 * Loads the contents of ten map quads as Unity coroutines, one method per quad: (-2, 8), (-2, 9),
 * (-3, -1), (-3, -2) and (-3, 10) through (-3, 15). Each method takes a CardinalDirection and asks
 * the shared streaming handler for two position offsets and a list for that direction. It empties
 * the list, then runs loadAsset once per asset path in a fixed order, waiting for each call to
 * finish before starting the next. Only the Center direction clears the handler's
 * loadingComplete_Center flag at the start and sets it at the end. Every method ends by reporting
 * its quad coordinates to execute_OnQuadCompletelyLoaded, and only its first loadAsset call passes
 * true for both trailing flags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameHelper;



public partial class completeStreaming : MonoBehaviour
{

    /// <summary>
    /// Coroutine for quad (-2, 8). The n in the method name marks a minus sign, as the quad_-2_8
    /// path prefix and the coordinates reported at the end show. It runs twelve loads, asset
    /// indices 8 through 19.
    /// </summary>
    public IEnumerator loadQuad_n2_8(CardinalDirection cd)
    {
        // The Center flag is cleared before anything else, so code reading loadingComplete_Center
        // sees the center quad as unfinished for the whole load. Other directions leave the flag
        // as it was.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The offsets are read once, here. Each later loadAsset call in this method gets a copy of
        // these two ints, so they all use the same values even if the handler's offsets change
        // during the load.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied before any load starts. The same list object is then passed to every
        // loadAsset call below.
        quadList.Clear();


        // Using yield return on StartCoroutine makes this coroutine wait until the nested load
        // finishes, so assets load strictly one after another in index order. In every method of
        // this file, the first asset's name is the quad coordinates floor-halved plus the two
        // remainders. For (-2, 8) that gives -1 and 4 with remainders 0 and 0, hence
        // quad_-1_4_0_0.
        yield return StartCoroutine(loadAsset("quad_-2_8/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_4_0_0", true, true));

        yield return StartCoroutine(loadAsset("quad_-2_8/9", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_8_2_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_8_2_2", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_8_3_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_8_3_2", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_8_4_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/15", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/16", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/17", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/18", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_8/19", moveDeltaX, moveDeltaZ, quadList, "Fence_-2_8_go3", false, false));

        // This is reached only after all twelve loads have returned. If the coroutine is stopped
        // earlier, the flag stays false and the completion call below never runs.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports the quad's coordinates, not the direction, and runs for every direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 8);
        // Yielding a plain value gives the caller one more step before the enumerator ends. Unity
        // resumes such a yield on the next frame.
        yield return true;
    }

    /// <summary>
    /// Same sequence for quad (-2, 9), with twenty-two loads at indices 7 through 28. The starting
    /// index varies from quad to quad and is not computed from anything in the method.
    /// </summary>
    public IEnumerator loadQuad_n2_9(CardinalDirection cd)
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


        // (-2, 9) halves to -1 and 4 with remainders 0 and 1, which gives quad_-1_4_0_1.
        yield return StartCoroutine(loadAsset("quad_-2_9/7", moveDeltaX, moveDeltaZ, quadList, "quad_-1_4_0_1", true, true));

        yield return StartCoroutine(loadAsset("quad_-2_9/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_9_1_3", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_9_1_4", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_9_2_3", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_9_2_4", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_9_3_4", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/14", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/15", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/16", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/17", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/18", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_II_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/19", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_II_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/20", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_II_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/21", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_II_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/22", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_III_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/23", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_III_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/24", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_III_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/25", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_III_go3", false, false));

        // The three _COLL entries load at indices 26 to 28, after every go0 to go3 entry with the
        // same prefix. Moving them only changes their place in the strict load order.
        yield return StartCoroutine(loadAsset("quad_-2_9/26", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_go3_COLL", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/27", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_II_go3_COLL", false, false));

        yield return StartCoroutine(loadAsset("quad_-2_9/28", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_5_III_go3_COLL", false, false));

        // Only a Center load sets the flag back. A load for any other direction never marks the
        // center as complete.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 9);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, -1), with only two loads at indices 8 and 9. Both coordinates are negative, so
    /// both carry an n in the method name.
    /// </summary>
    public IEnumerator loadQuad_n3_n1(CardinalDirection cd)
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


        // Floor halving: -3 = 2·(-2)+1 and -1 = 2·(-1)+1, giving quad_-2_-1_1_1. C# integer
        // division truncates, so -3/2 and -1/2 would give -1 and 0 instead. Negative coordinates
        // therefore need flooring to match this name.
        yield return StartCoroutine(loadAsset("quad_-3_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-2_-1_1_1", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_-1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Negative coordinates are passed as they are.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, -1);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, -2), with two loads at indices 7 and 8.
    /// </summary>
    public IEnumerator loadQuad_n3_n2(CardinalDirection cd)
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


        // -2 = 2·(-1)+0, so the second remainder is 0 here, unlike quad (-3, -1), which gives
        // quad_-2_-1_1_0.
        yield return StartCoroutine(loadAsset("quad_-3_-2/7", moveDeltaX, moveDeltaZ, quadList, "quad_-2_-1_1_0", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_-2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, -2);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, 10), with two loads at indices 6 and 7.
    /// </summary>
    public IEnumerator loadQuad_n3_10(CardinalDirection cd)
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


        // 10 halves to 5 with remainder 0, and -3 gives -2 with remainder 1, hence quad_-2_5_1_0.
        yield return StartCoroutine(loadAsset("quad_-3_10/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_5_1_0", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_10/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // As in every method here, this call comes after the Center flag update. A handler
        // reacting to it for a Center load already sees loadingComplete_Center as true.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 10);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, 11), the longest load in this file, with twenty-four calls at indices 9 through
    /// 32.
    /// </summary>
    public IEnumerator loadQuad_n3_11(CardinalDirection cd)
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


        // 11 halves to 5 with remainder 1. This quad shares the quad_-2_5 prefix with quad (-3,
        // 10) and differs only in the last digit.
        yield return StartCoroutine(loadAsset("quad_-3_11/9", moveDeltaX, moveDeltaZ, quadList, "quad_-2_5_1_1", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_11/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_11_1_3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_11_2_3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_11_2_4", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_11_3_4", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_11_4_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_11_4_3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_11_4_4", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/18", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/19", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/20", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/21", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/22", moveDeltaX, moveDeltaZ, quadList, "A27_middle_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/23", moveDeltaX, moveDeltaZ, quadList, "A27_middle_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/24", moveDeltaX, moveDeltaZ, quadList, "A27_middle_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/25", moveDeltaX, moveDeltaZ, quadList, "A27_middle_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/26", moveDeltaX, moveDeltaZ, quadList, "A27_to_-2_6_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/27", moveDeltaX, moveDeltaZ, quadList, "A27_to_-2_6_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/28", moveDeltaX, moveDeltaZ, quadList, "A27_to_-2_6_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/29", moveDeltaX, moveDeltaZ, quadList, "A27_to_-2_6_go3", false, false));

        // The three _COLL entries come last, after every A27 go0 to go3 entry.
        yield return StartCoroutine(loadAsset("quad_-3_11/30", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go3_COLL", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/31", moveDeltaX, moveDeltaZ, quadList, "A27_middle_go3_COLL", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_11/32", moveDeltaX, moveDeltaZ, quadList, "A27_to_-2_6_go3_COLL", false, false));

        // The flag goes true only after all twenty-four nested loads have finished.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 11);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, 12), with twenty-three loads at indices 9 through 31. Here each _COLL entry
    /// follows directly after its go0 to go3 group instead of coming at the end, and DontSplit
    /// comes late, at index 25.
    /// </summary>
    public IEnumerator loadQuad_n3_12(CardinalDirection cd)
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


        // 12 halves to 6 with remainder 0, which gives quad_-2_6_1_0.
        yield return StartCoroutine(loadAsset("quad_-3_12/9", moveDeltaX, moveDeltaZ, quadList, "quad_-2_6_1_0", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_12/10", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/11", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/12", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/13", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/14", moveDeltaX, moveDeltaZ, quadList, "A27_from_-1_5_go3_COLL", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/15", moveDeltaX, moveDeltaZ, quadList, "A27_I_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/16", moveDeltaX, moveDeltaZ, quadList, "A27_I_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/17", moveDeltaX, moveDeltaZ, quadList, "A27_I_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/18", moveDeltaX, moveDeltaZ, quadList, "A27_I_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/19", moveDeltaX, moveDeltaZ, quadList, "A27_I_go3_COLL", false, false));

        // The R11Country group has only go0 to go2 and no _COLL entry. The Autobahnbrücke group
        // that follows loads only go0 and go3.
        yield return StartCoroutine(loadAsset("quad_-3_12/20", moveDeltaX, moveDeltaZ, quadList, "R11Country_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/21", moveDeltaX, moveDeltaZ, quadList, "R11Country_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/22", moveDeltaX, moveDeltaZ, quadList, "R11Country_go2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/23", moveDeltaX, moveDeltaZ, quadList, "Autobahnbrücke_go0", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/24", moveDeltaX, moveDeltaZ, quadList, "Autobahnbrücke_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_12_1_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_12_1_2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_12_1_3", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_12_2_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_12_3_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_12/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_12_4_2", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-3, 12) after all twenty-three loads, for any direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 12);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, 13), with two loads at indices 6 and 7. It is the only two-load quad here without
    /// a DontSplit entry.
    /// </summary>
    public IEnumerator loadQuad_n3_13(CardinalDirection cd)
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


        // 13 halves to 6 with remainder 1, which gives quad_-2_6_1_1, the same prefix as quad (-3,
        // 12).
        yield return StartCoroutine(loadAsset("quad_-3_13/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_6_1_1", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_13/7", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-3, 13) once both loads have returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 13);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, 14), with three loads at indices 6 to 8 and no DontSplit entry.
    /// </summary>
    public IEnumerator loadQuad_n3_14(CardinalDirection cd)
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


        // 14 halves to 7 with remainder 0, which gives quad_-2_7_1_0.
        yield return StartCoroutine(loadAsset("quad_-3_14/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_7_1_0", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_14/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_14_1_4", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_14/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_14_2_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 14);
        yield return true;
    }

    /// <summary>
    /// Quad (-3, 15), with six loads at indices 6 through 11.
    /// </summary>
    public IEnumerator loadQuad_n3_15(CardinalDirection cd)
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


        // 15 halves to 7 with remainder 1, so this quad and quad (-3, 14) share the quad_-2_7
        // prefix.
        yield return StartCoroutine(loadAsset("quad_-3_15/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_7_1_1", true, true));

        yield return StartCoroutine(loadAsset("quad_-3_15/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_15/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_15_1_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_15/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_15_1_2", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_15/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_15_2_1", false, false));

        yield return StartCoroutine(loadAsset("quad_-3_15/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_15_2_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The last coordinates reported in this file. Like the others, the call runs after the
        // flag is set, so a Center load is marked complete before the handler is told.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 15);
        yield return true;
    }

}
