/*
 * Streams five world quads in the column at X = -16 (Z = -7, -8, -9, 0 and 1) as Unity coroutines
 * on the shared partial class. Each loader gets a per-direction offset and a per-direction
 * GameObject list from Base.script_StreamingHandler. It empties that list, then runs loadAsset
 * once per asset path, waiting for each call to end before starting the next. For the Center
 * direction the handler's loadingComplete_Center flag is cleared before the first load and set
 * again only after the last one. Once every asset has been awaited, the handler receives the
 * quad's coordinates through execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;
public partial class completeStreaming : MonoBehaviour {


    /// <summary>
    /// Loads quad (-16, -7) into the slot chosen by cd through 31 sequential loadAsset calls, on
    /// paths "quad_-16_-7/8" up to "quad_-16_-7/38". The method is an iterator, so calling it alone
    /// only builds the enumerator; nothing is loaded until it is run with StartCoroutine or stepped
    /// by a caller.
    /// </summary>
    public IEnumerator loadQuad_n16_n7(CardinalDirection cd)
    {
        // StartCoroutine runs this body up to its first yield at once, so the flag is already
        // false when the caller's StartCoroutine returns. Only the Center slot touches the flag;
        // other directions leave it as it was.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = false; }

        // Both offsets start at zero and are filled through ref by the handler according to cd.
        // Whatever it writes is passed unchanged to every loadAsset call below, so all assets of
        // this quad get the same X and Z delta.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list belongs to the handler, so Clear empties the handler's own list for this
        // direction. The same reference is then handed to every loadAsset call.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Only this first asset passes true for both flags; every later call passes false, false.
        // Each yield return StartCoroutine waits until the nested loadAsset coroutine has ended,
        // so assets load strictly one after another in listed order. A load that never ends stalls
        // the rest of the quad.
        yield return StartCoroutine(loadAsset("quad_-16_-7/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-4_0_1", true, true));
        // The numeric suffix rises by one per call with no gaps, from 8 at the first call to 38 at
        // the last. Each call pairs one path with one name string as its fifth argument.
        yield return StartCoroutine(loadAsset("quad_-16_-7/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-7_4_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/19", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/20", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/21", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/22", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/23", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/24", moveDeltaX, moveDeltaZ, quadList, "A3_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/25", moveDeltaX, moveDeltaZ, quadList, "A3_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/26", moveDeltaX, moveDeltaZ, quadList, "A3_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/27", moveDeltaX, moveDeltaZ, quadList, "A3_V_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/28", moveDeltaX, moveDeltaZ, quadList, "A3_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/29", moveDeltaX, moveDeltaZ, quadList, "A3_VI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/30", moveDeltaX, moveDeltaZ, quadList, "A3_VI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/31", moveDeltaX, moveDeltaZ, quadList, "A3_VI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/32", moveDeltaX, moveDeltaZ, quadList, "A3_VI_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/33", moveDeltaX, moveDeltaZ, quadList, "A3_VI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/34", moveDeltaX, moveDeltaZ, quadList, "A3_VII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/35", moveDeltaX, moveDeltaZ, quadList, "A3_VII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/36", moveDeltaX, moveDeltaZ, quadList, "A3_VII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/37", moveDeltaX, moveDeltaZ, quadList, "A3_VII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-7/38", moveDeltaX, moveDeltaZ, quadList, "A3_VII_go3_COLL", false, false));

        // Reached only after all 31 loads have finished. If this coroutine is stopped earlier, the
        // Center flag stays false and the callback below never runs.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = true; }
        // The coordinates are written out here and must match the folder used in the asset paths
        // above, (-16, -7) for this method.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-16, -7);
        // Comes after the callback, so a caller waiting on this coroutine with yield return
        // StartCoroutine resumes only once the handler has been notified.
        yield return true;
    }


    /// <summary>
    /// Loads quad (-16, -8) with the same steps as the (-16, -7) loader, through 33 sequential
    /// calls on paths "quad_-16_-8/8" to "quad_-16_-8/40".
    /// </summary>
    public IEnumerator loadQuad_n16_n8(CardinalDirection cd)
    {
        // Cleared before any yield, and only for Center; it is set true again only after the last
        // of the 33 loads.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = false; }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The offsets depend only on cd, and this method reads them once. Every asset below
        // therefore shares the delta the handler reports at this moment, even if the handler's
        // state changes while the loads run.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptied before the first load so the list holds only what this quad's calls add to it.
        quadList.Clear();
        // The first entry is the only one with both flags true, and its name string differs from
        // the one used by the (-16, -7) loader.
        yield return StartCoroutine(loadAsset("quad_-16_-8/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-4_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-16_-8/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_-8_4_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/19", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeDambroich_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/20", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeDambroich_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/21", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeDambroich_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/22", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeDambroich_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/23", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeDambroich_go3_COLL", false, false));
        // This group lists only go0 and go3, while the groups around it list go0 to go3 plus a
        // _COLL entry. Entries are loaded exactly as written.
        yield return StartCoroutine(loadAsset("quad_-16_-8/24", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeDambroichGeo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/25", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeDambroichGeo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/26", moveDeltaX, moveDeltaZ, quadList, "A3_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/27", moveDeltaX, moveDeltaZ, quadList, "A3_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/28", moveDeltaX, moveDeltaZ, quadList, "A3_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/29", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/30", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/31", moveDeltaX, moveDeltaZ, quadList, "A3_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/32", moveDeltaX, moveDeltaZ, quadList, "A3_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/33", moveDeltaX, moveDeltaZ, quadList, "A3_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/34", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/35", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/36", moveDeltaX, moveDeltaZ, quadList, "A3_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/37", moveDeltaX, moveDeltaZ, quadList, "A3_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/38", moveDeltaX, moveDeltaZ, quadList, "A3_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/39", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-8/40", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3_COLL", false, false));

        // Runs only when every awaited load before it has ended, so for Center a true flag means
        // all 33 calls have returned.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = true; }
        // Notifies the handler with (-16, -8); the pair must stay in step with the "quad_-16_-8"
        // folder in the paths above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-16, -8);
        // The final yield follows the notification, so code waiting on this coroutine sees the
        // handler already informed.
        yield return true;
    }


    /// <summary>
    /// Loads quad (-16, -9), the shortest of the multi-asset loaders here: seven sequential calls
    /// on paths "quad_-16_-9/8" to "quad_-16_-9/14".
    /// </summary>
    public IEnumerator loadQuad_n16_n9(CardinalDirection cd)
    {
        // For Center, the flag reads false for the whole time these seven loads are in progress.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = false; }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The handler fills both offsets through ref based on cd, and the same pair is reused for
        // all seven calls.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing here means anything in this direction's list from an earlier load is gone
        // before the new assets are handed the list.
        quadList.Clear();
        // As in the other loaders, the first path is the one call with true, true, and it is
        // awaited before the rest start.
        yield return StartCoroutine(loadAsset("quad_-16_-9/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-5_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-16_-9/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // After the first two entries come a single group of four numbered names and one _COLL
        // name, in that order.
        yield return StartCoroutine(loadAsset("quad_-16_-9/10", moveDeltaX, moveDeltaZ, quadList, "A3_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-9/11", moveDeltaX, moveDeltaZ, quadList, "A3_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-9/12", moveDeltaX, moveDeltaZ, quadList, "A3_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-9/13", moveDeltaX, moveDeltaZ, quadList, "A3_V_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_-9/14", moveDeltaX, moveDeltaZ, quadList, "A3_V_go3_COLL", false, false));

        // Reached after the seventh load ends; stopping the coroutine sooner leaves the Center
        // flag false.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = true; }
        // Passes (-16, -9), matching the folder used in this method's paths.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-16, -9);
        // Ends the coroutine after the handler has been told the quad is loaded.
        yield return true;
    }


    /// <summary>
    /// Loads quad (-16, 0), the largest loader in this set, with 77 sequential calls on paths
    /// "quad_-16_0/8" to "quad_-16_0/84". At one awaited call each, this quad takes the longest
    /// time before its completion callback runs.
    /// </summary>
    public IEnumerator loadQuad_n16_0(CardinalDirection cd)
    {
        // Set false for Center before the first yield. With 77 awaited loads following, this flag
        // stays false longer here than in the other loaders.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = false; }
        
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
		// Fills moveDeltaX and moveDeltaZ through ref for the given direction; both start at zero
		// before the call.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The direction's list is emptied once, before all 77 loads, and never cleared between
        // them.
        quadList.Clear();
        // Only this first call passes true, true; all 76 later calls pass false, false.
        yield return StartCoroutine(loadAsset("quad_-16_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_0_0_0", true, true));
        // Here the named groups start at the second path. The "DontSplit" entry, which comes
        // second in the other loaders, appears much later in this list.
        yield return StartCoroutine(loadAsset("quad_-16_0/9", moveDeltaX, moveDeltaZ, quadList, "A2_West2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/10", moveDeltaX, moveDeltaZ, quadList, "A2_West2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/11", moveDeltaX, moveDeltaZ, quadList, "A2_West2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/12", moveDeltaX, moveDeltaZ, quadList, "A2_West2_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/13", moveDeltaX, moveDeltaZ, quadList, "A2_West2_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/14", moveDeltaX, moveDeltaZ, quadList, "DOMENGtoNordwest_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/15", moveDeltaX, moveDeltaZ, quadList, "DOMENGtoNordwest_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/16", moveDeltaX, moveDeltaZ, quadList, "DOMENGtoNordwest_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/17", moveDeltaX, moveDeltaZ, quadList, "DOMENGtoNordwest_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/18", moveDeltaX, moveDeltaZ, quadList, "DOMENGtoNordwest_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/19", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeWest_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/20", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeWest_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeWest_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeWest_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/23", moveDeltaX, moveDeltaZ, quadList, "NordwesttoDOMENG_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/24", moveDeltaX, moveDeltaZ, quadList, "NordwesttoDOMENG_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/25", moveDeltaX, moveDeltaZ, quadList, "NordwesttoDOMENG_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/26", moveDeltaX, moveDeltaZ, quadList, "NordwesttoDOMENG_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/27", moveDeltaX, moveDeltaZ, quadList, "NordwesttoDOMENG_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/28", moveDeltaX, moveDeltaZ, quadList, "A2Cross-Center_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/29", moveDeltaX, moveDeltaZ, quadList, "A2Cross-Center_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/30", moveDeltaX, moveDeltaZ, quadList, "A2Cross-Center_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/31", moveDeltaX, moveDeltaZ, quadList, "A2Cross-Center_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/32", moveDeltaX, moveDeltaZ, quadList, "A2Cross-Center_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/33", moveDeltaX, moveDeltaZ, quadList, "A2East_to_A45South_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/34", moveDeltaX, moveDeltaZ, quadList, "A2East_to_A45South_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/35", moveDeltaX, moveDeltaZ, quadList, "A2East_to_A45South_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/36", moveDeltaX, moveDeltaZ, quadList, "A2East_to_A45South_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/37", moveDeltaX, moveDeltaZ, quadList, "A2East_to_A45South_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/38", moveDeltaX, moveDeltaZ, quadList, "A2West_to_A45South_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/39", moveDeltaX, moveDeltaZ, quadList, "A2West_to_A45South_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/40", moveDeltaX, moveDeltaZ, quadList, "A2West_to_A45South_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/41", moveDeltaX, moveDeltaZ, quadList, "A2West_to_A45South_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/42", moveDeltaX, moveDeltaZ, quadList, "A2West_to_A45South_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/43", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2East_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/44", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2East_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/45", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2East_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/46", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2East_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/47", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2East_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/48", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2West_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/49", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2West_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/50", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2West_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/51", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2West_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/52", moveDeltaX, moveDeltaZ, quadList, "A45North_to_A2West_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/53", moveDeltaX, moveDeltaZ, quadList, "EastConnect_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/54", moveDeltaX, moveDeltaZ, quadList, "EastConnect_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/55", moveDeltaX, moveDeltaZ, quadList, "EastConnect_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/56", moveDeltaX, moveDeltaZ, quadList, "EastConnect_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/57", moveDeltaX, moveDeltaZ, quadList, "EastConnect_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/58", moveDeltaX, moveDeltaZ, quadList, "WestConnect_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/59", moveDeltaX, moveDeltaZ, quadList, "WestConnect_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/60", moveDeltaX, moveDeltaZ, quadList, "WestConnect_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/61", moveDeltaX, moveDeltaZ, quadList, "WestConnect_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/62", moveDeltaX, moveDeltaZ, quadList, "WestConnect_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/63", moveDeltaX, moveDeltaZ, quadList, "BridgesNordwest_go0", false, false));
        // Like the ...Geo group in the (-16, -8) loader, this group lists only go0 and go3.
        yield return StartCoroutine(loadAsset("quad_-16_0/64", moveDeltaX, moveDeltaZ, quadList, "BridgesNordwest_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/65", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/66", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/67", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/68", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/69", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/70", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        // In this quad "DontSplit" is at suffix 71, after all the named groups and one more entry,
        // rather than at suffix 9.
        yield return StartCoroutine(loadAsset("quad_-16_0/71", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The go_Quad_-16_0 entries fill the remaining suffixes 72 to 84. These are the last 13
        // loads before completion.
        yield return StartCoroutine(loadAsset("quad_-16_0/72", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/73", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/74", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/75", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/76", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/77", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/78", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/79", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/80", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/81", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/82", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/83", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-16_0/84", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-16_0_4_4", false, false));

        // Set only after suffix 84 has finished loading, so for Center a true value means the
        // whole list above has been awaited.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = true; }        
		// Notifies the handler with (-16, 0), the pair matching the "quad_-16_0" folder above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-16, 0);
        // The last yield happens after the callback, so anything awaiting this coroutine resumes
        // with the handler already notified.
        yield return true;
    }


    /// <summary>
    /// Loads quad (-16, 1) with just two sequential calls. Its paths start at suffix 7 instead of
    /// 8: "quad_-16_1/7" and "quad_-16_1/8".
    /// </summary>
    public IEnumerator loadQuad_n16_1(CardinalDirection cd)
    {
        // Even for this two-call quad, the Center flag is cleared before any load starts and
        // restored only at the end.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = false; }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The offsets are fetched for cd exactly as in the other loaders and passed to both calls.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Empties this direction's list before the two loads add to it.
        quadList.Clear();
        // The first path here uses suffix 7. It still carries the true, true flags that only the
        // first call in each loader uses.
        yield return StartCoroutine(loadAsset("quad_-16_1/7", moveDeltaX, moveDeltaZ, quadList, "quad_-8_0_0_1", true, true));
        // The second and final asset is the "DontSplit" entry, at suffix 8 in this folder.
        yield return StartCoroutine(loadAsset("quad_-16_1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        // Reached once both loads have ended, then marks Center complete.
        if (cd == CardinalDirection.Center) { Base.script_StreamingHandler.loadingComplete_Center = true; }
        // Passes (-16, 1), matching the "quad_-16_1" folder of both paths above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-16, 1);
        // Finishes the coroutine after the completion callback has run.
        yield return true;
    }
}
