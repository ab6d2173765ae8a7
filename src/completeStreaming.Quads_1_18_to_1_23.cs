/*
 * Streams the content of quads 1_18 to 1_23 and quad 1_2, with one coroutine per quad, each taking
 * a CardinalDirection. Every coroutine follows the same path: it clears the handler's
 * loadingComplete_Center flag when the direction is Center, and gets the X and Z move deltas and
 * the GameObject list for that direction from Base.script_StreamingHandler. It then empties the
 * list and runs loadAsset for each asset path in turn, passing the same deltas and list each time.
 * At the end it sets the Center flag again, reports the quad's two coordinates through
 * execute_OnQuadCompletelyLoaded, and yields once more.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads quad 1_18 with 95 sequential loadAsset calls, for asset paths quad_1_18/8 through
    /// quad_1_18/102. As a C# iterator it does nothing until a caller runs it, for example through
    /// StartCoroutine. Calling the method alone only builds the enumerator, so no asset loads and
    /// no flag changes.
    /// </summary>
    public IEnumerator loadQuad_1_18(CardinalDirection cd)
    {
        // The flag drops to false before any asset is requested, so code that reads
        // loadingComplete_Center sees the Center quad as unfinished for the whole load. Other
        // directions never touch the flag. If the coroutine is stopped partway, for example by
        // StopCoroutine or by destroying this component, the lines that set it back to true never
        // run and the flag stays false.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // Both deltas start at zero because C# requires a variable to be assigned before it is
        // passed by ref. The handler then writes the values for this direction. They are read once
        // here and handed unchanged to every loadAsset call below, so all 95 calls use the values
        // captured at this point even if the handler's state changes while loading.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list is fetched for the given direction and cleared before the first loadAsset call,
        // so the loads for this quad start from an empty list. That same list object is then
        // passed to every call in this method.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Each loadAsset is started with StartCoroutine and yielded, so Unity resumes this method
        // only after that coroutine has finished. Assets therefore load strictly one at a time, in
        // the written order, spread over as many frames as they need. Only the first entry of each
        // method passes true for both flags; every later entry passes false for both.
        yield return base.StartCoroutine(loadAsset("quad_1_18/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_9_1_0", true, true));
        yield return base.StartCoroutine(loadAsset("quad_1_18/9", moveDeltaX, moveDeltaZ, quadList, "quad_0_9_1_0_TunnelCover", true, true));
        // Path numbers rise by one per call from the first entry. The Nth call of this method,
        // counting from 1, uses quad_1_18/(7+N): the third call here is quad_1_18/10, and the 95th
        // and last is quad_1_18/102. Adding or removing an entry in the middle shifts that pairing
        // for every entry after it.
        yield return base.StartCoroutine(loadAsset("quad_1_18/10", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/11", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/12", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/13", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/14", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/15", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/16", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/17", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/18", moveDeltaX, moveDeltaZ, quadList, "A1EastEntry_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/19", moveDeltaX, moveDeltaZ, quadList, "A1EastEntry_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/20", moveDeltaX, moveDeltaZ, quadList, "A1EastEntry_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/21", moveDeltaX, moveDeltaZ, quadList, "A1EastEntry_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/22", moveDeltaX, moveDeltaZ, quadList, "A1North-A24West_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/23", moveDeltaX, moveDeltaZ, quadList, "A1North-A24West_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/24", moveDeltaX, moveDeltaZ, quadList, "A1North-A24West_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/25", moveDeltaX, moveDeltaZ, quadList, "A1North-A24West_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/26", moveDeltaX, moveDeltaZ, quadList, "A1SouthtoA24West_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/27", moveDeltaX, moveDeltaZ, quadList, "A1SouthtoA24West_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/28", moveDeltaX, moveDeltaZ, quadList, "A1SouthtoA24West_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/29", moveDeltaX, moveDeltaZ, quadList, "A1SouthtoA24West_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/30", moveDeltaX, moveDeltaZ, quadList, "A24EastEntry_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/31", moveDeltaX, moveDeltaZ, quadList, "A24EastEntry_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/32", moveDeltaX, moveDeltaZ, quadList, "A24EastEntry_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/33", moveDeltaX, moveDeltaZ, quadList, "A24EastEntry_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/34", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1North_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/35", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1North_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/36", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1North_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/37", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1North_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/38", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1South_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/39", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1South_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/40", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1South_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/41", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1South_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/42", moveDeltaX, moveDeltaZ, quadList, "A24West_II_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/43", moveDeltaX, moveDeltaZ, quadList, "A24West_II_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/44", moveDeltaX, moveDeltaZ, quadList, "A24West_II_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/45", moveDeltaX, moveDeltaZ, quadList, "A24West_II_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/46", moveDeltaX, moveDeltaZ, quadList, "A24WestA1South_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/47", moveDeltaX, moveDeltaZ, quadList, "A24WestA1South_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/48", moveDeltaX, moveDeltaZ, quadList, "A24WestA1South_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/49", moveDeltaX, moveDeltaZ, quadList, "A24WestA1South_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/50", moveDeltaX, moveDeltaZ, quadList, "BridgeA1N-A24W_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/51", moveDeltaX, moveDeltaZ, quadList, "BridgeA1N-A24W_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/52", moveDeltaX, moveDeltaZ, quadList, "BridgeA1N-A24W_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/53", moveDeltaX, moveDeltaZ, quadList, "BridgeA1N-A24W_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/54", moveDeltaX, moveDeltaZ, quadList, "BridgeA24EtoA1N_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/55", moveDeltaX, moveDeltaZ, quadList, "BridgeA24EtoA1N_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/56", moveDeltaX, moveDeltaZ, quadList, "BridgeA24EtoA1N_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/57", moveDeltaX, moveDeltaZ, quadList, "BridgeA24EtoA1N_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/58", moveDeltaX, moveDeltaZ, quadList, "Bridges_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/59", moveDeltaX, moveDeltaZ, quadList, "Bridges_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/60", moveDeltaX, moveDeltaZ, quadList, "CenterEast_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/61", moveDeltaX, moveDeltaZ, quadList, "CenterEast_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/62", moveDeltaX, moveDeltaZ, quadList, "CenterEast_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/63", moveDeltaX, moveDeltaZ, quadList, "CenterEast_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/64", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/65", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/66", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/67", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/68", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/69", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/70", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/71", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/72", moveDeltaX, moveDeltaZ, quadList, "LineSouth_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/73", moveDeltaX, moveDeltaZ, quadList, "LineSouth_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/74", moveDeltaX, moveDeltaZ, quadList, "LineSouth_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/75", moveDeltaX, moveDeltaZ, quadList, "LineSouth_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/76", moveDeltaX, moveDeltaZ, quadList, "Sidewalls_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/77", moveDeltaX, moveDeltaZ, quadList, "Walls_II_go0", false, false));
        // The sixteen entries ending in _COLL are loaded after the groups they are named after.
        // Every call gets the same deltas and list, so moving an entry changes only when it is
        // loaded relative to the others.
        yield return base.StartCoroutine(loadAsset("quad_1_18/78", moveDeltaX, moveDeltaZ, quadList, "A1CenterI_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/79", moveDeltaX, moveDeltaZ, quadList, "A1CenterII_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/80", moveDeltaX, moveDeltaZ, quadList, "A1EastEntry_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/81", moveDeltaX, moveDeltaZ, quadList, "A1North-A24West_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/82", moveDeltaX, moveDeltaZ, quadList, "A1SouthtoA24West_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/83", moveDeltaX, moveDeltaZ, quadList, "A24EastEntry_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/84", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1North_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/85", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA1South_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/86", moveDeltaX, moveDeltaZ, quadList, "A24West_II_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/87", moveDeltaX, moveDeltaZ, quadList, "A24WestA1South_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/88", moveDeltaX, moveDeltaZ, quadList, "BridgeA1N-A24W_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/89", moveDeltaX, moveDeltaZ, quadList, "BridgeA24EtoA1N_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/90", moveDeltaX, moveDeltaZ, quadList, "CenterEast_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/91", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/92", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/93", moveDeltaX, moveDeltaZ, quadList, "LineSouth_go3_COLL", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/94", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/95", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/96", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_18_1_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/97", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_18_1_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/98", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_18_2_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/99", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_18_3_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/100", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_18_3_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/101", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_18_4_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_18/102", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_18_4_4", false, false));
        // This runs only after the last loadAsset coroutine has returned, so a true flag means
        // every entry above has completed for the Center direction.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This is reached for every direction, not only Center, and passes the quad's two
        // coordinates as literals. When this method is copied for another quad, both literals and
        // every path prefix must be changed together, or the callback will report a different quad
        // from the one that was loaded.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 18);
        // In Unity, yielding a plain value such as true waits one frame before the coroutine ends.
        // An outer coroutine that yields on this one therefore resumes a frame after the
        // completion callback has run.
        yield return true;
    }
    /// <summary>
    /// Loads quad 1_19 from seven entries, quad_1_19/6 to quad_1_19/12: the flagged first entry
    /// followed by six go_Quad_1_19 entries. Flag handling, delta lookup, list clearing and the
    /// completion callback match quad 1_18.
    /// </summary>
    public IEnumerator loadQuad_1_19(CardinalDirection cd)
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
        // Numbering starts at 6 here, so the Nth call uses quad_1_19/(5+N). For example, the
        // seventh and last call is quad_1_19/12.
        yield return base.StartCoroutine(loadAsset("quad_1_19/6", moveDeltaX, moveDeltaZ, quadList, "quad_0_9_1_1", true, true));
        yield return base.StartCoroutine(loadAsset("quad_1_19/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_19_1_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_19/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_19_1_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_19/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_19_1_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_19/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_19_1_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_19/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_19_2_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_19/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_19_2_3", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The coordinates (1, 19) match this method's path prefix quad_1_19.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 19);
        yield return true;
    }
    /// <summary>
    /// Loads quad 1_2 from three entries, quad_1_2/7 to quad_1_2/9: the flagged first entry, then
    /// DontSplit and go_Quad_1_2_1_4. With so few calls it finishes in fewer frames than the larger
    /// quads, but it follows the same order of steps.
    /// </summary>
    public IEnumerator loadQuad_1_2(CardinalDirection cd)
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
        // Paths start at 7, so the three calls use 7, 8 and 9, and only this first one passes true
        // for both flags.
        yield return base.StartCoroutine(loadAsset("quad_1_2/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_1_1_0", true, true));
        yield return base.StartCoroutine(loadAsset("quad_1_2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_2/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_2_1_4", false, false));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (1, 2) after only three loads; code waiting on this callback or on the Center
        // flag is released as soon as they finish.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 2);
        yield return true;
    }
    /// <summary>
    /// Loads quad 1_20 from a single entry, the flagged quad_1_20/5. The flag reset, list clearing
    /// and callback still run, so a one-asset quad reports completion the same way as the larger
    /// ones.
    /// </summary>
    public IEnumerator loadQuad_1_20(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied even though only one loadAsset call follows, so whatever it held
        // before this quad is not carried over.
        quadList.Clear();
        yield return base.StartCoroutine(loadAsset("quad_1_20/5", moveDeltaX, moveDeltaZ, quadList, "quad_0_10_1_0", true, true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // With a single yielded load, this callback fires as soon as that one coroutine has
        // finished.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 20);
        yield return true;
    }
    /// <summary>
    /// Loads quad 1_21 from a single flagged entry, quad_1_21/5. The only differences from quad
    /// 1_20 are the path prefix, the asset name and the reported coordinates.
    /// </summary>
    public IEnumerator loadQuad_1_21(CardinalDirection cd)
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
        // The path index is 5, the same as quad 1_20, but the prefix differs, so the two quads
        // request different paths.
        yield return base.StartCoroutine(loadAsset("quad_1_21/5", moveDeltaX, moveDeltaZ, quadList, "quad_0_10_1_1", true, true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (1, 21); copying this method for another one-asset quad means changing this
        // pair, the path and the asset name.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 21);
        yield return true;
    }
    /// <summary>
    /// Loads quad 1_22 from 28 entries, quad_1_22/8 to quad_1_22/35, one after another with the
    /// shared deltas and list.
    /// </summary>
    public IEnumerator loadQuad_1_22(CardinalDirection cd)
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
        // Numbering starts at 8, so the Nth call uses quad_1_22/(7+N); for example, the 28th and
        // last call is quad_1_22/35.
        yield return base.StartCoroutine(loadAsset("quad_1_22/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_11_1_0", true, true));
        // Asset names are passed exactly as written, including spaces and hyphens, so any lookup
        // by name must use the same spelling.
        yield return base.StartCoroutine(loadAsset("quad_1_22/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_1_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_1_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_1_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_2_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_2_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_2_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_3_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_3_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_4_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_22_4_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/21", moveDeltaX, moveDeltaZ, quadList, "Bridge-Road_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/22", moveDeltaX, moveDeltaZ, quadList, "Bridge-Road_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/23", moveDeltaX, moveDeltaZ, quadList, "Bridge-Road_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/24", moveDeltaX, moveDeltaZ, quadList, "Bridge_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/25", moveDeltaX, moveDeltaZ, quadList, "Bridge_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/26", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfences_go3_001", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/27", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/28", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/29", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/30", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/31", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/32", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/33", moveDeltaX, moveDeltaZ, quadList, "R11_Country_4_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/34", moveDeltaX, moveDeltaZ, quadList, "R11_Country_4_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_22/35", moveDeltaX, moveDeltaZ, quadList, "R11_Country_4_go2", false, false));
        // For the Center direction, the flag becomes true only after all 28 entries have finished
        // loading.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (1, 22), matching the quad_1_22 path prefix used above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 22);
        yield return true;
    }
    /// <summary>
    /// Loads quad 1_23 from 17 entries, quad_1_23/9 to quad_1_23/25, with the same steps before and
    /// after the loads as the other quads.
    /// </summary>
    public IEnumerator loadQuad_1_23(CardinalDirection cd)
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
        // Numbering starts at 9, so the Nth call uses quad_1_23/(8+N); for example, the 17th and
        // last call is quad_1_23/25.
        yield return base.StartCoroutine(loadAsset("quad_1_23/9", moveDeltaX, moveDeltaZ, quadList, "quad_0_11_1_1", true, true));
        yield return base.StartCoroutine(loadAsset("quad_1_23/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_1_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_2_1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_2_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_2_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_2_4", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_3_2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_3_3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_23_4_2", false, false));
        // This entry's name has no suffix after _go3, while the fence entry in quad 1_22 ends in
        // _go3_001. The names are passed as written, so the two stay distinct.
        yield return base.StartCoroutine(loadAsset("quad_1_23/19", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfences_go3", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/20", moveDeltaX, moveDeltaZ, quadList, "R11_Country_1_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/21", moveDeltaX, moveDeltaZ, quadList, "R11_Country_1_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/22", moveDeltaX, moveDeltaZ, quadList, "R11_Country_1_go2", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/23", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go0", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/24", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go1", false, false));
        yield return base.StartCoroutine(loadAsset("quad_1_23/25", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go2", false, false));
        // Ends the Center-only flag handling begun at the top of the method, after the last of the
        // 17 loads.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (1, 23) for any direction once every entry above has finished.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 23);
        // The final yield adds one frame before the coroutine ends, as in the other quad loaders.
        yield return true;
    }
}
