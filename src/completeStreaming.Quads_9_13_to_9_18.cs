/*
 * Loads six quads, 9_13 through 9_18, as Unity coroutines, each running its pieces through
 * loadAsset one at a time. Every method follows the same steps. When the direction is Center, it
 * first clears the handler's Center flag. It then fetches the X and Z move deltas and the list for
 * that direction from Base.script_StreamingHandler and empties that list. Next it awaits loadAsset
 * for each piece in a fixed order, terrain first. Finally it sets the Center flag again for Center
 * and reports the quad's numbers to the handler. That list and that flag are the state these
 * methods share with the handler.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Coroutine that streams quad 9_13 into the slot named by cd, 29 loads in all, with keys
    /// quad_9_13/8 through quad_9_13/36. Each load is yielded through StartCoroutine on this
    /// component, so Unity resumes this method only after that nested coroutine finishes, and no
    /// two pieces of the quad load at once. Deactivating or destroying this GameObject stops this
    /// coroutine and the running load together. The steps after the last load then never run.
    /// </summary>
    public IEnumerator loadQuad_9_13(CardinalDirection cd)
    {
        // Only the Center slot has a completion flag here. Other directions load without touching
        // it, so the flag says nothing about neighbouring slots.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        // C# requires ref arguments to be definitely assigned, so both start at 0. Any value the
        // handler does not write stays 0, and the pieces are then passed no shift.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The deltas are read once, before any piece loads. The same pair goes to every loadAsset
        // call below, so all pieces of the quad get one shared offset for this direction.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        // The list belongs to the handler and is picked by direction. Loading the same quad for
        // two directions fills two different lists, while loading two quads for one direction
        // reuses the same list.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clear only drops the references the list holds and does not destroy any GameObject. It
        // runs before the first load, so the list starts empty for this quad.
        quadList.Clear();
        // Only this first piece passes true for isTerrain and drawFoliage. It must stay
        // first, because it is fully loaded before any of the later pieces start.
        yield return StartCoroutine(this.loadAsset("quad_9_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_6_1_1", isTerrain: true, drawFoliage: true));
        // From here on both flags are false. In every call in this file, isTerrain and drawFoliage
        // take the same value as each other.
        yield return StartCoroutine(this.loadAsset("quad_9_13/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/10", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence9_13_go3", isTerrain: false, drawFoliage: false));
        // The number after the slash is a literal in each key, not computed from the line's
        // position. Moving a line changes when that asset loads, not which key it uses. A new
        // piece needs its own key string.
        yield return StartCoroutine(this.loadAsset("quad_9_13/11", moveDeltaX, moveDeltaZ, quadList, "R11-Elbe_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/12", moveDeltaX, moveDeltaZ, quadList, "R11-Elbe_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/13", moveDeltaX, moveDeltaZ, quadList, "R11-Elbe_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/14", moveDeltaX, moveDeltaZ, quadList, "R11_after_Bridge_I_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/15", moveDeltaX, moveDeltaZ, quadList, "R11_after_Bridge_I_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/16", moveDeltaX, moveDeltaZ, quadList, "R11_after_Bridge_I_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/17", moveDeltaX, moveDeltaZ, quadList, "R11_after_Bridge_II_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/18", moveDeltaX, moveDeltaZ, quadList, "R11_after_Bridge_II_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/19", moveDeltaX, moveDeltaZ, quadList, "R11_after_Bridge_II_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/20", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/21", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/22", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/23", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/24", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/25", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/26", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_7_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/27", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_7_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/28", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_7_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/29", moveDeltaX, moveDeltaZ, quadList, "R11ConcBridge_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/30", moveDeltaX, moveDeltaZ, quadList, "R11ConcBridge_go3", isTerrain: false, drawFoliage: false));
        // The name DontSplit recurs in 9_14, 9_15, 9_16 and 9_17, but each time with a different
        // path prefix and number, so every occurrence is a separate load with its own key.
        yield return StartCoroutine(this.loadAsset("quad_9_13/31", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_13_1_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_13_1_2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_13_1_3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_13_2_3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_13/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_13_2_4", isTerrain: false, drawFoliage: false));
        // This is reached only after every load above has finished, so for Center the flag turns
        // true only once all 29 pieces of 9_13 have been awaited.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The numbers 9 and 13 are written by hand and must match the path prefix above. A copy of
        // this method for another quad has to change both. The call runs for every direction, not
        // only for Center, and comes after the flag is set.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 13);
        // Unity treats a yielded value that is not a wait instruction as "resume next frame". The
        // coroutine therefore ends one frame after the report, and a caller yielding on it resumes
        // after that frame.
        yield return true;
    }

    /// <summary>
    /// Same pattern as loadQuad_9_13 for quad 9_14, with 14 loads whose keys run from quad_9_14/8
    /// to quad_9_14/21. The terrain piece here is named quad_4_7_1_0.
    /// </summary>
    public IEnumerator loadQuad_9_14(CardinalDirection cd)
    {
        // Cleared before any await, so a Center caller that checks the flag during the first load
        // already sees false.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list from getQuadList is emptied before the terrain load. Anything this quad adds
        // therefore sits in a list holding nothing from the quad loaded before it in this slot.
        quadList.Clear();
        // The first load is the only one in this method with isTerrain and drawFoliage true, and
        // it is fully awaited before the fence piece begins.
        yield return StartCoroutine(this.loadAsset("quad_9_14/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_7_1_0", isTerrain: true, drawFoliage: true));
        yield return StartCoroutine(this.loadAsset("quad_9_14/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence9_14_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/10", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_6_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/11", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_6_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/12", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_6_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/13", moveDeltaX, moveDeltaZ, quadList, "R11_XII_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/14", moveDeltaX, moveDeltaZ, quadList, "R11_XII_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/15", moveDeltaX, moveDeltaZ, quadList, "R11_XII_go2", isTerrain: false, drawFoliage: false));
        // The DontSplit key for this quad is quad_9_14/16. It differs from the quad_9_13/31 used
        // above, even though the name is the same.
        yield return StartCoroutine(this.loadAsset("quad_9_14/16", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_14_1_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_14_1_2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_14_1_3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_14_1_4", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_14/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_14_2_1", isTerrain: false, drawFoliage: false));
        // It becomes true again only after the last piece, go_Quad_9_14_2_1 at key 21, has been
        // awaited.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This reports 9 and 14, matching the quad_9_14 prefix of every key in this method.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 14);
        // This is the final wait of one frame, as in every method here, before the coroutine ends.
        yield return true;
    }

    /// <summary>
    /// Same pattern for quad 9_15, with 33 loads whose keys run from quad_9_15/8 to quad_9_15/40.
    /// The R11 groups come in triplets, go0 to go2, from R11_from_4_8 through R11_VI, loaded in
    /// that order.
    /// </summary>
    public IEnumerator loadQuad_9_15(CardinalDirection cd)
    {
        // The flag is cleared only for Center, just as in the other methods.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The handler's list for this direction is emptied before the first piece is requested.
        quadList.Clear();
        // The terrain piece for 9_15 is named quad_4_7_1_1 and uses key 8. It is the only call
        // here with isTerrain and drawFoliage set.
        yield return StartCoroutine(this.loadAsset("quad_9_15/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_7_1_1", isTerrain: true, drawFoliage: true));
        yield return StartCoroutine(this.loadAsset("quad_9_15/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence9_15_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/10", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_8_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/11", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_8_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/12", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_8_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/13", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/14", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/15", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/16", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/17", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/18", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/19", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/20", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/21", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/22", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/23", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/24", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/25", moveDeltaX, moveDeltaZ, quadList, "R11_V_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/26", moveDeltaX, moveDeltaZ, quadList, "R11_V_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/27", moveDeltaX, moveDeltaZ, quadList, "R11_V_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/28", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/29", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/30", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go2", isTerrain: false, drawFoliage: false));
        // BridgeA14_go0 also appears in loadQuad_9_16, under key quad_9_16/39. The two calls
        // differ only in path prefix and number.
        yield return StartCoroutine(this.loadAsset("quad_9_15/31", moveDeltaX, moveDeltaZ, quadList, "BridgeA14_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/32", moveDeltaX, moveDeltaZ, quadList, "Construction_A14_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/33", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
        // FMOD is loaded here as key 34 and again in 9_16 as key 58. Each quad requests its own
        // copy under its own key.
        yield return StartCoroutine(this.loadAsset("quad_9_15/34", moveDeltaX, moveDeltaZ, quadList, "FMOD", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_15_1_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_15_1_2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_15_1_3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_15_1_4", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_15_2_4", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_15/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_15_3_1", isTerrain: false, drawFoliage: false));
        // This runs after key 40, the last load of this quad.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This reports 9 and 15 for every direction once all 33 loads are done.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 15);
        yield return true;
    }

    /// <summary>
    /// Same pattern for quad 9_16, the largest here, with 61 loads. Unlike its neighbours, its keys
    /// start at 9, not 8, and run from quad_9_16/9 to quad_9_16/69. The terrain piece still comes
    /// first.
    /// </summary>
    public IEnumerator loadQuad_9_16(CardinalDirection cd)
    {
        // Cleared at the start, as in every method of this file.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied here, before the 61 loads below are made with it.
        quadList.Clear();
        // This terrain piece is named quad_4_8_1_0 and uses key 9.
        yield return StartCoroutine(this.loadAsset("quad_9_16/9", moveDeltaX, moveDeltaZ, quadList, "quad_4_8_1_0", isTerrain: true, drawFoliage: true));
        yield return StartCoroutine(this.loadAsset("quad_9_16/10", moveDeltaX, moveDeltaZ, quadList, "A14Schwerin_to_Grabow_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/11", moveDeltaX, moveDeltaZ, quadList, "A14Schwerin_to_Grabow_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/12", moveDeltaX, moveDeltaZ, quadList, "A14Schwerin_to_Grabow_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/13", moveDeltaX, moveDeltaZ, quadList, "A14Schwerin_to_Grabow_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/14", moveDeltaX, moveDeltaZ, quadList, "Centerpart-Grabow_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/15", moveDeltaX, moveDeltaZ, quadList, "Centerpart-Grabow_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart-Grabow_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart-Grabow_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/18", moveDeltaX, moveDeltaZ, quadList, "CountrytoExit_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/19", moveDeltaX, moveDeltaZ, quadList, "CountrytoExit_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/20", moveDeltaX, moveDeltaZ, quadList, "CountrytoExit_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/21", moveDeltaX, moveDeltaZ, quadList, "CountrytoExit_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/22", moveDeltaX, moveDeltaZ, quadList, "R11_from_5_8_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/23", moveDeltaX, moveDeltaZ, quadList, "R11_from_5_8_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/24", moveDeltaX, moveDeltaZ, quadList, "R11_from_5_8_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/25", moveDeltaX, moveDeltaZ, quadList, "R11_TCross_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/26", moveDeltaX, moveDeltaZ, quadList, "R11_TCross_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/27", moveDeltaX, moveDeltaZ, quadList, "R11_TCross_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/28", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_7_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/29", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_7_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/30", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_7_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/31", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExitGrabow_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/32", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExitGrabow_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/33", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExitGrabow_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/34", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExitGrabow_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/35", moveDeltaX, moveDeltaZ, quadList, "Section-01-Grabow_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/36", moveDeltaX, moveDeltaZ, quadList, "Section-01-Grabow_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/37", moveDeltaX, moveDeltaZ, quadList, "Section-01-Grabow_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/38", moveDeltaX, moveDeltaZ, quadList, "Section-01-Grabow_go3", isTerrain: false, drawFoliage: false));
        // Of the BridgeA14 group, only go0 and go3 are loaded for this quad, as keys 39 and 40.
        yield return StartCoroutine(this.loadAsset("quad_9_16/39", moveDeltaX, moveDeltaZ, quadList, "BridgeA14_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/40", moveDeltaX, moveDeltaZ, quadList, "BridgeA14_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/41", moveDeltaX, moveDeltaZ, quadList, "A24_from_5_8_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/42", moveDeltaX, moveDeltaZ, quadList, "A24_from_5_8_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/43", moveDeltaX, moveDeltaZ, quadList, "A24_from_5_8_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/44", moveDeltaX, moveDeltaZ, quadList, "A24_from_5_8_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/45", moveDeltaX, moveDeltaZ, quadList, "Entry_East_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/46", moveDeltaX, moveDeltaZ, quadList, "Entry_East_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/47", moveDeltaX, moveDeltaZ, quadList, "Entry_East_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/48", moveDeltaX, moveDeltaZ, quadList, "Entry_East_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/49", moveDeltaX, moveDeltaZ, quadList, "Fence_go3", isTerrain: false, drawFoliage: false));
        // The seven _COLL pieces load as one block, keys 50 to 56, after every base piece whose
        // name they extend. For example, Entry_East_go3 at key 48 is loaded before
        // Entry_East_go3_COLL at key 56.
        yield return StartCoroutine(this.loadAsset("quad_9_16/50", moveDeltaX, moveDeltaZ, quadList, "A14Schwerin_to_Grabow_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/51", moveDeltaX, moveDeltaZ, quadList, "Centerpart-Grabow_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/52", moveDeltaX, moveDeltaZ, quadList, "CountrytoExit_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/53", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExitGrabow_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/54", moveDeltaX, moveDeltaZ, quadList, "Section-01-Grabow_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/55", moveDeltaX, moveDeltaZ, quadList, "A24_from_5_8_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/56", moveDeltaX, moveDeltaZ, quadList, "Entry_East_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/57", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/58", moveDeltaX, moveDeltaZ, quadList, "FMOD", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_1_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_1_2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_1_3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_2_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_2_2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_2_4", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/65", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_3_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/66", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_3_4", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/67", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_16_4_4", isTerrain: false, drawFoliage: false));
        // The names, including spaces and parentheses, are passed to loadAsset exactly as written
        // here.
        yield return StartCoroutine(this.loadAsset("quad_9_16/68", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_16/69", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", isTerrain: false, drawFoliage: false));
        // This is reached only after the last load, SpeedTriggerParent (2) at key 69, has been
        // awaited.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This reports 9 and 16, matching the quad_9_16 prefix used in every key of this method.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 16);
        // The coroutine finishes one frame after the report.
        yield return true;
    }

    /// <summary>
    /// Same pattern for quad 9_17, with 23 loads whose keys run from quad_9_17/8 to quad_9_17/30.
    /// There are three go0 to go3 groups: A24_Center_I, A24EastConnections_II and
    /// A24WestConnections_I.
    /// </summary>
    public IEnumerator loadQuad_9_17(CardinalDirection cd)
    {
        // The Center flag is set to false only when cd is Center.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list for this direction is emptied before the terrain piece.
        quadList.Clear();
        // This terrain piece is named quad_4_8_1_1 and uses key 8.
        yield return StartCoroutine(this.loadAsset("quad_9_17/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_8_1_1", isTerrain: true, drawFoliage: true));
        yield return StartCoroutine(this.loadAsset("quad_9_17/9", moveDeltaX, moveDeltaZ, quadList, "A24_Center_I_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/10", moveDeltaX, moveDeltaZ, quadList, "A24_Center_I_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/11", moveDeltaX, moveDeltaZ, quadList, "A24_Center_I_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/12", moveDeltaX, moveDeltaZ, quadList, "A24_Center_I_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/13", moveDeltaX, moveDeltaZ, quadList, "A24EastConnections_II_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/14", moveDeltaX, moveDeltaZ, quadList, "A24EastConnections_II_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/15", moveDeltaX, moveDeltaZ, quadList, "A24EastConnections_II_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/16", moveDeltaX, moveDeltaZ, quadList, "A24EastConnections_II_go3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/17", moveDeltaX, moveDeltaZ, quadList, "A24WestConnections_I_go0", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/18", moveDeltaX, moveDeltaZ, quadList, "A24WestConnections_I_go1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/19", moveDeltaX, moveDeltaZ, quadList, "A24WestConnections_I_go2", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/20", moveDeltaX, moveDeltaZ, quadList, "A24WestConnections_I_go3", isTerrain: false, drawFoliage: false));
        // As in 9_16, the _COLL pieces come after their go3 counterparts. Here they are keys 21 to
        // 23, following keys 12, 16 and 20.
        yield return StartCoroutine(this.loadAsset("quad_9_17/21", moveDeltaX, moveDeltaZ, quadList, "A24_Center_I_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/22", moveDeltaX, moveDeltaZ, quadList, "A24EastConnections_II_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/23", moveDeltaX, moveDeltaZ, quadList, "A24WestConnections_I_go3_COLL", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_17_1_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_17_1_3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_17_2_1", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_17_3_4", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_17_4_3", isTerrain: false, drawFoliage: false));
        yield return StartCoroutine(this.loadAsset("quad_9_17/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_17_4_4", isTerrain: false, drawFoliage: false));
        // The flag becomes true after go_Quad_9_17_4_4 at key 30.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This reports 9 and 17 for every direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 17);
        yield return true;
    }

    /// <summary>
    /// Same pattern for quad 9_18, with only 2 loads: the terrain at key 7 and one more piece at
    /// key 8. Its keys start at 7, lower than in any other quad here.
    /// </summary>
    public IEnumerator loadQuad_9_18(CardinalDirection cd)
    {
        // Even this two-piece quad clears the Center flag before its first await, so Center
        // callers wait for both loads.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied here, as in the larger quads, before the two loads below.
        quadList.Clear();
        // This terrain piece is named quad_4_9_1_0. It is the only load in this method with
        // isTerrain and drawFoliage set.
        yield return StartCoroutine(this.loadAsset("quad_9_18/7", moveDeltaX, moveDeltaZ, quadList, "quad_4_9_1_0", isTerrain: true, drawFoliage: true));
        // The name Assets (0), with its space and parentheses, is passed as written.
        yield return StartCoroutine(this.loadAsset("quad_9_18/8", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", isTerrain: false, drawFoliage: false));
        // The flag is restored only after both loads have been awaited.
        if (cd == CardinalDirection.Center) {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This reports 9 and 18, matching the quad_9_18 prefix of both keys.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 18);
        // The coroutine ends one frame after the report, like the others.
        yield return true;
    }
}
