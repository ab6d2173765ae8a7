/*
 * Loads the world quads whose first coordinate is -12. For each quad there is one coroutine that
 * loads the quad's stored pieces through loadAsset and then reports the quad as finished. Each
 * loader takes the CardinalDirection slot it fills, gets that slot's move deltas and quad list
 * from Base.script_StreamingHandler, clears the list, and passes the same deltas and list to every
 * loadAsset call. The loads are chained with yield return StartCoroutine, so each piece waits for
 * the one before it and the pieces load in the written order. When the slot is Center, the
 * handler's loadingComplete_Center flag is held false from the start of the loader until its last
 * load has ended. Every loader finishes by calling execute_OnQuadCompletelyLoaded with the quad's
 * two coordinates.
 */
using GameHelper;
using System.Collections;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads quad (-12, -4), which has a single piece, so the Center flag is cleared and set again
    /// around one loadAsset call. cd only selects the handler slot whose deltas and list are used;
    /// the quad coordinates are fixed by this method.
    /// </summary>
    public IEnumerator loadQuad_n12_n4(CardinalDirection cd)
    {
        // Only the Center slot has a completion flag. Loads into any other direction leave
        // loadingComplete_Center untouched, so a side load that finishes never marks the Center
        // slot as done.
        if (cd == CardinalDirection.Center)
        {
            // StartCoroutine runs the body up to the first yield at once, so the flag is already
            // false when the caller's StartCoroutine returns. If this coroutine is stopped before
            // its end, the flag keeps this false value.
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        // Both deltas start at zero and are then filled through ref by the handler from cd. If the
        // handler leaves them alone, zero is what every loadAsset call below receives.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // This is called once, before any piece loads. The deltas are plain ints read into locals
        // here, so every piece of this quad gets the same X and Z values even if the handler's
        // state changes while the coroutine waits.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        // The list belongs to the cd slot, not to this call, and the same object is passed to
        // every loadAsset call below.
        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied before the first load, so entries left from whatever was last loaded
        // into this slot are dropped. Any other loader started for the same cd clears this same
        // list.
        quadList.Clear();
        // Yielding the Coroutine returned by StartCoroutine makes this loader wait until loadAsset
        // has finished. The first argument is the piece's key and the fifth is its name. The first
        // piece of every quad passes true for both flags.
        yield return StartCoroutine(loadAsset("quad_-12_-4/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-2_0_0", true, true));

        // The flag is set only after the last piece's coroutine has ended and before the
        // completion callback. A listener reacting to that callback therefore already sees the
        // Center slot marked done.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // This reports (-12, -4) whatever cd is. The coordinates are literals in each loader, so a
        // copied loader needs them changed together with its keys.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -4);
        // This is a final non-null yield value. Unity treats a value it does not recognise as a
        // one-frame wait, so the coroutine ends one frame after the callback, and a caller waiting
        // on it resumes no earlier than that.
        yield return true; 
    }
    /// <summary>
    /// Follows the same sequence as the (-12, -4) loader, for quad (-12, -5) and its single piece
    /// keyed "quad_-12_-5/6".
    /// </summary>
    public IEnumerator loadQuad_n12_n5(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-12_-5/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-3_0_1", true, true));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Coordinates match the key prefix used at the load above; they must be kept in step by
        // hand.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -5);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, -6) in 24 pieces keyed /8 through /31. None of them starts before the
    /// previous one has ended, so the loader takes at least as long as all 24 loads added together.
    /// </summary>
    public IEnumerator loadQuad_n12_n6(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // This quad's first piece is keyed /8, not /6 as in the two loaders above, so the starting
        // key number differs from quad to quad.
        yield return StartCoroutine(loadAsset("quad_-12_-6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-3_0_0", true, true));
        // From here on, every piece passes false for both flags. The key suffix goes up by one per
        // call, from 9 for the second piece to 31 for the last.
        yield return StartCoroutine(loadAsset("quad_-12_-6/9", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/10", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/11", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/12", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/13", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/14", moveDeltaX, moveDeltaZ, quadList, "A45_BridgeGEO_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/15", moveDeltaX, moveDeltaZ, quadList, "A45_BridgeGEO_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/16", moveDeltaX, moveDeltaZ, quadList, "A45_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/17", moveDeltaX, moveDeltaZ, quadList, "A45_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/18", moveDeltaX, moveDeltaZ, quadList, "A45_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/19", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/20", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/21", moveDeltaX, moveDeltaZ, quadList, "A45_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/22", moveDeltaX, moveDeltaZ, quadList, "A45_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/23", moveDeltaX, moveDeltaZ, quadList, "A45_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/24", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/25", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/26", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/27", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/28", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/29", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-6/30", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3_COLL", false, false));
        // This is the last piece of this quad. Once its coroutine ends, control falls through to
        // the Center flag and the completion callback.
        yield return StartCoroutine(loadAsset("quad_-12_-6/31", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -6);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, -7). Its first piece, keyed /8, takes the true/true flags, and 31 more
    /// pieces keyed /9 to /39 follow, making 32 loadAsset calls in all.
    /// </summary>
    public IEnumerator loadQuad_n12_n7(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        // As in every loader, the list is cleared at the start rather than after the loads, so it
        // keeps its contents after this coroutine ends, until the next load into cd begins.
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-12_-7/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-4_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_-7/9", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/10", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/11", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/12", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/13", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/14", moveDeltaX, moveDeltaZ, quadList, "A45_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/15", moveDeltaX, moveDeltaZ, quadList, "A45_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/16", moveDeltaX, moveDeltaZ, quadList, "A45_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/17", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/18", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/19", moveDeltaX, moveDeltaZ, quadList, "A45_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/20", moveDeltaX, moveDeltaZ, quadList, "A45_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/21", moveDeltaX, moveDeltaZ, quadList, "A45_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/22", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/23", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/24", moveDeltaX, moveDeltaZ, quadList, "A45_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/25", moveDeltaX, moveDeltaZ, quadList, "A45_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/26", moveDeltaX, moveDeltaZ, quadList, "A45_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/27", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/28", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/29", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/30", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/31", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/32", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/33", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/34", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/35", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/36", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/37", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // The two final pieces load after the one named DontSplit. Their position here only sets
        // the order of the waits, because each call starts after the previous one completes.
        yield return StartCoroutine(loadAsset("quad_-12_-7/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-7_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_-7/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_-7_4_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reached only after all 32 loads have finished, so a listener handling (-12, -7) runs
        // after the last piece's coroutine has ended.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -7);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, -8) in two pieces: the first with both flags true, then a second with both
    /// false. Its first key number is 7.
    /// </summary>
    public IEnumerator loadQuad_n12_n8(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // With only two loads, the Center flag is false for as long as these two chained
        // coroutines take.
        yield return StartCoroutine(loadAsset("quad_-12_-8/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-4_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_-8/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -8);
        yield return true; 
    }
    /// <summary>
    /// Follows the same two-piece pattern as the (-12, -8) loader and reports (-12, -9) when done.
    /// </summary>
    public IEnumerator loadQuad_n12_n9(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // The first piece uses key /7 and passes true for both flags, as every first piece does.
        yield return StartCoroutine(loadAsset("quad_-12_-9/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-5_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_-9/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, -9);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, 0) in 8 pieces keyed /8 to /15. When cd is not Center, nothing here touches
    /// the shared flag, and only the list and deltas for cd are used.
    /// </summary>
    public IEnumerator loadQuad_n12_0(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // Every call gets the moveDeltaX and moveDeltaZ read once above, so all 8 pieces receive
        // identical deltas.
        yield return StartCoroutine(loadAsset("quad_-12_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_0_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_0/9", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_0/10", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_0/11", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_0/12", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_0/13", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_0/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_0/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_0_1_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The second coordinate is 0 here. The callback receives plain ints, so this call differs
        // from the others only by that literal.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 0);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, 1), the longest loader among these, with 35 pieces keyed /8 to /42.
    /// </summary>
    public IEnumerator loadQuad_n12_1(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-12_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_0_0_1", true, true));
        // Each wait lasts at least until loadAsset's coroutine ends, so with 35 sequential calls
        // the Center flag stays false for the whole chain.
        yield return StartCoroutine(loadAsset("quad_-12_1/9", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/10", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/11", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/12", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/13", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/14", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/15", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/16", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/17", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/18", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/19", moveDeltaX, moveDeltaZ, quadList, "A2_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/20", moveDeltaX, moveDeltaZ, quadList, "A2_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/21", moveDeltaX, moveDeltaZ, quadList, "A2_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/22", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/23", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/24", moveDeltaX, moveDeltaZ, quadList, "Channel", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/25", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/26", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/27", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/28", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/29", moveDeltaX, moveDeltaZ, quadList, "ChannelBridge_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/30", moveDeltaX, moveDeltaZ, quadList, "ChannelBridgeGEO_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/31", moveDeltaX, moveDeltaZ, quadList, "ChannelBridgeGEO_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/32", moveDeltaX, moveDeltaZ, quadList, "Water_10_6", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/33", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // These last nine pieces follow DontSplit, as the trailing pieces do in the other loaders
        // that have them.
        yield return StartCoroutine(loadAsset("quad_-12_1/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_1/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_1_4_1", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Fires once per run of this loader, even when the same quad is loaded into a slot other
        // than Center.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 1);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, 10) in six pieces keyed /7 to /12.
    /// </summary>
    public IEnumerator loadQuad_n12_10(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // First piece, with both flags true and key /7; the five after it pass false for both.
        yield return StartCoroutine(loadAsset("quad_-12_10/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_5_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_10/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_10/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_10_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_10/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_10_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_10/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_10_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_10/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_10_3_2", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 10);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, 11) in four pieces keyed /7 to /10.
    /// </summary>
    public IEnumerator loadQuad_n12_11(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        yield return StartCoroutine(loadAsset("quad_-12_11/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_5_0_1", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_11/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_11/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_11_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_11/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_11_4_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // The flag for Center was set just above, so the callback sees it true whenever cd is
        // Center.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 11);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, 12) in seven pieces keyed /6 to /12.
    /// </summary>
    public IEnumerator loadQuad_n12_12(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // The key starts at /6 here, as in the two single-piece loaders.
        yield return StartCoroutine(loadAsset("quad_-12_12/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_6_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_12/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_12/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_12_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_12/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_12_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_12_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_12_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_12/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_12_4_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports (-12, 12) one frame before the coroutine itself ends, because of the final yield
        // below.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 12);
        yield return true; 
    }
    /// <summary>
    /// Loads quad (-12, 2) in four pieces keyed /7 to /10, the first with both flags true and the
    /// rest with both false.
    /// </summary>
    public IEnumerator loadQuad_n12_2(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }

        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


        var quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        // The list was cleared just above, so this first piece is handed an empty list for cd.
        yield return StartCoroutine(loadAsset("quad_-12_2/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_1_0_0", true, true));
        yield return StartCoroutine(loadAsset("quad_-12_2/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_2_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_2/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_2_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-12_2/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_2_4_4", false, false));

        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Runs for every cd, so the handler hears of (-12, 2) once per load, whichever slot was
        // filled.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 2);
        yield return true; 
    }
}
