/*
 * Streams map quads into the scene, one coroutine per quad, and each coroutine runs the same
 * script. It asks the shared streaming handler (Base.script_StreamingHandler) for the position
 * offset and the object list that belong to the requested direction, then empties that list. It
 * then runs a fixed, ordered series of loadAsset steps, waiting for each to finish before starting
 * the next. For the Center direction, the handler's loadingComplete_Center flag stays false for
 * the whole load and is set true at the end. Each coroutine then reports its own grid coordinates
 * to execute_OnQuadCompletelyLoaded, so the handler hears of a quad only after all of its steps
 * are through.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour {
	/// <summary>
	/// Runs the shared script with no asset steps between clearing the list and signalling
	/// completion. For quad 13,8 the direction's list ends up empty, the Center flag drops to false
	/// and returns to true within one step, and then the callback fires with (13, 8). Like every
	/// loader here, it must be started through StartCoroutine, because calling an iterator method
	/// only builds the enumerator and runs none of its body.
	/// </summary>
	public IEnumerator loadQuad_13_8(CardinalDirection cd) {
		// Only the Center slot has a completion flag in this code. Loads for any other direction
		// leave loadingComplete_Center untouched, so code watching the flag sees the center quad
		// become not-ready as soon as its load begins.
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		// Both deltas start at zero because C# requires a ref argument to be definitely assigned
		// before the call; getMoveDeltaAtQuadLoading then fills them for direction cd.
		int moveDeltaX=0;
		int moveDeltaZ=0;
		// The offsets are copied into these locals once, before any asset step. The same pair is
		// then passed to every loadAsset call, so all steps of one quad use one shift even if the
		// handler's own values change during the yields.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is owned by the handler and picked by direction, so this load writes into
		// whichever slot cd names rather than into a list of its own.
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		// List.Clear only drops the references left from the previous load of this direction; it
		// does not destroy those GameObjects.
		quadList.Clear();

		// The flag is raised only after the last asset step, so a reader of the flag never sees
		// true while this quad's steps are still running.
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		// The callback runs after the flag is set, so any check of loadingComplete_Center inside
		// it already sees true for a Center load. The two numbers are this quad's grid
		// coordinates, here 13 and 8.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 8);
		// Unity treats a yielded plain value such as true as a wait of one frame, so the coroutine
		// ends one frame after the callback has run.
		yield return true;
	}

	/// <summary>
	/// Loads quad 14,10 with a single asset step: path "quad_14_10/5" under the name
	/// "quad_7_5_0_0". It then completes as (14, 10).
	/// </summary>
	public IEnumerator loadQuad_14_10(CardinalDirection cd) {
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

        // yield return StartCoroutine suspends this coroutine until the nested loadAsset coroutine
        // has finished, so completion below is reported only after the step ends. This call passes
        // five arguments, while the later steps in larger loaders pass two more, false and false.
        yield return StartCoroutine(loadAsset("quad_14_10/5", moveDeltaX, moveDeltaZ, quadList, "quad_7_5_0_0"));

		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 10);
		yield return true;
	}

	/// <summary>
	/// Has the same single-step shape as loadQuad_14_10, with path index 5 and the name
	/// "quad_7_5_0_1". Only these literals and the coordinates reported at the end differ.
	/// </summary>
	public IEnumerator loadQuad_14_11(CardinalDirection cd) {
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

        // The name is a literal that does not repeat the method's coordinates (14,11 against
        // quad_7_5_0_1). Editing a loader therefore means checking the path, the name and the
        // callback numbers separately.
        yield return StartCoroutine(loadAsset("quad_14_11/5", moveDeltaX, moveDeltaZ, quadList, "quad_7_5_0_1"));

		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 11);
		yield return true;
	}

	/// <summary>
	/// Loads quad 14,12 in six steps, path indices 8 through 13, each starting only after the
	/// previous one has finished.
	/// </summary>
	public IEnumerator loadQuad_14_12(CardinalDirection cd) {
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

        // The first step of every multi-step loader here uses the five-argument form.
        yield return StartCoroutine(loadAsset("quad_14_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_6_0_0"));
		// From this step on, each call passes false for both trailing arguments; the first step is
		// the only one in this loader that does not.
		yield return StartCoroutine(loadAsset("quad_14_12/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        // The go_Quad_14_12 names repeat this quad's coordinates. The path index keeps rising by
        // one per step whatever the trailing numbers in the name are.
        yield return StartCoroutine(loadAsset("quad_14_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_12_1_1", false, false));
		
        yield return StartCoroutine(loadAsset("quad_14_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_12_1_2", false, false));

        yield return StartCoroutine(loadAsset("quad_14_12/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_12_2_2", false, false));
		
        yield return StartCoroutine(loadAsset("quad_14_12/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_12_3_3", false, false));

		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 12);
		yield return true;
	}

	/// <summary>
	/// Loads quad 14,13 in 15 sequential steps, path indices 8 to 22. Each step finishes before the
	/// next starts, so no two steps overlap.
	/// </summary>
	public IEnumerator loadQuad_14_13(CardinalDirection cd) {
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

        // The first step sits at path index 8, as in every loader from 14_12 to 14_16; only 14_10
        // and 14_11 start at 5.
        yield return StartCoroutine(loadAsset("quad_14_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_6_0_1"));

        // The names come in blocks that share a prefix and run from go0 to go3. The _COLL entries
        // for each block's go3 are loaded later, after both blocks.
        yield return StartCoroutine(loadAsset("quad_14_13/9", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/10", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/11", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/12", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/13", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_7_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/14", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_7_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/15", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_7_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/16", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_7_go3", false, false));

        // Each of these names is the go3 entry of one block above with a _COLL suffix, in the same
        // block order: A24_IV first, then A24_to_7_7.
        yield return StartCoroutine(loadAsset("quad_14_13/17", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/18", moveDeltaX, moveDeltaZ, quadList, "A24_to_7_7_go3_COLL", false, false));
        // The "DontSplit" step comes after any _COLL steps and before the go_Quad steps, the same
        // place it has in every multi-step loader in this file.
        yield return StartCoroutine(loadAsset("quad_14_13/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        // The last three steps, indices 20 to 22, use go_Quad names that carry this quad's
        // coordinates.
        yield return StartCoroutine(loadAsset("quad_14_13/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_13_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_13_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_14_13/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_13_4_3", false, false));
		
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		// The quad is reported as (14, 13) only after the step at index 22 has finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 13);
		yield return true;
	}

	/// <summary>
	/// Loads quad 14,14 in 33 sequential steps, path indices 8 to 40. Index 8 is the five-argument
	/// first step, 9 to 28 are the go0 to go3 style steps, 29 to 33 the _COLL steps, 34 is
	/// DontSplit and 35 to 40 are the go_Quad steps, so 1 + 20 + 5 + 1 + 6 = 33.
	/// </summary>
	public IEnumerator loadQuad_14_14(CardinalDirection cd) {
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

        // This first step uses loadAsset's five-argument form; every other step in this loader
        // passes false, false.
        yield return StartCoroutine(loadAsset("quad_14_14/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_7_0_0"));

        yield return StartCoroutine(loadAsset("quad_14_14/9", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_6_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/10", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_6_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/11", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_6_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/12", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_6_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/13", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/14", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowI_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/15", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/16", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowI_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/17", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterI_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/18", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterI_go1", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/19", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowI_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/20", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterI_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/21", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/22", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/23", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/24", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterII_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/25", moveDeltaX, moveDeltaZ, quadList, "WittstockSouthEntry_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/26", moveDeltaX, moveDeltaZ, quadList, "WittstockSouthEntry_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/27", moveDeltaX, moveDeltaZ, quadList, "WittstockSouthEntry_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/28", moveDeltaX, moveDeltaZ, quadList, "WittstockSouthEntry_go3", false, false));

        // There are five _COLL steps, one for each name prefix used above (A24_from_7_6,
        // InterchangeBowI, WittStockCenterI, WittStockCenterII, WittstockSouthEntry), each on go3
        // and in the order those prefixes first appear.
        yield return StartCoroutine(loadAsset("quad_14_14/29", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_6_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/30", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/31", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterI_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/32", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_14/33", moveDeltaX, moveDeltaZ, quadList, "WittstockSouthEntry_go3_COLL", false, false));

        // DontSplit is at index 34, between the last _COLL step and the first go_Quad step.
        yield return StartCoroutine(loadAsset("quad_14_14/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

        // Six go_Quad steps finish the list. The path index rises by one per step, even though the
        // trailing name numbers jump from 2_3 and 2_4 to 3_1 through 3_4.
        yield return StartCoroutine(loadAsset("quad_14_14/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_14_2_3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_14_2_4", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_14_3_1", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_14_3_2", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_14_3_3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_14/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_14_3_4", false, false));
		
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		// Reported as (14, 14) after all 33 steps. Until then, a Center load keeps
		// loadingComplete_Center false.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 14);
		yield return true;
	}

	/// <summary>
	/// Loads quad 14,15 in 53 sequential steps, path indices 8 to 60, the longest series in this
	/// file. Index 8 is the first step. Indices 9 to 42 hold eight four-step blocks plus a two-step
	/// Bridge block (8 × 4 + 2 = 34). Then come eight _COLL steps (43 to 50), DontSplit and FMOD
	/// (51, 52) and eight go_Quad steps (53 to 60), giving 1 + 34 + 8 + 2 + 8 = 53.
	/// </summary>
	public IEnumerator loadQuad_14_15(CardinalDirection cd) {
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

        // This first step is at path index 8 and uses the five-argument form, like the first steps
        // of the neighbouring loaders.
        yield return StartCoroutine(loadAsset("quad_14_15/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_7_0_1"));

        // Four-step blocks follow, each running go0 to go3 under one prefix and taking four
        // consecutive path indices, here 9 to 12.
        yield return StartCoroutine(loadAsset("quad_14_15/9", moveDeltaX, moveDeltaZ, quadList, "A19_from_Triangle_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/10", moveDeltaX, moveDeltaZ, quadList, "A19_from_Triangle_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/11", moveDeltaX, moveDeltaZ, quadList, "A19_from_Triangle_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/12", moveDeltaX, moveDeltaZ, quadList, "A19_from_Triangle_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/13", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/14", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/15", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/16", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/17", moveDeltaX, moveDeltaZ, quadList, "A19SouthA24West_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/18", moveDeltaX, moveDeltaZ, quadList, "A19SouthA24West_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/19", moveDeltaX, moveDeltaZ, quadList, "A19SouthA24West_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/20", moveDeltaX, moveDeltaZ, quadList, "A19SouthA24West_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/21", moveDeltaX, moveDeltaZ, quadList, "A24EasttoSouth_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/22", moveDeltaX, moveDeltaZ, quadList, "A24EasttoSouth_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/23", moveDeltaX, moveDeltaZ, quadList, "A24EasttoSouth_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/24", moveDeltaX, moveDeltaZ, quadList, "A24EasttoSouth_go3", false, false));

        // The Bridge block has only two steps, go0 and go3, at indices 25 and 26, so the next
        // block starts at 27.
        yield return StartCoroutine(loadAsset("quad_14_15/25", moveDeltaX, moveDeltaZ, quadList, "Bridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/26", moveDeltaX, moveDeltaZ, quadList,"Bridge_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/27", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/28", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/29", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/30", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowBridge_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/31", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/32", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/33", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/34", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowII_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/35", moveDeltaX, moveDeltaZ, quadList, "InterchangeConnectWest_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/36", moveDeltaX, moveDeltaZ, quadList, "InterchangeConnectWest_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/37", moveDeltaX, moveDeltaZ, quadList, "InterchangeConnectWest_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/38", moveDeltaX, moveDeltaZ, quadList, "InterchangeConnectWest_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/39", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterIII_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/40", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterIII_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/41", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterIII_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/42", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterIII_go3", false, false));

        // Eight _COLL steps follow, one for the go3 of each four-step block above, in block order;
        // Bridge has no _COLL step.
        yield return StartCoroutine(loadAsset("quad_14_15/43", moveDeltaX, moveDeltaZ, quadList, "A19_from_Triangle_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/44", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/45", moveDeltaX, moveDeltaZ, quadList, "A19SouthA24West_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/46", moveDeltaX, moveDeltaZ, quadList, "A24EasttoSouth_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/47", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowBridge_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/48", moveDeltaX, moveDeltaZ, quadList, "InterchangeBowII_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/49", moveDeltaX, moveDeltaZ, quadList, "InterchangeConnectWest_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/50", moveDeltaX, moveDeltaZ, quadList, "WittStockCenterIII_go3_COLL", false, false));

        // DontSplit and then FMOD, at indices 51 and 52, sit between the _COLL steps and the
        // go_Quad steps, the same placement used in loadQuad_14_16.
        yield return StartCoroutine(loadAsset("quad_14_15/51", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_14_15/52", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		
        // Eight go_Quad steps, indices 53 to 60, end the series. Their path indices are
        // consecutive even where the trailing name numbers are not.
        yield return StartCoroutine(loadAsset("quad_14_15/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_1_2", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_1_3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_1_4", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_2_2", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_2_3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_3_1", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_4_2", false, false));

        yield return StartCoroutine(loadAsset("quad_14_15/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_15_4_3", false, false));

		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 15);
		yield return true;
	}

	/// <summary>
	/// Loads quad 14,16 in 34 sequential steps, path indices 8 to 41. These are one first step,
	/// five four-step blocks (9 to 28), four _COLL steps (29 to 32), DontSplit and FMOD (33, 34)
	/// and seven go_Quad steps (35 to 41), so 1 + 20 + 4 + 2 + 7 = 34.
	/// </summary>
	public IEnumerator loadQuad_14_16(CardinalDirection cd) {
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = false;}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

        // The first step uses the five-argument form; every later step passes false, false.
        yield return StartCoroutine(loadAsset("quad_14_16/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_8_0_0"));

        // Five blocks follow, A19_I, A19_II, A19_III, A19_to_7_7 and DecoBridge, each running go0
        // to go3 on four consecutive path indices.
        yield return StartCoroutine(loadAsset("quad_14_16/9", moveDeltaX, moveDeltaZ, quadList, "A19_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/10", moveDeltaX, moveDeltaZ, quadList, "A19_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/11", moveDeltaX, moveDeltaZ, quadList, "A19_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/12", moveDeltaX, moveDeltaZ, quadList, "A19_I_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/13", moveDeltaX, moveDeltaZ, quadList, "A19_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/14", moveDeltaX, moveDeltaZ, quadList, "A19_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/15", moveDeltaX, moveDeltaZ, quadList, "A19_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/16", moveDeltaX, moveDeltaZ, quadList, "A19_II_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/17", moveDeltaX, moveDeltaZ, quadList, "A19_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/18", moveDeltaX, moveDeltaZ, quadList, "A19_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/19", moveDeltaX, moveDeltaZ, quadList, "A19_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/20", moveDeltaX, moveDeltaZ, quadList, "A19_III_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/21", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_7_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/22", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_7_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/23", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_7_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/24", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_7_go3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/25", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/26", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/27", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/28", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));

        // The four _COLL steps cover only the A19 blocks; DecoBridge has no _COLL step.
        yield return StartCoroutine(loadAsset("quad_14_16/29", moveDeltaX, moveDeltaZ, quadList, "A19_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/30", moveDeltaX, moveDeltaZ, quadList, "A19_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/31", moveDeltaX, moveDeltaZ, quadList, "A19_III_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/32", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_7_go3_COLL", false, false));

        // DontSplit and FMOD keep the same position as in loadQuad_14_15, after the _COLL steps
        // and before the go_Quad steps.
        yield return StartCoroutine(loadAsset("quad_14_16/33", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_14_16/34", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));

        // The go_Quad names have no 1_2 entry, but the path indices do not skip: 35 to 41 are
        // consecutive.
        yield return StartCoroutine(loadAsset("quad_14_16/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_16_1_1", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_16_1_3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_16_1_4", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_16_2_1", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_16_2_2", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_16_2_3", false, false));

        yield return StartCoroutine(loadAsset("quad_14_16/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_14_16_2_4", false, false));
		
		// The Center flag flips back to true only now, after the step at index 41 has finished,
		// even though the callback and the final frame are still ahead.
		if (cd == CardinalDirection.Center)
			{Base.script_StreamingHandler.loadingComplete_Center = true;}
		// The coordinates are literals, so copying this loader for another quad means updating
		// them together with every "quad_14_16" path prefix.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(14, 16);
		yield return true;
	}
}
