/*
 * Streams in the content of quad 12_22 as a Unity coroutine for one cardinal direction. It first
 * asks the shared streaming handler for that direction's move deltas and object list. It then runs
 * loadAsset once per asset, waiting for each run to finish before starting the next. The handler
 * reached through Base.script_StreamingHandler is the shared state: its Center completion flag is
 * cleared on entry and set again at the end, both only when cd is Center, and its per-direction
 * list is emptied before the first load. After the last asset the handler's quad-completed
 * callback is fired with 12 and 22, and the coroutine yields once more before ending.
 */
using GameHelper;
using System.Collections;

public partial class completeStreaming : UnityEngine.MonoBehaviour
{

    /// <summary>
    /// Must be run through StartCoroutine, because calling it directly only builds the iterator and
    /// loads nothing. A caller that yields on the returned coroutine resumes only after every
    /// asset, the flag update and the completion callback have run. The value of cd selects which
    /// deltas and which list the handler hands back.
    /// </summary>
    public IEnumerator loadQuad_12_22(CardinalDirection cd)
    {
        // Only the Center load touches the completion flag, and loads for any other direction
        // leave it as it is. While a Center load is in progress the flag reads false until the
        // final step sets it back. If the coroutine is stopped before reaching that step, the flag
        // stays false.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Both deltas start at zero and are filled by reference from the handler, so any value the
        // handler leaves unchanged stays zero. They are computed once here, and the same pair is
        // passed to every loadAsset call below.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // List is a reference type, so clearing it here acts on whatever object getQuadList handed
        // back. Every loadAsset call below receives that same object.
        System.Collections.Generic.List<UnityEngine.GameObject> list = Base.script_StreamingHandler.getQuadList(cd);

        // Emptying the list first drops entries left from any earlier load for this direction.
        // After the run it then holds only what this pass's loadAsset calls put there.
        list.Clear();

        // Each yield return StartCoroutine waits for that loadAsset run to finish before the next
        // one starts. Assets therefore load strictly one at a time in the order written, from path
        // quad_12_22/8 up to quad_12_22/115, 108 calls in all. This first call is the only one
        // passing true for both trailing flags, and every other call passes false, false.
        yield return StartCoroutine(loadAsset("quad_12_22/8", moveDeltaX, moveDeltaZ, list, "quad_6_11_0_0", true, true));
        // Each call pairs a numbered path with an object name by hand. The path number rises by
        // one per line, while the names follow no matching scheme, so inserting or removing an
        // entry means checking both columns together.
        yield return StartCoroutine(loadAsset("quad_12_22/9", moveDeltaX, moveDeltaZ, list, "AQUAS Waterplane", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/10", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/11", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/12", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/13", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/14", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/15", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/16", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/17", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/18", moveDeltaX, moveDeltaZ, list, "A20_from_5_11_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/19", moveDeltaX, moveDeltaZ, list, "A20_from_5_11_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/20", moveDeltaX, moveDeltaZ, list, "A20_from_5_11_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/21", moveDeltaX, moveDeltaZ, list, "A20_from_5_11_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/22", moveDeltaX, moveDeltaZ, list, "A20_to_Cross_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/23", moveDeltaX, moveDeltaZ, list, "A20_to_Cross_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/24", moveDeltaX, moveDeltaZ, list, "A20_to_Cross_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/25", moveDeltaX, moveDeltaZ, list, "A20_to_Cross_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/26", moveDeltaX, moveDeltaZ, list, "A20CenterConnect_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/27", moveDeltaX, moveDeltaZ, list, "A20CenterConnect_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/28", moveDeltaX, moveDeltaZ, list, "A20CenterConnect_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/29", moveDeltaX, moveDeltaZ, list, "A20CenterConnect_V_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/30", moveDeltaX, moveDeltaZ, list, "A20EntryWest_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/31", moveDeltaX, moveDeltaZ, list, "A20EntryWest_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/32", moveDeltaX, moveDeltaZ, list, "A20EntryWest_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/33", moveDeltaX, moveDeltaZ, list, "A20EntryWest_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/34", moveDeltaX, moveDeltaZ, list, "Centerpart_A19_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/35", moveDeltaX, moveDeltaZ, list, "Centerpart_A19_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/36", moveDeltaX, moveDeltaZ, list, "Centerpart_A19_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/37", moveDeltaX, moveDeltaZ, list, "Centerpart_A19_go3", false, false));
        // CrossBridge appears only as go0_001 and go3, not as the full go0 to go3 run of its
        // neighbours. WarnowBridge further down likewise has only go0 and go3.
        yield return StartCoroutine(loadAsset("quad_12_22/38", moveDeltaX, moveDeltaZ, list, "CrossBridge_go0_001", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/39", moveDeltaX, moveDeltaZ, list, "CrossBridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/40", moveDeltaX, moveDeltaZ, list, "CrossConnect_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/41", moveDeltaX, moveDeltaZ, list, "CrossConnect_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/42", moveDeltaX, moveDeltaZ, list, "CrossConnect_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/43", moveDeltaX, moveDeltaZ, list, "CrossConnect_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/44", moveDeltaX, moveDeltaZ, list, "CrossConnect_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/45", moveDeltaX, moveDeltaZ, list, "CrossConnect_VI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/46", moveDeltaX, moveDeltaZ, list, "CrossConnect_VI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/47", moveDeltaX, moveDeltaZ, list, "CrossConnect_VI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/48", moveDeltaX, moveDeltaZ, list, "CrossConnect_VI_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/49", moveDeltaX, moveDeltaZ, list, "CrossConnect_VII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/50", moveDeltaX, moveDeltaZ, list, "CrossConnect_VII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/51", moveDeltaX, moveDeltaZ, list, "CrossConnect_VII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/52", moveDeltaX, moveDeltaZ, list, "CrossConnect_VII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/53", moveDeltaX, moveDeltaZ, list, "CrossConnect_VIII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/54", moveDeltaX, moveDeltaZ, list, "CrossConnect_VIII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/55", moveDeltaX, moveDeltaZ, list, "CrossConnect_VIII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/56", moveDeltaX, moveDeltaZ, list, "CrossConnect_VIII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/57", moveDeltaX, moveDeltaZ, list, "CrossConnectII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/58", moveDeltaX, moveDeltaZ, list, "CrossConnectII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/59", moveDeltaX, moveDeltaZ, list, "CrossConnectII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/60", moveDeltaX, moveDeltaZ, list, "CrossConnectII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/61", moveDeltaX, moveDeltaZ, list, "CrossConnectIII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/62", moveDeltaX, moveDeltaZ, list, "CrossConnectIII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/63", moveDeltaX, moveDeltaZ, list, "CrossConnectIII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/64", moveDeltaX, moveDeltaZ, list, "CrossConnectIII_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/65", moveDeltaX, moveDeltaZ, list, "WarnowOverpass_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/66", moveDeltaX, moveDeltaZ, list, "WarnowOverpass_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/67", moveDeltaX, moveDeltaZ, list, "WarnowOverpass_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/68", moveDeltaX, moveDeltaZ, list, "WarnowOverpass_go3", false, false));
        // CrossConnect_I go1 to go3 load here, apart from its go0 at path 40, so the entries of a
        // name group are not always contiguous in this sequence.
        yield return StartCoroutine(loadAsset("quad_12_22/69", moveDeltaX, moveDeltaZ, list, "CrossConnect_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/70", moveDeltaX, moveDeltaZ, list, "CrossConnect_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/71", moveDeltaX, moveDeltaZ, list, "CrossConnect_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/72", moveDeltaX, moveDeltaZ, list, "A20Centerpart_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/73", moveDeltaX, moveDeltaZ, list, "A20Centerpart_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/74", moveDeltaX, moveDeltaZ, list, "A20Centerpart_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/75", moveDeltaX, moveDeltaZ, list, "A20Centerpart_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/76", moveDeltaX, moveDeltaZ, list, "CrossConnect_V_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/77", moveDeltaX, moveDeltaZ, list, "CrossConnect_V_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/78", moveDeltaX, moveDeltaZ, list, "CrossConnect_V_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/79", moveDeltaX, moveDeltaZ, list, "CrossConnect_V_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/80", moveDeltaX, moveDeltaZ, list, "WarnowBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/81", moveDeltaX, moveDeltaZ, list, "WarnowBridge_go3", false, false));
        // The A19In_North entries carry only the suffixes 002, 003 and 007, and the names are
        // passed as they stand.
        yield return StartCoroutine(loadAsset("quad_12_22/82", moveDeltaX, moveDeltaZ, list, "A19In_North_go1_002", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/83", moveDeltaX, moveDeltaZ, list, "A19In_North_go1_003", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/84", moveDeltaX, moveDeltaZ, list, "A19In_North_go1_007", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/85", moveDeltaX, moveDeltaZ, list, "A19EnterSouth_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/86", moveDeltaX, moveDeltaZ, list, "A19EnterSouth_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/87", moveDeltaX, moveDeltaZ, list, "A19EnterSouth_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/88", moveDeltaX, moveDeltaZ, list, "A19EnterSouth_go3", false, false));
        // From here the names end in _COLL, and each one matches the go3 name of a group loaded
        // earlier in the sequence. These loads therefore all come after the entries they repeat by
        // name.
        yield return StartCoroutine(loadAsset("quad_12_22/89", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/90", moveDeltaX, moveDeltaZ, list, "A19_to_6_10_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/91", moveDeltaX, moveDeltaZ, list, "A19EnterSouth_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/92", moveDeltaX, moveDeltaZ, list, "A20_from_5_11_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/93", moveDeltaX, moveDeltaZ, list, "A20_to_Cross_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/94", moveDeltaX, moveDeltaZ, list, "A20CenterConnect_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/95", moveDeltaX, moveDeltaZ, list, "A20Centerpart_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/96", moveDeltaX, moveDeltaZ, list, "A20EntryWest_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/97", moveDeltaX, moveDeltaZ, list, "CrossConnect_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/98", moveDeltaX, moveDeltaZ, list, "CrossConnect_IV_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/99", moveDeltaX, moveDeltaZ, list, "CrossConnect_V_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/100", moveDeltaX, moveDeltaZ, list, "CrossConnect_VI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/101", moveDeltaX, moveDeltaZ, list, "CrossConnect_VII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/102", moveDeltaX, moveDeltaZ, list, "CrossConnect_VIII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/103", moveDeltaX, moveDeltaZ, list, "CrossConnectII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/104", moveDeltaX, moveDeltaZ, list, "CrossConnectIII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/105", moveDeltaX, moveDeltaZ, list, "WarnowOverpass_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/106", moveDeltaX, moveDeltaZ, list, "Centerpart_A19_go3_COLL", false, false));
        // The last nine paths, 107 to 115, use names outside the go-numbered groups and close the
        // sequence. The completion steps below run only after the final one of these finishes.
        yield return StartCoroutine(loadAsset("quad_12_22/107", moveDeltaX, moveDeltaZ, list, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/108", moveDeltaX, moveDeltaZ, list, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/109", moveDeltaX, moveDeltaZ, list, "go_Quad_12_22_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/110", moveDeltaX, moveDeltaZ, list, "go_Quad_12_22_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/111", moveDeltaX, moveDeltaZ, list, "go_Quad_12_22_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/112", moveDeltaX, moveDeltaZ, list, "go_Quad_12_22_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/113", moveDeltaX, moveDeltaZ, list, "go_Quad_12_22_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/114", moveDeltaX, moveDeltaZ, list, "go_Quad_12_22_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_12_22/115", moveDeltaX, moveDeltaZ, list, "go_Quad_12_22_4_4", false, false));



        // Sets the Center flag back only after all 108 loads have finished, pairing with the clear
        // at the start. A non-Center load never sets it, so the flag reflects Center loads alone.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Fires the handler's quad-completed callback for every direction, with the same 12 and 22
        // that appear in the method name and asset paths. It runs after the Center flag update, so
        // a handler reacting to it during a Center load already sees the flag as true.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 22);

        // Yielding a plain value makes Unity resume the coroutine on the next frame, so the
        // coroutine ends one frame after the callback. A caller yielding on it resumes at that
        // point, not in the same frame as the callback.
        yield return true;
    }
}
