/*
 * Loads the contents of six quads, at coordinates -17 with -1, -10, -2, -3, -4 and -5, each
 * through its own coroutine on this MonoBehaviour. Each loader takes a direction and uses it to
 * get a move delta and a GameObject list from the shared streaming handler. It empties that list,
 * then awaits a fixed sequence of loadAsset coroutines, one per numbered asset path, passing the
 * same delta and list to each. The first call in every loader passes true for both trailing flags
 * and every later call passes false. When the load finishes, the handler's centre flag is set
 * (Center loads only) and execute_OnQuadCompletelyLoaded is told the quad's coordinates.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class completeStreaming : MonoBehaviour
{
    /** 
 * Lädt das Quad-17- -1 (CD: Center)
 */
    public IEnumerator loadQuad_n17_n1(GameHelper.CardinalDirection cd)
    {
// Only a Center load touches loadingComplete_Center. The flag is cleared before any await,
// so for the whole time this coroutine spends yielding, the centre tile reads as not ready.
if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // C# only accepts a variable as a ref argument once it is definitely assigned, so both
        // deltas start at 0. If getMoveDeltaAtQuadLoading leaves one unwritten for a direction,
        // that axis is loaded with a delta of 0.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The handler chooses the deltas from cd. They are read once, before the first yield.
        // Because they are ints, loadAsset receives copies, so every asset in this quad gets the
        // same offset even if the handler's state changes while the coroutine is waiting.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list comes from the handler for the same direction as the deltas. The same list
        // instance is handed to every loadAsset call below.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Anything already in the list for this direction is dropped before the first asset is
        // requested. As a result, the list only ever refers to what this run of the loader passes
        // along.
        quadList.Clear();

        //---------------------------- Quad -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-1/7", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-1_1_1", true, true));

        //---------------------------- Non-Quads -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Each yield return StartCoroutine waits until that loadAsset coroutine has finished
        // before the next line runs. Assets therefore load strictly one after another, in the
        // order written. All these non-quad entries pass false, false, unlike the first call,
        // which passes true, true.
        yield return StartCoroutine(loadAsset("quad_-17_-1/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-1/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_4_3", false, false));
        // This is the last of 18 loadAsset calls for this quad: asset paths /7 through /24, one
        // call per path number, the number rising by one each time.
        yield return StartCoroutine(loadAsset("quad_-17_-1/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-1_4_4", false, false));

// This point is reached only after every awaited loadAsset above has returned. Raising the flag
// here means a Center quad reads as ready only once its whole asset sequence has run. If the
// coroutine is stopped earlier, the flag stays false.
if(cd == GameHelper.CardinalDirection.Center)
        {
            // This is the counterpart of the false written at the start. Both writes are guarded
            // by the same Center check, so loads in other directions never touch this flag.
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The callback runs for every direction, not only Center. It receives the quad's own
        // coordinates as plain ints, here -17 and -1. Because it comes after the flag is set,
        // anything it triggers for a Center load already sees loadingComplete_Center as true.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-17, -1);

        // Unity treats a yielded plain value as a wait of one frame. The coroutine therefore ends
        // one frame after the completion callback, and a caller waiting on it with yield return
        // StartCoroutine resumes only then.
        yield return true;
    }

    /** 
 * Lädt das Quad-17- -10 (CD: Center)
 */
    public IEnumerator loadQuad_n17_n10(GameHelper.CardinalDirection cd)
    {
// This is the same start step as in the other tile loaders. It clears the centre flag only when
// the direction is Center.
if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // The setup here matches the other loaders: deltas start at 0 so they can be passed by
        // ref, then are filled for this direction.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The direction's list is fetched and then emptied before this quad's single asset is
        // loaded into the sequence.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        //---------------------------- Quad -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-10/6", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-5_1_0", true, true));

// This loader awaits only one loadAsset call, path /6, with both flags true. For a Center load,
// the flag is therefore false only for as long as that single asset takes.
if(cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The coordinates reported here are -17 and -10, matching the asset path prefix used
        // above.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-17, -10);

        // As in the other loaders, this final yield makes the coroutine end one frame after the
        // completion callback.
        yield return true;
    }

    /** 
 * Lädt das Quad-17- -2 (CD: Center)
 */
    public IEnumerator loadQuad_n17_n2(GameHelper.CardinalDirection cd)
    {
// The centre flag is cleared only when cd is Center, and this happens before any yield. No other
// direction changes it here.
if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas are filled by ref for this direction and then passed by value to every
        // loadAsset call in this quad.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // The direction's list is emptied before the first asset of quad -17, -2 is requested.
        quadList.Clear();

        //---------------------------- Quad -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-1_1_0", true, true));

        //---------------------------- Non-Quads -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-2/9", moveDeltaX, moveDeltaZ, quadList, "CountryBridge_I_go0", false, false));
        // These calls run strictly in sequence. Each loadAsset must finish before the next path
        // number is started.
        yield return StartCoroutine(loadAsset("quad_-17_-2/10", moveDeltaX, moveDeltaZ, quadList, "CountryBridge_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/11", moveDeltaX, moveDeltaZ, quadList, "CountryBridge_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/12", moveDeltaX, moveDeltaZ, quadList, "CountryBridge_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/13", moveDeltaX, moveDeltaZ, quadList, "CountryBridge_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/14", moveDeltaX, moveDeltaZ, quadList, "CountryBridge_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/15", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/16", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/17", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/18", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_I_go3", false, false));
        // Names ending in _COLL are loaded by their own calls with the same false, false flags as
        // their neighbours, so this loader gives them no separate handling.
        yield return StartCoroutine(loadAsset("quad_-17_-2/19", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/20", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/21", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/22", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/23", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/24", moveDeltaX, moveDeltaZ, quadList, "CountryBridgeSection_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/25", moveDeltaX, moveDeltaZ, quadList, "CountrytoDortmund_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/26", moveDeltaX, moveDeltaZ, quadList, "CountrytoDortmund_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/27", moveDeltaX, moveDeltaZ, quadList, "CountrytoDortmund_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/28", moveDeltaX, moveDeltaZ, quadList, "CountrytoDortmund_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/29", moveDeltaX, moveDeltaZ, quadList, "CountrytoDortmund_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/30", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/31", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/32", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/33", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/34", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/35", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/36", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/37", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/38", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/39", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/40", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/41", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/42", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/43", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/44", moveDeltaX, moveDeltaZ, quadList, "DecoCountry_IV_go3_COLL", false, false));
        // DontSplit is one more entry in the sequence, passed with false, false like the rest. It
        // appears in every loader in this document except the one for -17, -10.
        yield return StartCoroutine(loadAsset("quad_-17_-2/45", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-2_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-2/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-2_1_4", false, false));
        // This is the last of 41 calls for this quad: paths /8 through /48. For a Center load, the
        // flag stays false across all of them.
        yield return StartCoroutine(loadAsset("quad_-17_-2/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-2_2_4", false, false));

// Reached only after all 41 loads have completed. Only a Center load raises the flag again.
if(cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports -17 and -2 after the flag update, whatever direction this quad was loaded for.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-17, -2);

        // The coroutine ends one frame after the callback, so callers waiting on it resume a frame
        // later.
        yield return true;
    }

    /** 
 * Lädt das Quad-17- -3 (CD: Center)
 */
    public IEnumerator loadQuad_n17_n3(GameHelper.CardinalDirection cd)
    {
// The centre flag is cleared before the first yield; only Center loads change it.
if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The handler supplies the move delta for cd. It is fixed for the whole load of quad -17,
        // -3.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // Earlier contents of the direction's list are dropped before loading starts.
        quadList.Clear();

        //---------------------------- Quad -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-3/7", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-2_1_1", true, true));

        //---------------------------- Non-Quads -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-3/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-3_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-3_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-3_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-3_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-3_4_1", false, false));
        // This is the last of 8 calls here: paths /7 through /14, loaded one after another.
        yield return StartCoroutine(loadAsset("quad_-17_-3/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-3_4_2", false, false));

// The flag is raised only after the eighth load has returned, and only for Center.
if(cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports -17 and -3 to the handler once all assets have been requested and awaited.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-17, -3);

        // The final yield waits one more frame before the coroutine ends.
        yield return true;
    }

    /** 
 * Lädt das Quad-17- -4 (CD: Center)
 */
    public IEnumerator loadQuad_n17_n4(GameHelper.CardinalDirection cd)
    {
// For a Center load the flag goes false here, before any yield. Other directions leave it as it
// was.
if (cd == GameHelper.CardinalDirection.Center)
        {
            // From this write until the matching true below, a Center load of -17, -4 reads as not
            // ready.
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas come from the handler by ref for cd and stay fixed for every call that
        // follows.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list is looked up by the same direction as the deltas, so both describe the same
        // slot.
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied before this quad's first asset is requested.
        quadList.Clear();

        //---------------------------- Quad -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-4/8", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-2_1_0", true, true));

        //---------------------------- Non-Quads -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-4/9", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_-9_-2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-4/10", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_-9_-2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-4/11", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_-9_-2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-4/12", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_-9_-2_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-4/13", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_-9_-2_go3_COLL", false, false));
        // In this loader, DontSplit comes after the NorthEntry group rather than first among the
        // non-quad entries. The line order here is the load order.
        yield return StartCoroutine(loadAsset("quad_-17_-4/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-4/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-4_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-4/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-4_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-4/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-4_3_3", false, false));
        // This is the last of 11 calls: paths /8 through /18, each awaited in turn.
        yield return StartCoroutine(loadAsset("quad_-17_-4/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-4_3_4", false, false));

// All 11 loads have returned by this point. Only a Center load sets the flag back to true.
if(cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The handler is told that -17, -4 has finished. This happens after the flag update, for
        // every direction.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-17, -4);

        // As in the other loaders, Unity waits one frame on this value before the coroutine ends.
        yield return true;
    }

    /** 
 * Lädt das Quad-17- -5 (CD: Center)
 */
    public IEnumerator loadQuad_n17_n5(GameHelper.CardinalDirection cd)
    {
// The centre flag is cleared before the first yield; only Center loads change it.
if (cd == GameHelper.CardinalDirection.Center)
        {
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The move delta is read once for cd. All 45 calls below receive the same two values.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
        // The direction's list is cleared before the long asset sequence of this quad begins.
        quadList.Clear();

        //---------------------------- Quad -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-5/8", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-3_1_1", true, true));

        //---------------------------- Non-Quads -----------------------
        yield return StartCoroutine(loadAsset("quad_-17_-5/9", moveDeltaX, moveDeltaZ, quadList, "Fences_-17_-5_go3", false, false));
        // Every call in this group passes false, false. Only the first call above passes true,
        // true. Each call waits for the previous one to finish.
        yield return StartCoroutine(loadAsset("quad_-17_-5/10", moveDeltaX, moveDeltaZ, quadList, "A3Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/11", moveDeltaX, moveDeltaZ, quadList, "A3Bridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/12", moveDeltaX, moveDeltaZ, quadList, "A3Bridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/13", moveDeltaX, moveDeltaZ, quadList, "A3Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/14", moveDeltaX, moveDeltaZ, quadList, "A3Center_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/15", moveDeltaX, moveDeltaZ, quadList, "A3Center_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/16", moveDeltaX, moveDeltaZ, quadList, "A3Center_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/17", moveDeltaX, moveDeltaZ, quadList, "A3Center_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/18", moveDeltaX, moveDeltaZ, quadList, "A3Center_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/19", moveDeltaX, moveDeltaZ, quadList, "A3Center_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/20", moveDeltaX, moveDeltaZ, quadList, "A3Center_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/21", moveDeltaX, moveDeltaZ, quadList, "A3Center_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/22", moveDeltaX, moveDeltaZ, quadList, "A3Center_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/23", moveDeltaX, moveDeltaZ, quadList, "A3Center_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/24", moveDeltaX, moveDeltaZ, quadList, "A3Center_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/25", moveDeltaX, moveDeltaZ, quadList, "A3Center_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/26", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/27", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/28", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/29", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go3", false, false));
        // This group has three entries, go0 to go2, where most neighbouring groups have four. Each
        // entry is still one awaited call.
        yield return StartCoroutine(loadAsset("quad_-17_-5/30", moveDeltaX, moveDeltaZ, quadList, "R-N_Anschl_R11-22_SW4_center__go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/31", moveDeltaX, moveDeltaZ, quadList, "R-N_Anschl_R11-22_SW4_center__go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/32", moveDeltaX, moveDeltaZ, quadList, "R-N_Anschl_R11-22_SW4_center__go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/33", moveDeltaX, moveDeltaZ, quadList, "Road_to_LEV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/34", moveDeltaX, moveDeltaZ, quadList, "Road_to_LEV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/35", moveDeltaX, moveDeltaZ, quadList, "Road_to_LEV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/36", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/37", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/38", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/39", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/40", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Decals is loaded as one more sequential entry, after DontSplit and before the go_Quad
        // entries.
        yield return StartCoroutine(loadAsset("quad_-17_-5/41", moveDeltaX, moveDeltaZ, quadList, "Decals", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-17_-5/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_3_2", false, false));
        // This is the last of 45 calls: paths /8 through /52. It is the longest sequence in this
        // document, so a Center load of this quad keeps the flag false the longest.
        yield return StartCoroutine(loadAsset("quad_-17_-5/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-17_-5_4_1", false, false));

// Reached only after all 45 loads have completed. The flag changes only for a Center load.
if(cd == GameHelper.CardinalDirection.Center)
        {
            // Restores the centre flag that was cleared at the start of this coroutine.
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports -17 and -5 to the handler after the flag update, for any direction.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-17, -5);

        // The coroutine finishes one frame after the callback, so anything awaiting it resumes a
        // frame later.
        yield return true;
    }

}
