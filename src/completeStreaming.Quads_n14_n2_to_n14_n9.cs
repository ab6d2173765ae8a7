/*
 * Loads the world quads of grid column -14 (rows -2, -3 and -5 to -9) as Unity coroutines, one
 * public method per quad, with "n" in a method name standing for the minus sign in the coordinates
 * it reports. Each method follows the same sequence: for the Center direction it clears the
 * handler's loadingComplete_Center flag, fetches the move deltas and the GameObject list for the
 * requested direction, empties that list, and runs loadAsset once per asset path, waiting for each
 * to finish before the next starts. It then raises the Center flag again and calls
 * execute_OnQuadCompletelyLoaded with the quad's coordinates. All shared state lives on
 * GameHelper.Base.script_StreamingHandler: the per-direction lists, the move deltas and the Center
 * flag. Because these are C# iterator methods, no line runs until the returned enumerator is
 * advanced, so callers must start them with StartCoroutine or yield on them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
using VacuumShaders.TerrainToMesh;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Coroutine for quad (-14, -2), the largest quad here with 81 loadAsset calls over paths
    /// quad_-14_-2/8 to quad_-14_-2/88. The cd argument selects which of the handler's move deltas
    /// and lists are used. The same quad can therefore be loaded into any direction slot by passing
    /// a different cd.
    /// </summary>
    public IEnumerator loadQuad_n14_n2(GameHelper.CardinalDirection cd)
    {
        // Only a Center load touches the shared flag. Loads for any other direction leave
        // loadingComplete_Center as it was, so a neighbour finishing never signals that the center
        // quad is ready.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Both deltas start at zero and are filled in by the handler through ref. Any value the
        // handler leaves unset stays zero, which means no offset is applied.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // Must run before any loadAsset call, because every call below receives these two values
        // by value. A change to the deltas made by the handler after this point would not reach
        // this quad's assets.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // The list comes from the handler and is not created here. Clearing it therefore also
        // empties the handler's own list for this direction, dropping references to whatever the
        // slot held before. No objects are destroyed here.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The first entry is the only one in each method called with both flags true. Each yield
        // return StartCoroutine suspends this coroutine until loadAsset has fully finished, so
        // this asset is always complete before any later entry begins.
        yield return StartCoroutine(loadAsset("quad_-14_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-1_0_0", true, true));
        // The remaining entries all pass false, false and run strictly in listed order. Each path
        // number is one higher than the previous, so the sequence 8, 9, 10 and so on up to 88 maps
        // one-to-one to the second argument given with it. Inserting or removing an entry means
        // keeping path and name paired.
        yield return StartCoroutine(loadAsset("quad_-14_-2/9", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/10", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/11", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/12", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/13", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/14", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/15", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/16", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/17", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/18", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/19", moveDeltaX, moveDeltaZ, quadList, "A1EntrySouth_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/20", moveDeltaX, moveDeltaZ, quadList, "A1EntrySouth_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/21", moveDeltaX, moveDeltaZ, quadList, "A1EntrySouth_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/22", moveDeltaX, moveDeltaZ, quadList, "A1EntrySouth_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/23", moveDeltaX, moveDeltaZ, quadList, "A1EntrySouth_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/24", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/25", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/26", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/27", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/28", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/29", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/30", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/31", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/32", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/33", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/34", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/35", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/36", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/37", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/38", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/39", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectIII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/40", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectIII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/41", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectIII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/42", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectIII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/43", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectIII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/44", moveDeltaX, moveDeltaZ, quadList, "A44_Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/45", moveDeltaX, moveDeltaZ, quadList, "A44_Bridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/46", moveDeltaX, moveDeltaZ, quadList, "A44_Bridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/47", moveDeltaX, moveDeltaZ, quadList, "A44_Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/48", moveDeltaX, moveDeltaZ, quadList, "A44_Bridge_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/49", moveDeltaX, moveDeltaZ, quadList, "A44_BridgeGeo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/50", moveDeltaX, moveDeltaZ, quadList, "A44_BridgeGeo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/51", moveDeltaX, moveDeltaZ, quadList, "A44CenterI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/52", moveDeltaX, moveDeltaZ, quadList, "A44CenterI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/53", moveDeltaX, moveDeltaZ, quadList, "A44CenterI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/54", moveDeltaX, moveDeltaZ, quadList, "A44CenterI_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/55", moveDeltaX, moveDeltaZ, quadList, "A44CenterI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/56", moveDeltaX, moveDeltaZ, quadList, "A44EastConnect_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/57", moveDeltaX, moveDeltaZ, quadList, "A44EastConnect_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/58", moveDeltaX, moveDeltaZ, quadList, "A44EastConnect_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/59", moveDeltaX, moveDeltaZ, quadList, "A44EastConnect_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/60", moveDeltaX, moveDeltaZ, quadList, "A44EastConnect_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/61", moveDeltaX, moveDeltaZ, quadList, "A44EntryWest_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/62", moveDeltaX, moveDeltaZ, quadList, "A44EntryWest_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/63", moveDeltaX, moveDeltaZ, quadList, "A44EntryWest_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/64", moveDeltaX, moveDeltaZ, quadList, "A44EntryWest_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/65", moveDeltaX, moveDeltaZ, quadList, "A44EntryWest_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/66", moveDeltaX, moveDeltaZ, quadList, "A44West_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/67", moveDeltaX, moveDeltaZ, quadList, "A44West_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/68", moveDeltaX, moveDeltaZ, quadList, "A44West_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/69", moveDeltaX, moveDeltaZ, quadList, "A44West_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/70", moveDeltaX, moveDeltaZ, quadList, "A44West_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/71", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/72", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/73", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/74", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/75", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/76", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/77", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/78", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/79", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/80", moveDeltaX, moveDeltaZ, quadList, "A44WestConnect_III_go3_COLL", false, false));
        // This entry is loaded exactly like its neighbours. Its name is passed through unchanged,
        // and nothing in this method treats it differently.
        yield return StartCoroutine(loadAsset("quad_-14_-2/81", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The last seven entries use names that embed this quad's own coordinates (-14_-2) plus
        // two more indices. They are the final assets loaded before completion is reported.
        yield return StartCoroutine(loadAsset("quad_-14_-2/82", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-2_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/83", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-2_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/84", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-2_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/85", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-2_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/86", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-2_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/87", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-2_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-2/88", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-2_4_4", false, false));

        // Reached only after every loadAsset above has completed, since each was awaited in turn.
        // For a Center load, code polling loadingComplete_Center sees false for the whole
        // multi-frame span and true only from here on.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The coordinates are passed as literals and must match this method's quad, here -14 and
        // -2. A copy-and-paste mismatch would report the wrong quad as loaded.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, -2);

        // The final yield hands true back to the caller as the last value of the enumerator.
        // Enumeration ends on the next advance.
        yield return true;
    }

    /// <summary>
    /// Quad (-14, -3) has no assets. It still resolves the deltas and clears the direction's list,
    /// so the slot ends up empty instead of keeping the previous quad's objects.
    /// </summary>
    public IEnumerator loadQuad_n14_n3(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // With no yield before the final one, everything from the first line through the
        // completion call runs in a single step of the enumerator. A Center caller therefore never
        // sees loadingComplete_Center as false between frames for this quad.
        quadList.Clear();


        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        
        // Completion is still reported for an empty quad, so whatever listens for (-14, -3) runs
        // even though nothing was added.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, -3);

        yield return true;
    }

    /// <summary>
    /// Coroutine for quad (-14, -5). It makes eight sequential loads over paths 7 to 14, with the
    /// first path one lower than in the (-14, -2) method. Path numbering is fixed per quad and is
    /// not derived from any shared offset.
    /// </summary>
    public IEnumerator loadQuad_n14_n5(GameHelper.CardinalDirection cd)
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

        // As in every method here, the first asset is the one loaded with both flags true. It
        // finishes before the DontSplit entries start.
        yield return StartCoroutine(loadAsset("quad_-14_-5/7", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-3_0_1", true, true));
        // The names are suffixed (0), (1), (2) here, where (-14, -2) uses a bare DontSplit. The
        // string is passed exactly as written, so each must match its asset as given.
        yield return StartCoroutine(loadAsset("quad_-14_-5/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit (0)", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-5/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit (1)", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-5/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit (2)", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-5/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-5_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-5/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-5_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-5/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-5_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-5/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-5_4_4", false, false));

        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, -5);

        yield return true;
    }

    /// <summary>
    /// Coroutine for quad (-14, -6). It makes twenty-seven loads over paths 8 to 34 and follows the
    /// same flag, delta, list and completion sequence as the other methods.
    /// </summary>
    public IEnumerator loadQuad_n14_n6(GameHelper.CardinalDirection cd)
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

        // This is the first load, with both flags true. Its path number 8 matches the (-14, -2)
        // quad's start, not the 7 used by (-14, -5).
        yield return StartCoroutine(loadAsset("quad_-14_-6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-3_0_0", true, true));
        // Three groups of five entries follow, with suffixes _go0 to _go3 and _go3_COLL, matching
        // the pattern used in (-14, -2). They load one at a time in the order written.
        yield return StartCoroutine(loadAsset("quad_-14_-6/9", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/10", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/11", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/12", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/13", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/14", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/15", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/16", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/17", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/18", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/19", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/20", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/21", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/22", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/23", moveDeltaX, moveDeltaZ, quadList, "CountryfromCologne_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit (0)", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit (1)", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/26", moveDeltaX, moveDeltaZ, quadList, "DontSplit (2)", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-6/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-6_4_3", false, false));

        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, -6);

        yield return true;
    }

    /// <summary>
    /// Coroutine for quad (-14, -7). It makes only one load, at path 6, so the Center flag stays
    /// false for just as long as that single loadAsset call takes.
    /// </summary>
    public IEnumerator loadQuad_n14_n7(GameHelper.CardinalDirection cd)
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

        // This is the sole asset and uses both flags true. The completion call below waits for it
        // because of the yield on StartCoroutine.
        yield return StartCoroutine(loadAsset("quad_-14_-7/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-4_0_1", true, true));

        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, -7);

        yield return true;
    }

    /// <summary>
    /// Coroutine for quad (-14, -8). It has the same single-asset shape as (-14, -7), also starting
    /// at path 6, but with a different name argument.
    /// </summary>
    public IEnumerator loadQuad_n14_n8(GameHelper.CardinalDirection cd)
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

        yield return StartCoroutine(loadAsset("quad_-14_-8/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-4_0_0", true, true));

        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, -8);

        yield return true;
    }

    /// <summary>
    /// Coroutine for quad (-14, -9). It makes three sequential loads over paths 7 to 9.
    /// </summary>
    public IEnumerator loadQuad_n14_n9(GameHelper.CardinalDirection cd)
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

        // This is the first load, with both flags true, followed by one DontSplit entry and one
        // go_Quad entry that carries this quad's coordinates.
        yield return StartCoroutine(loadAsset("quad_-14_-9/7", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-5_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-14_-9/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_-9/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-9_4_1", false, false));

        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // This is called only after all three loads have finished, and it reports -14 and -9 to
        // match this method.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, -9);

        yield return true;
    }
}
