/*
 * Runs the loading sequence for nine world quads, each in its own coroutine that takes a
 * CardinalDirection. Each coroutine asks Base.script_StreamingHandler for an X/Z move delta and a
 * GameObject list tied to that direction, and empties the list. It then starts loadAsset once per
 * entry, strictly one after another, passing the same delta and list every time. Around the loads
 * it lowers and raises the handler's loadingComplete_Center flag, but only for the Center
 * direction. It finishes by reporting the quad's two coordinates to
 * execute_OnQuadCompletelyLoaded, for every direction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Coroutine for quad (-11, 8), the pair it reports at the end; the method name writes each
    /// minus sign as n. Calling it only builds the enumerator, so nothing in the body runs until it
    /// is passed to StartCoroutine or iterated.
    /// </summary>
    public IEnumerator loadQuad_n11_8   (CardinalDirection cd)
    {
        // Lowered before any loading, so code reading loadingComplete_Center sees false for the
        // whole of a Center load; for any other direction the flag keeps whatever value it already
        // had.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        // Both deltas start at zero because ref arguments must be definitely assigned before the
        // call; if getMoveDeltaAtQuadLoading leaves one unchanged, zero is what reaches loadAsset.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // The deltas are fetched once and then passed unchanged to all 32 loadAsset calls below,
        // so every entry of this quad gets the same X/Z pair.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // List<GameObject> is a reference type, so the Clear below acts on the very object
        // getQuadList returned, and that same object is then handed to each loadAsset call.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptied before the first load starts, so whatever the list held before this call is gone
        // when loadAsset first receives it.
        quadList.Clear();

        // Each yield return StartCoroutine suspends this coroutine until the nested loadAsset
        // coroutine has finished, so entries load one at a time in the order written. Only this
        // first entry passes the two extra true arguments; every later call omits them and so gets
        // loadAsset's default values. If this component's GameObject is deactivated or destroyed
        // mid-load, Unity stops these coroutines, and the flag and completion steps at the end are
        // not reached.
        yield return StartCoroutine(loadAsset("quad_-11_8/8"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_4_1_0", true, true));
        // The path suffixes rise by one, from 8 to 39, in step with the call order; the fifth
        // argument is passed through exactly as written.
        yield return StartCoroutine(loadAsset("quad_-11_8/9"    ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_II_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_8/10"    ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_II_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_8/11"    ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_II_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_8/12"    ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_II_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/13"    ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_II_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-11_8/14"    ,moveDeltaX, moveDeltaZ, quadList, "Roadhouse_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/15"    ,moveDeltaX, moveDeltaZ, quadList, "Roadhouse_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-11_8/16"    ,moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_8/17"    ,moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_8/18"    ,moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_8/19"    ,moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/20"    ,moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-11_8/21"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_I_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_8/22"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_I_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_8/23"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_I_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_8/24"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_I_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/25"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_I_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-11_8/26"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_II_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_8/27"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_II_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_8/28"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_II_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_8/29"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_II_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/30"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_II_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-11_8/31"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_III_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_8/32"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_III_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_8/33"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_III_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_8/34"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_III_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/35"    ,moveDeltaX, moveDeltaZ, quadList, "A1_South_III_go3_COLL"));
        // In every method here that loads DontSplit, it comes after the named groups and directly
        // before the go_Quad entries.
        yield return StartCoroutine(loadAsset("quad_-11_8/36"    ,moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
        yield return StartCoroutine(loadAsset("quad_-11_8/37"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_8_3_3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/38"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_8_4_3"));
        yield return StartCoroutine(loadAsset("quad_-11_8/39"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_8_4_4"));

        // Reached only after all 32 nested coroutines have completed, so a caller waiting on the
        // flag for a Center load sees true only once every entry of this quad has been through
        // loadAsset.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Called for every direction, not only Center, and after the flag is raised, so a handler
        // reacting to it already sees loadingComplete_Center as true when cd is Center.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11, 8);
        // Yielding a value that is not a YieldInstruction makes Unity resume the coroutine on the
        // next frame, so the coroutine ends one frame after the completion call; a caller waiting
        // on it with yield return StartCoroutine resumes only then.
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-11, 9) with 22 entries, following the same order of steps as the quad
    /// above: flag, delta, list, sequential loads, flag, completion.
    /// </summary>
    public IEnumerator loadQuad_n11_9   (CardinalDirection cd)
    {
        // Same rule as above: only a Center load touches the flag, and it stays false until the
        // last nested load has returned.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // Fetched after the flag is lowered, so for a Center load the flag is already false while
        // the handler supplies the delta.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared before loadAsset is first started, so the first nested load already
        // sees it empty.
        quadList.Clear();

        // As in every method here that loads anything, the first entry is the only one given the
        // two extra true arguments.
        yield return StartCoroutine(loadAsset("quad_-11_9/8"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_4_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-11_9/9"    ,moveDeltaX, moveDeltaZ, quadList, "A1_North_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_9/10"   ,moveDeltaX, moveDeltaZ, quadList, "A1_North_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_9/11"   ,moveDeltaX, moveDeltaZ, quadList, "A1_North_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_9/12"   ,moveDeltaX, moveDeltaZ, quadList, "A1_North_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_9/13"   ,moveDeltaX, moveDeltaZ, quadList, "A1_North_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-11_9/14"   ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_9/15"   ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_9/16"   ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_9/17"   ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_9/18"   ,moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-11_9/19"   ,moveDeltaX, moveDeltaZ, quadList, "EntryNorth_go0"));
        yield return StartCoroutine(loadAsset("quad_-11_9/20"   ,moveDeltaX, moveDeltaZ, quadList, "EntryNorth_go1"));
        yield return StartCoroutine(loadAsset("quad_-11_9/21"   ,moveDeltaX, moveDeltaZ, quadList, "EntryNorth_go2"));
        yield return StartCoroutine(loadAsset("quad_-11_9/22"   ,moveDeltaX, moveDeltaZ, quadList, "EntryNorth_go3"));
        yield return StartCoroutine(loadAsset("quad_-11_9/23"   ,moveDeltaX, moveDeltaZ, quadList, "EntryNorth_go3_COLL"));
        // DontSplit sits after the EntryNorth group and before the five go_Quad entries, which end
        // at path suffix 29.
        yield return StartCoroutine(loadAsset("quad_-11_9/24"   ,moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
        yield return StartCoroutine(loadAsset("quad_-11_9/25"   ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_9_2_2"));
        yield return StartCoroutine(loadAsset("quad_-11_9/26"   ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_9_3_4"));
        yield return StartCoroutine(loadAsset("quad_-11_9/27"   ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_9_4_2"));
        yield return StartCoroutine(loadAsset("quad_-11_9/28"   ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_9_4_3"));
        yield return StartCoroutine(loadAsset("quad_-11_9/29"   ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_9_4_4"));

        // Raised only after all 22 nested loads have returned, and again only when cd is Center.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // The two integers are the only coordinates the handler receives from this coroutine, so
        // they must match the quad this method loads.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11, 9);
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-12, -1), the longest sequence here with 34 entries, numbered 8 to 41.
    /// </summary>
    public IEnumerator loadQuad_n12_n1   (CardinalDirection cd)
    {
        // For a Center load the flag stays false until every one of the 34 nested loads below has
        // returned.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Path numbering starts at 8, as in the two quads above; because the loads run one after
        // another, a slow entry delays every entry after it.
        yield return StartCoroutine(loadAsset("quad_-12_-1/8"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_-1_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_-1/9"    ,moveDeltaX, moveDeltaZ, quadList, "A44_II_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/10"    ,moveDeltaX, moveDeltaZ, quadList, "A44_II_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/11"    ,moveDeltaX, moveDeltaZ, quadList, "A44_II_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/12"    ,moveDeltaX, moveDeltaZ, quadList, "A44_II_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/13"    ,moveDeltaX, moveDeltaZ, quadList, "A44_II_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/14"    ,moveDeltaX, moveDeltaZ, quadList, "A44_III_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/15"    ,moveDeltaX, moveDeltaZ, quadList, "A44_III_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/16"    ,moveDeltaX, moveDeltaZ, quadList, "A44_III_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/17"    ,moveDeltaX, moveDeltaZ, quadList, "A44_III_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/18"    ,moveDeltaX, moveDeltaZ, quadList, "A44_III_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/19"    ,moveDeltaX, moveDeltaZ, quadList, "A44_IV_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/20"    ,moveDeltaX, moveDeltaZ, quadList, "A44_IV_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/21"    ,moveDeltaX, moveDeltaZ, quadList, "A44_IV_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/22"    ,moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/23"    ,moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3_COLL"));
        // The DecoBridge_II group has four entries and R11_Country_DecoI below it has three, and
        // neither has a _COLL name; only the calls listed are made.
        yield return StartCoroutine(loadAsset("quad_-12_-1/24"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_II_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/25"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_II_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/26"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_II_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/27"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_II_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/28"    ,moveDeltaX, moveDeltaZ, quadList, "R11_Country_DecoI_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/29"    ,moveDeltaX, moveDeltaZ, quadList, "R11_Country_DecoI_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/30"    ,moveDeltaX, moveDeltaZ, quadList, "R11_Country_DecoI_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/31"    ,moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/32"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_1_1"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/33"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_1_2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/34"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_1_3"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/35"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_1_4"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/36"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_2_4"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/37"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_3_1"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/38"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_3_2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/39"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_3_4"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/40"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_4_2"));
        yield return StartCoroutine(loadAsset("quad_-12_-1/41"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-1_4_4"));

        // Raised after the 34th load, path suffix 41, has completed.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reported for every direction with this quad's own pair (-12, -1).
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -1);
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-12, -10) with 9 entries and no named groups: the first entry, then
    /// DontSplit, then seven go_Quad entries.
    /// </summary>
    public IEnumerator loadQuad_n12_n10   (CardinalDirection cd)
    {
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Path numbering here starts at 7 rather than 8 and runs to 15; the first entry still
        // takes the two extra true arguments.
        yield return StartCoroutine(loadAsset("quad_-12_-10/7"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_-5_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_-10/8"    ,moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
        yield return StartCoroutine(loadAsset("quad_-12_-10/9"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-10_1_1"));
        yield return StartCoroutine(loadAsset("quad_-12_-10/10"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-10_1_2"));
        yield return StartCoroutine(loadAsset("quad_-12_-10/11"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-10_2_1"));
        yield return StartCoroutine(loadAsset("quad_-12_-10/12"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-10_2_2"));
        yield return StartCoroutine(loadAsset("quad_-12_-10/13"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-10_2_3"));
        yield return StartCoroutine(loadAsset("quad_-12_-10/14"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-10_3_1"));
        yield return StartCoroutine(loadAsset("quad_-12_-10/15"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-10_3_2"));

        // With only 9 sequential loads, the Center flag is false for a shorter stretch than in the
        // larger quads, but the rule is the same.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-12, -10) after the last go_Quad entry has finished loading.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -10);
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-12, -11) with 25 entries, numbered 8 to 32: three named groups,
    /// DontSplit, then eight go_Quad entries.
    /// </summary>
    public IEnumerator loadQuad_n12_n11   (CardinalDirection cd)
    {
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // Trace of the ordering: entry 9 (A3_V_go0) cannot start until entry 8 has completed, and
        // entry 32 starts only after entries 9 through 31 have all finished.
        yield return StartCoroutine(loadAsset("quad_-12_-11/8"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_-6_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_-11/9"    ,moveDeltaX, moveDeltaZ, quadList, "A3_V_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/10"    ,moveDeltaX, moveDeltaZ, quadList, "A3_V_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/11"    ,moveDeltaX, moveDeltaZ, quadList, "A3_V_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/12"    ,moveDeltaX, moveDeltaZ, quadList, "A3_V_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/13"    ,moveDeltaX, moveDeltaZ, quadList, "A3_V_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/14"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VI_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/15"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VI_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/16"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VI_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/17"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VI_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/18"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VI_go3_COLL"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/19"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VII_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/20"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VII_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/21"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VII_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/22"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VII_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/23"    ,moveDeltaX, moveDeltaZ, quadList, "A3_VII_go3_COLL"));
        // DontSplit again comes directly after the last _COLL entry and before the go_Quad
        // entries.
        yield return StartCoroutine(loadAsset("quad_-12_-11/24"    ,moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/25"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_2_4"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/26"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_3_1"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/27"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_3_2"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/28"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_3_4"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/29"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_4_1"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/30"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_4_2"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/31"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_4_3"));
        yield return StartCoroutine(loadAsset("quad_-12_-11/32"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-11_4_4"));

        // Raised only after entry 32 has completed, and only for Center.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-12, -11), matching the method name.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -11);
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-12, -12), which loads a single entry; the surrounding clear, flag and
    /// completion steps are the same as in the larger quads.
    /// </summary>
    public IEnumerator loadQuad_n12_n12   (CardinalDirection cd)
    {
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The only nested load here; its path suffix is 6, lower than the 7 or 8 used where more
        // entries follow.
        yield return StartCoroutine(loadAsset("quad_-12_-12/6"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_-6_0_0", true, true));

        // Set true as soon as this one nested load completes.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-12, -12) for any direction, after the single load.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -12);
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-12, -13), which loads nothing: it still empties the direction's list,
    /// toggles the Center flag and reports completion.
    /// </summary>
    public IEnumerator loadQuad_n12_n13   (CardinalDirection cd)
    {
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // With no loadAsset call, nothing yields before the final line, so when started through
        // StartCoroutine the whole body runs within that same call: a Center flag goes false and
        // back to true before other code can observe it, and the completion call fires
        // immediately.
        quadList.Clear();


        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reported even though no entry was loaded, so the handler receives the same notification
        // as for quads that did load entries.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -13);
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-12, -2) with 18 entries, numbered 8 to 25: two named groups, DontSplit,
    /// then seven go_Quad entries.
    /// </summary>
    public IEnumerator loadQuad_n12_n2   (CardinalDirection cd)
    {
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The first entry takes the two extra true arguments; all later entries rely on
        // loadAsset's defaults for them.
        yield return StartCoroutine(loadAsset("quad_-12_-2/8"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_-1_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_-2/9"    ,moveDeltaX, moveDeltaZ, quadList, "A44_I_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/10"    ,moveDeltaX, moveDeltaZ, quadList, "A44_I_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/11"    ,moveDeltaX, moveDeltaZ, quadList, "A44_I_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/12"    ,moveDeltaX, moveDeltaZ, quadList, "A44_I_go3"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/13"    ,moveDeltaX, moveDeltaZ, quadList, "A44_I_go3_COLL"));
        // DecoBridge_I has four entries and no _COLL name, unlike the A44_I group above it.
        yield return StartCoroutine(loadAsset("quad_-12_-2/14"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_I_go0"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/15"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_I_go1"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/16"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_I_go2"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/17"    ,moveDeltaX, moveDeltaZ, quadList, "DecoBridge_I_go3"));
        // DontSplit is entry 18 of the path numbering and is loaded before the go_Quad entries, as
        // in the other quads that have it.
        yield return StartCoroutine(loadAsset("quad_-12_-2/18"    ,moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/19"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-2_1_3"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/20"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-2_2_3"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/21"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-2_2_4"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/22"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-2_3_3"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/23"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-2_3_4"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/24"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-2_4_3"));
        yield return StartCoroutine(loadAsset("quad_-12_-2/25"    ,moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-2_4_4"));

        // Raised after the 18th load has returned, and only for a Center load.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reports (-12, -2), matching the method name.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -2);
        yield return true;
    }
    /// <summary>
    /// Coroutine for quad (-12, -3), which, like the quad (-12, -12) coroutine, loads a single
    /// entry.
    /// </summary>
    public IEnumerator loadQuad_n12_n3   (CardinalDirection cd)
    {
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();

        // The single nested load, with path suffix 6; the coroutine resumes only after it has
        // finished.
        yield return StartCoroutine(loadAsset("quad_-12_-3/6"    ,moveDeltaX, moveDeltaZ, quadList, "quad_-6_-2_0_1", true, true));

        // Raised right after the single load, and only for Center.
        if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
        // Reported for every direction, with this quad's own pair.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -3);
        // The final yield makes Unity resume the coroutine one frame later, after which it ends.
        yield return true;
    }
}
