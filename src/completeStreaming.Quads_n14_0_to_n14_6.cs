/*
 * Streams in the quads (-14, 0) through (-14, 6) as Unity coroutines, each started with the
 * cardinal direction the quad is being loaded for. Each method asks the shared streaming handler
 * for that direction's position offsets and list, empties the list, then loads a fixed series of
 * assets one after another through loadAsset, passing the same offsets and list to every call.
 * When the direction is Center, the handler's loadingComplete_Center flag is held false for the
 * whole series and set true only at the end. Each method finishes by reporting its quad
 * coordinates to the handler, and those coordinates match the method name and the asset path
 * prefix.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using UnityEngine;
using Debug = UnityEngine.Debug;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads quad (-14, 0), the longest series here with 39 assets on paths quad_-14_0/8 through
    /// /46. Calling it only builds the enumerator. Nothing in the body runs until the enumerator is
    /// stepped, for example through StartCoroutine.
    /// </summary>
    public IEnumerator loadQuad_n14_0(GameHelper.CardinalDirection cd)
    {
        // Only a Center load touches the completion flag, and loads for other directions leave it
        // as it was. Setting it false before the first yield means the flag reads false from the
        // start of this load until the last asset has returned.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Both offsets start at 0 because ref arguments must be definitely assigned before the
        // call. If the handler leaves them unchanged for this direction, every asset below is
        // loaded with a zero offset.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The offsets are read once here and passed by value to every loadAsset call below. As a
        // result, all assets of the quad get the same offsets even if the handler's values change
        // while the series runs.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list is looked up by direction and emptied before the first asset. Anything it held
        // from an earlier load is gone before loading starts, and this one list object is then
        // shared by every call below.
        var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Yielding on StartCoroutine suspends this coroutine until the nested loadAsset coroutine
        // has finished, so assets load strictly one at a time in the listed order. Only this first
        // entry passes true for both flags; every later entry in each method passes false, false.
        yield return StartCoroutine(loadAsset("quad_-14_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_0_0_0", true, true));
        // Each group of entries shares a name prefix and runs go0 to go3, followed by a _COLL
        // entry. The path number rises by one per entry with no gaps.
        yield return StartCoroutine(loadAsset("quad_-14_0/9", moveDeltaX, moveDeltaZ, quadList, "A2Westto-8_0_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/10", moveDeltaX, moveDeltaZ, quadList, "A2Westto-8_0_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/11", moveDeltaX, moveDeltaZ, quadList, "A2Westto-8_0_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/12", moveDeltaX, moveDeltaZ, quadList, "A2Westto-8_0_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/13", moveDeltaX, moveDeltaZ, quadList, "A2Westto-8_0_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/14", moveDeltaX, moveDeltaZ, quadList, "A1SouthA2West_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/15", moveDeltaX, moveDeltaZ, quadList, "A1SouthA2West_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/16", moveDeltaX, moveDeltaZ, quadList, "A1SouthA2West_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/17", moveDeltaX, moveDeltaZ, quadList, "A1SouthA2West_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/18", moveDeltaX, moveDeltaZ, quadList, "A1SouthA2West_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/19", moveDeltaX, moveDeltaZ, quadList, "A2Center_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/20", moveDeltaX, moveDeltaZ, quadList, "A2Center_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/21", moveDeltaX, moveDeltaZ, quadList, "A2Center_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/22", moveDeltaX, moveDeltaZ, quadList, "A2Center_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/23", moveDeltaX, moveDeltaZ, quadList, "A2Center_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/24", moveDeltaX, moveDeltaZ, quadList, "A2EastConnect_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/25", moveDeltaX, moveDeltaZ, quadList, "A2EastConnect_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/26", moveDeltaX, moveDeltaZ, quadList, "A2EastConnect_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/27", moveDeltaX, moveDeltaZ, quadList, "A2EastConnect_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/28", moveDeltaX, moveDeltaZ, quadList, "A2EastConnect_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/29", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/30", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/31", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/32", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/33", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3_COLL", false, false));
        // From DontSplit onward, the names take the go_Quad_-14_0_a_b form, whose first two
        // numbers repeat this quad's coordinates.
        yield return StartCoroutine(loadAsset("quad_-14_0/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_0/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_0_4_4", false, false));

        // This line is reached only after all 39 loads have returned. If the coroutine is stopped
        // partway, a Center load leaves the flag false and the completion call below is never
        // made.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Called for every direction, after the flag is set, so anything this call reads during a
        // Center load sees loadingComplete_Center already true. The two arguments must match the
        // quad this method loads, or the handler is told a different quad is complete.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, 0);

        // One last non-null yield comes after the completion call, so an outer coroutine that
        // yields on this one resumes a step after the handler has been notified.
        yield return true;
    }

    /// <summary>
    /// Loads quad (-14, 1) with the same steps as (-14, 0), but only seven assets, on paths
    /// quad_-14_1/8 to /14.
    /// </summary>
    public IEnumerator loadQuad_n14_1(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The true, true entry comes first here too, so it finishes before any other asset of this
        // quad starts.
        yield return StartCoroutine(loadAsset("quad_-14_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_0_0_1", true, true));
        // Here DontSplit directly follows the first entry, and every remaining entry uses the
        // go_Quad_-14_1_a_b form.
        yield return StartCoroutine(loadAsset("quad_-14_1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_1_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_1_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_1_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_1_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_1/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_1_4_3", false, false));

        // The flag flips only after the seventh load has returned, so for a Center load it stays
        // false through all seven.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // These coordinates match the method suffix n14_1 and the path prefix quad_-14_1.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, 1);

        yield return true;
    }

    /// <summary>
    /// Loads quad (-14, 2): 26 assets on paths quad_-14_2/8 to /33. Unlike the other quads here,
    /// DontSplit is its last entry and it has no go_Quad_ entries.
    /// </summary>
    public IEnumerator loadQuad_n14_2(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_-14_2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_1_0_0", true, true));
        // AQUAS Waterplane and Channel are single entries, with no go0 to go3 group around them.
        yield return StartCoroutine(loadAsset("quad_-14_2/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/10", moveDeltaX, moveDeltaZ, quadList, "Channel", false, false));
        // ChannelBridgeGeo has only go0 and go3 entries, while ChannelBridge further down has the
        // full go0 to go3 run plus _COLL.
        yield return StartCoroutine(loadAsset("quad_-14_2/11", moveDeltaX, moveDeltaZ, quadList, "ChannelBridgeGeo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/12", moveDeltaX, moveDeltaZ, quadList, "ChannelBridgeGeo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/13", moveDeltaX, moveDeltaZ, quadList, "A1_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/14", moveDeltaX, moveDeltaZ, quadList, "A1_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/15", moveDeltaX, moveDeltaZ, quadList, "A1_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/16", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/17", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/18", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/19", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/20", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/21", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/22", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3_COLL", false, false));
        // The A1_V names passed here are also passed in quad (-14, 4). Names repeat across quads,
        // while the paths differ by their quad prefix.
        yield return StartCoroutine(loadAsset("quad_-14_2/23", moveDeltaX, moveDeltaZ, quadList, "A1_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/24", moveDeltaX, moveDeltaZ, quadList, "A1_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/25", moveDeltaX, moveDeltaZ, quadList, "A1_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/26", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/27", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/28", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/29", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/30", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/31", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_2/32", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go3_COLL", false, false));
        // The path numbers end at 33 here, one past the ChannelBridge _COLL entry at 32.
        yield return StartCoroutine(loadAsset("quad_-14_2/33", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reported only after all 26 loads, with coordinates matching quad_-14_2.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, 2);

        yield return true;
    }

    /// <summary>
    /// Loads quad (-14, 3): 28 assets on paths quad_-14_3/8 to /35, in the same order of steps as
    /// its neighbours.
    /// </summary>
    public IEnumerator loadQuad_n14_3(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_-14_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_1_0_1", true, true));
        // The A1_I and A1_II groups follow the go0 to go3 plus _COLL pattern.
        yield return StartCoroutine(loadAsset("quad_-14_3/9", moveDeltaX, moveDeltaZ, quadList, "A1_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/10", moveDeltaX, moveDeltaZ, quadList, "A1_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/11", moveDeltaX, moveDeltaZ, quadList, "A1_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/12", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/13", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/14", moveDeltaX, moveDeltaZ, quadList, "A1_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/15", moveDeltaX, moveDeltaZ, quadList, "A1_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/16", moveDeltaX, moveDeltaZ, quadList, "A1_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/17", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/18", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3_COLL", false, false));
        // The DecoBridgeCenter and DecoBridgeNorth groups stop at go3 and have no _COLL entry.
        yield return StartCoroutine(loadAsset("quad_-14_3/19", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeCenter_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/20", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeCenter_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeCenter_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeCenter_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/23", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/24", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/25", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/26", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go3", false, false));
        // After DontSplit come eight go_Quad_-14_3_a_b entries, whose first pair of numbers
        // matches this quad.
        yield return StartCoroutine(loadAsset("quad_-14_3/27", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_3/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_3_4_4", false, false));

        // For a Center load, the flag stays false across all 28 sequential loads and turns true
        // only here.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // These coordinates match the method suffix n14_3 and the path prefix quad_-14_3.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, 3);

        yield return true;
    }

    /// <summary>
    /// Loads quad (-14, 4): 24 assets on paths quad_-14_4/8 to /31.
    /// </summary>
    public IEnumerator loadQuad_n14_4(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        yield return StartCoroutine(loadAsset("quad_-14_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_2_0_0", true, true));
        // DecoBridgeSouth, like the other DecoBridge groups, has go0 to go3 entries but no _COLL
        // entry.
        yield return StartCoroutine(loadAsset("quad_-14_4/9", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeSouth_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/10", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeSouth_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/11", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeSouth_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/12", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeSouth_go3", false, false));
        // Together with A1_V and A1_VI below, the A1_to_-7_1 group has the full go0 to go3 plus
        // _COLL run.
        yield return StartCoroutine(loadAsset("quad_-14_4/13", moveDeltaX, moveDeltaZ, quadList, "A1_to_-7_1_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/14", moveDeltaX, moveDeltaZ, quadList, "A1_to_-7_1_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/15", moveDeltaX, moveDeltaZ, quadList, "A1_to_-7_1_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/16", moveDeltaX, moveDeltaZ, quadList, "A1_to_-7_1_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/17", moveDeltaX, moveDeltaZ, quadList, "A1_to_-7_1_go3_COLL", false, false));
        // The same A1_V names are passed in quad (-14, 2), with paths under quad_-14_2 instead.
        yield return StartCoroutine(loadAsset("quad_-14_4/18", moveDeltaX, moveDeltaZ, quadList, "A1_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/19", moveDeltaX, moveDeltaZ, quadList, "A1_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/20", moveDeltaX, moveDeltaZ, quadList, "A1_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/21", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/22", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/23", moveDeltaX, moveDeltaZ, quadList, "A1_VI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/24", moveDeltaX, moveDeltaZ, quadList, "A1_VI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/25", moveDeltaX, moveDeltaZ, quadList, "A1_VI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/26", moveDeltaX, moveDeltaZ, quadList, "A1_VI_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/27", moveDeltaX, moveDeltaZ, quadList, "A1_VI_go3_COLL", false, false));
        // Only three go_Quad_ entries follow DontSplit here, each with a final number of 4.
        yield return StartCoroutine(loadAsset("quad_-14_4/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_4_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_4_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_4/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_4_3_4", false, false));

        // Reached only after the last of the 24 loads, at path /31, has returned.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The completion call uses the coordinates matching quad_-14_4.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, 4);

        yield return true;
    }

    /// <summary>
    /// Loads quad (-14, 5): ten assets on paths quad_-14_5/8 to /17.
    /// </summary>
    public IEnumerator loadQuad_n14_5(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // As in each method here, the first entry is the only one passing true, true.
        yield return StartCoroutine(loadAsset("quad_-14_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_2_0_1", true, true));
        // Apart from the first entry, this quad has only DontSplit and eight go_Quad_-14_5_a_b
        // entries, with no named groups.
        yield return StartCoroutine(loadAsset("quad_-14_5/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-14_5/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_5_3_1", false, false));

        // For a Center load, the flag turns true only after the tenth load has returned.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // These coordinates match the method suffix n14_5 and the path prefix quad_-14_5.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, 5);

        yield return true;
    }

    /// <summary>
    /// Loads quad (-14, 6) from a single asset. Its path is numbered 6, where every other quad here
    /// starts at 8.
    /// </summary>
    public IEnumerator loadQuad_n14_6(GameHelper.CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // This is the only load, so for a Center load the flag is false for just this one nested
        // coroutine. The list is still cleared first and passed in.
        yield return StartCoroutine(loadAsset("quad_-14_6/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_3_0_0", true, true));

        // This branch still runs after the single load so that a Center load ends with the flag
        // true, as in the other quads.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // These coordinates match the method suffix n14_6 and the path prefix quad_-14_6. They are
        // reported for every direction once the load has returned.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-14, 6);

        // The same final yield as in the other methods gives a waiting caller one more step before
        // this coroutine ends.
        yield return true;
    }
}
