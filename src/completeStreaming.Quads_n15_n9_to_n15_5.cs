/*
 * Streams in seven map quads in column -15 (row -9 and rows 0 through 5), each through its own
 * coroutine that takes a cardinal direction. Every method follows the same path. For the Center
 * direction it first lowers the handler's loadingComplete_Center flag. It then asks the handler
 * for an integer move delta and for the GameObject list tied to that direction, empties that list,
 * and awaits loadAsset once per asset path in a fixed order, passing the delta and the same list
 * to each call. Only after the last load returns does it raise the Center flag again and report
 * the quad's coordinates through execute_OnQuadCompletelyLoaded.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
    // Quad -15, -9
    public IEnumerator loadQuad_n15_n9(CardinalDirection cd)
    {
        // The Center flag is cleared before any other work, so code that reads
        // loadingComplete_Center sees false for the whole load. Loads for any other direction
        // never read or write this flag.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Both deltas start at zero because C# requires ref arguments to be definitely assigned.
        // If getMoveDeltaAtQuadLoading leaves either one untouched for this direction, that axis
        // is passed to every loadAsset call below as 0.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta is fetched once, before the first asset, so all assets of this quad receive
        // the same pair of values from this one lookup.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // Every loadAsset call below receives this one list instance, so anything they add
        // accumulates in it across the whole sequence of loads.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clear runs before the first load so the sequence starts from an empty list. List.Clear
        // only removes the references; it does not destroy the GameObjects they pointed to.
        quadList.Clear();

        // The first asset is the only call whose two flags are both true; every later call passes
        // false, false. yield return StartCoroutine suspends this coroutine until the nested
        // loadAsset coroutine has finished, which keeps the loads strictly sequential and in path
        // order.
        yield return StartCoroutine(loadAsset("quad_-15_-9/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-5_1_1", true, true));
        // Paths run from quad_-15_-9/8 up to quad_-15_-9/50 with no gaps, 43 awaited loads in all.
        // The string after the list is passed to loadAsset exactly as written for each path.
        yield return StartCoroutine(loadAsset("quad_-15_-9/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/10", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeI_geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/11", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeI_geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/12", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/13", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/14", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/15", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeI_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/16", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/17", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeII_geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/18", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeII_geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/19", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/20", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/21", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/22", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/23", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/24", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeIII_geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/25", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeIII_geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/26", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeIII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/27", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeIII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/28", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeIII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/29", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeIII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/30", moveDeltaX, moveDeltaZ, quadList, "A3_BridgeIII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/31", moveDeltaX, moveDeltaZ, quadList, "A3_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/32", moveDeltaX, moveDeltaZ, quadList, "A3_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/33", moveDeltaX, moveDeltaZ, quadList, "A3_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/34", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/35", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/36", moveDeltaX, moveDeltaZ, quadList, "A3_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/37", moveDeltaX, moveDeltaZ, quadList, "A3_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/38", moveDeltaX, moveDeltaZ, quadList, "A3_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/39", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/40", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/41", moveDeltaX, moveDeltaZ, quadList, "A3_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/42", moveDeltaX, moveDeltaZ, quadList, "A3_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/43", moveDeltaX, moveDeltaZ, quadList, "A3_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/44", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/45", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/46", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/47", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/48", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_-9/49", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3", false, false));
        // This is the last load of this quad; a new asset appended here would need the next free
        // suffix, /51, to keep the numbering contiguous.
        yield return StartCoroutine(loadAsset("quad_-15_-9/50", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3_COLL", false, false));

        // Reached only after the last awaited load returns. If this coroutine is stopped earlier,
        // the flag set at the top stays false and the callback below is never called.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The coordinates are literals matching this method's quad, -15 and -9. They are sent for
        // every direction, Center or not, and only after the Center flag has been raised.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -9);

        // A final true is yielded after the callback, so a caller stepping through this enumerator
        // sees one more value before it reports no more items.
        yield return true;
    }

    // Quad -15, 0
    public IEnumerator loadQuad_n15_0(CardinalDirection cd)
    {
        // Same Center flag handling as the other loaders. Here the flag stays false until every
        // one of the 64 loads below has returned, the longest sequence in this class.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The move delta is looked up for the given direction, so two runs of this method with
        // different cd values may pass different offsets for the same asset paths.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied for every direction, not only for Center.
        quadList.Clear();

        // Worked trace for cd = Center: the flag is set to false, the delta is fetched, and the
        // list is cleared. Paths quad_-15_0/8 through quad_-15_0/71 then load in order, 64 awaited
        // calls. Finally the flag is set to true and the callback receives (-15, 0).
        yield return StartCoroutine(loadAsset("quad_-15_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_0_1_0", true, true));
        // In this quad the second call passes AQUAS Waterplane. In quads -15,-9 and -15,2 through
        // -15,5 that position holds DontSplit.
        yield return StartCoroutine(loadAsset("quad_-15_0/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/10", moveDeltaX, moveDeltaZ, quadList, "A2_West1_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/11", moveDeltaX, moveDeltaZ, quadList, "A2_West1_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/12", moveDeltaX, moveDeltaZ, quadList, "A2_West1_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/13", moveDeltaX, moveDeltaZ, quadList, "A2_West1_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/14", moveDeltaX, moveDeltaZ, quadList, "A2_West1_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/15", moveDeltaX, moveDeltaZ, quadList, "A2to_-7_0_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/16", moveDeltaX, moveDeltaZ, quadList, "A2to_-7_0_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/17", moveDeltaX, moveDeltaZ, quadList, "A2to_-7_0_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/18", moveDeltaX, moveDeltaZ, quadList, "A2to_-7_0_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/19", moveDeltaX, moveDeltaZ, quadList, "A2to_-7_0_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/20", moveDeltaX, moveDeltaZ, quadList, "A2to_DOMENG_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/21", moveDeltaX, moveDeltaZ, quadList, "A2to_DOMENG_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/22", moveDeltaX, moveDeltaZ, quadList, "A2to_DOMENG_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/23", moveDeltaX, moveDeltaZ, quadList, "A2to_DOMENG_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/24", moveDeltaX, moveDeltaZ, quadList, "A2to_DOMENG_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/25", moveDeltaX, moveDeltaZ, quadList, "BirdgeMengede_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/26", moveDeltaX, moveDeltaZ, quadList, "BirdgeMengede_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/27", moveDeltaX, moveDeltaZ, quadList, "Canalbridges_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/28", moveDeltaX, moveDeltaZ, quadList, "Canalbridges_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/29", moveDeltaX, moveDeltaZ, quadList, "CountrytoDO_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/30", moveDeltaX, moveDeltaZ, quadList, "CountrytoDO_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/31", moveDeltaX, moveDeltaZ, quadList, "CountrytoDO_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/32", moveDeltaX, moveDeltaZ, quadList, "CountrytoDO_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/33", moveDeltaX, moveDeltaZ, quadList, "CountrytoDO_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/34", moveDeltaX, moveDeltaZ, quadList, "DecobridgeEast_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/35", moveDeltaX, moveDeltaZ, quadList, "DecobridgeEast_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/36", moveDeltaX, moveDeltaZ, quadList, "DecobridgeEast_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/37", moveDeltaX, moveDeltaZ, quadList, "DecobridgeEast_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/38", moveDeltaX, moveDeltaZ, quadList, "DOMENGCenterpart_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/39", moveDeltaX, moveDeltaZ, quadList, "DOMENGCenterpart_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/40", moveDeltaX, moveDeltaZ, quadList, "DOMENGCenterpart_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/41", moveDeltaX, moveDeltaZ, quadList, "DOMENGCenterpart_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/42", moveDeltaX, moveDeltaZ, quadList, "DOMENGCenterpart_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/43", moveDeltaX, moveDeltaZ, quadList, "DOMENGR11TCrossExit_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/44", moveDeltaX, moveDeltaZ, quadList, "DOMENGR11TCrossExit_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/45", moveDeltaX, moveDeltaZ, quadList, "DOMENGR11TCrossExit_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/46", moveDeltaX, moveDeltaZ, quadList, "DOMENGR11TCrossExit_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/47", moveDeltaX, moveDeltaZ, quadList, "DOMENGR11TCrossExit_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/48", moveDeltaX, moveDeltaZ, quadList, "DOMENGSection1_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/49", moveDeltaX, moveDeltaZ, quadList, "DOMENGSection1_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/50", moveDeltaX, moveDeltaZ, quadList, "DOMENGSection1_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/51", moveDeltaX, moveDeltaZ, quadList, "DOMENGSection1_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/52", moveDeltaX, moveDeltaZ, quadList, "DOMENGSection1_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/53", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/54", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/55", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/56", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/57", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/58", moveDeltaX, moveDeltaZ, quadList, "Fences_go3", false, false));
        // DontSplit, SpeedTriggers and FMOD sit in the middle of this sequence, at /59 to /61.
        // They load only after every earlier path has finished, because the order of calls follows
        // the path numbers exactly.
        yield return StartCoroutine(loadAsset("quad_-15_0/59", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/60", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/61", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/65", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/66", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/67", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/68", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/69", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_0/70", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_4_3", false, false));
        // Last of the 64 loads. Nothing after it touches the list, so the list holds whatever the
        // loads put into it when the flag is raised.
        yield return StartCoroutine(loadAsset("quad_-15_0/71", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_0_4_4", false, false));

        // Raised only on normal completion, mirroring the lowering at the top of this method.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The callback receives (-15, 0). When this method is copied for another quad, these
        // literals, the path prefix and the asset numbering must be changed together, or the
        // callback will report the wrong quad.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, 0);

        // Ends the enumerator after one more yielded value, as in every other loader here.
        yield return true;
    }

    // Quad -15, 1
    public IEnumerator loadQuad_n15_1(CardinalDirection cd)
    {
        // Only the Center direction changes the shared flag; the other directions go straight to
        // the delta lookup.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta lookup runs before Clear and before any load, so the offsets are fixed for the
        // whole quad.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Nine loads, /8 through /16. As in the other quads, only this first call passes true for
        // both flags.
        yield return StartCoroutine(loadAsset("quad_-15_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_0_1_1", true, true));
        // This quad has no DontSplit entry; its second call passes Handplaced Assets instead.
        yield return StartCoroutine(loadAsset("quad_-15_1/9", moveDeltaX, moveDeltaZ, quadList, "Handplaced Assets", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_1_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_1_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_1/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_1_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_1/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_1_4_1", false, false));
        // Final load of this quad; the flag and the callback below wait for it to finish.
        yield return StartCoroutine(loadAsset("quad_-15_1/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_1_4_2", false, false));

        if (cd == CardinalDirection.Center)
        {
            // Restores the Center flag, which was lowered before the first load.
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports (-15, 1) once all nine loads have completed.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, 1);

        yield return true;
    }

    // Quad -15, 2
    public IEnumerator loadQuad_n15_2(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            // Lowered here and raised only after the five loads below.
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The same ref-based delta lookup as in the other loaders; zero stays zero if the handler
        // does not set a value.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Cleared for each direction before loading, so entries from any earlier use of this list
        // are dropped from it.
        quadList.Clear();

        // From this quad on, the numbering starts at /7 rather than /8. The suffix is used exactly
        // as written, so the first asset here is quad_-15_2/7.
        yield return StartCoroutine(loadAsset("quad_-15_2/7", moveDeltaX, moveDeltaZ, quadList, "quad_-8_1_1_0", true, true));
        // Five loads in all, /7 through /11, with DontSplit second as in quad -15,-9.
        yield return StartCoroutine(loadAsset("quad_-15_2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_2/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_2_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_2/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_2_4_3", false, false));
        // Last load of this quad; nothing below runs until it returns.
        yield return StartCoroutine(loadAsset("quad_-15_2/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_2_4_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports (-15, 2) after the flag has been restored for the Center direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, 2);

        yield return true;
    }

    // Quad -15, 3
    public IEnumerator loadQuad_n15_3(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            // The Center flag stays false for all nine loads below.
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta pair is filled once here and reused unchanged for each of the nine loads.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Nine loads, /7 through /15; the first passes true, true and the rest pass false, false.
        yield return StartCoroutine(loadAsset("quad_-15_3/7", moveDeltaX, moveDeltaZ, quadList, "quad_-8_1_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-15_3/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_3_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_3_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_3_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_3_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_3_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_3/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_3_3_3", false, false));
        // The last of the nine loads; the flag and the callback follow only after it returns.
        yield return StartCoroutine(loadAsset("quad_-15_3/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_3_3_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports (-15, 3) for every direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, 3);

        yield return true;
    }

    // Quad -15, 4
    public IEnumerator loadQuad_n15_4(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            // Lowered for Center only; the five loads below run with the flag false.
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared before the first load, regardless of direction.
        quadList.Clear();

        // Five loads, /7 through /11, in the same shape as quad -15,2: first the call with both
        // flags true, then DontSplit.
        yield return StartCoroutine(loadAsset("quad_-15_4/7", moveDeltaX, moveDeltaZ, quadList, "quad_-8_2_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-15_4/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_4/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_4_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_4/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_4_1_3", false, false));
        // The final awaited load for this quad.
        yield return StartCoroutine(loadAsset("quad_-15_4/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_4_2_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports (-15, 4) after all five loads have returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, 4);

        yield return true;
    }

    // Quad -15, 5
    public IEnumerator loadQuad_n15_5(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            // Lowered for Center before any other step, as in every loader in this class.
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas are zero-initialised for the ref call and fixed before the eight loads begin.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptied so this quad's eight loads start from an empty list.
        quadList.Clear();

        // Eight loads, /7 through /14; only this first one passes true for both flags.
        yield return StartCoroutine(loadAsset("quad_-15_5/7", moveDeltaX, moveDeltaZ, quadList, "quad_-8_2_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-15_5/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_5/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_5_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_5/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_5_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_5/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_5_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_5/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_5_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-15_5/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_5_2_2", false, false));
        // The last load in this class; the steps below mirror those of the other six quads.
        yield return StartCoroutine(loadAsset("quad_-15_5/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_5_3_1", false, false));

        if (cd == CardinalDirection.Center)
        {
            // Raised only on normal completion, so a stopped run leaves the flag false.
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports (-15, 5); the literals must stay in step with the quad_-15_5 path prefix.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, 5);

        // One final value, after which the coroutine ends.
        yield return true;
    }
}
