/*
 * Streams one map quad at a time. Each public coroutine is named after a quad's two grid numbers
 * and works for a given cardinal direction. It fetches a move delta and a GameObject list from the
 * shared streaming handler, empties that list, then runs loadAsset over a fixed sequence of asset
 * paths under that quad's folder. Each call waits for the previous one, so the written order is
 * the load order. For the Center direction the coroutine lowers the handler's
 * loadingComplete_Center flag at the start and raises it only after the last asset. Every method
 * ends by passing its quad numbers to execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad 12,6 into the list for cd with twenty-three loadAsset calls on paths quad_12_6/8
	/// through quad_12_6/30. As an iterator method it does nothing when merely called; it must be
	/// run through StartCoroutine or an equivalent enumerator loop for any step to happen.
	/// </summary>
	public IEnumerator loadQuad_12_6(GameHelper.CardinalDirection cd)
	{
		// Only the Center direction touches the flag. It stays false from here through every yield
		// below, so code reading it between frames sees the center quad as still loading. If the
		// coroutine is stopped before the end, the flag is left false and the completion call
		// below never runs.
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both deltas start at zero because C# requires ref arguments to be definitely assigned.
		// Whatever values getMoveDeltaAtQuadLoading leaves in them for cd are passed unchanged to
		// every loadAsset call in this method.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// getQuadList returns the handler's list for cd, and this one instance goes to every
		// loadAsset call below, so anything one call does to it is seen by the next.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Clear runs before the first loadAsset receives the list, so whatever the list held
		// before this quad started is dropped, not mixed with this quad's objects.
		quadList.Clear();

		// yield return on StartCoroutine suspends this coroutine until loadAsset has finished, so
		// each asset starts only after the previous one is done. This first call, with base name
		// quad_6_3_0_0, is the only one here that passes true for both flags. All later calls pass
		// false, false.
		yield return StartCoroutine(loadAsset("quad_12_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_3_0_0", true, true));
		// The path suffix rises by exactly one per call, from 9 here to 30 on the last line. Each
		// path is paired with its own name string, and both are handed to loadAsset as they stand.
		yield return StartCoroutine(loadAsset("quad_12_6/9", moveDeltaX, moveDeltaZ, quadList, "A2_from_5_3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/10", moveDeltaX, moveDeltaZ, quadList, "A2_from_5_3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/11", moveDeltaX, moveDeltaZ, quadList, "A2_from_5_3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/12", moveDeltaX, moveDeltaZ, quadList, "A2_from_5_3_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/13", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/14", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/15", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/16", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/17", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/18", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/19", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/20", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3", false, false));
		// The three names ending in _COLL repeat go3 names from above, but they are separate calls
		// with their own paths. They run only after all go0 to go3 entries have finished.
		yield return StartCoroutine(loadAsset("quad_12_6/21", moveDeltaX, moveDeltaZ, quadList, "A2_from_5_3_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/22", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/23", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_6_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_6_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_6_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_6_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_6_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_12_6/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_6_4_2", false, false));

		// This is reached only after all twenty-three loads have returned, so setting the flag
		// here marks the whole quad as done for Center. Other directions leave the flag as it was.
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// This runs for every direction, after the flag update, with the quad numbers written in
		// by hand to match the method name. A loader copied for another quad must change these two
		// numbers as well as the asset folder.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 6);
		// Unity treats a yielded value that is not a yield instruction as a one-frame wait, so the
		// coroutine ends on the frame after the completion call.
		yield return true;
	} /* loadQuad_12_6 */


	/// <summary>
	/// Loads quad 12,7 with a single asset, quad_12_7/5, using base name quad_6_3_0_1 and both
	/// flags true. The flag handling, list clearing and completion call follow the same order as in
	/// the larger loaders.
	/// </summary>
	public IEnumerator loadQuad_12_7(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Even with one asset, the yield waits for loadAsset to finish, so the Center flag and the
		// completion report below come only after it.
		yield return StartCoroutine(loadAsset("quad_12_7/5", moveDeltaX, moveDeltaZ, quadList, "quad_6_3_0_1", true, true));

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 7);
		yield return true;
	} /* loadQuad_12_7 */


	/// <summary>
	/// Quad 13,12 loads no assets. It still lowers the Center flag, looks up the move delta, clears
	/// the direction's list and reports completion. A caller waiting on the flag or on
	/// execute_OnQuadCompletelyLoaded therefore gets the same signals as for a populated quad, and
	/// the list for cd ends empty.
	/// </summary>
	public IEnumerator loadQuad_13_12(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// No yield comes before this line, so the flag goes false and back to true within the
		// first step of the coroutine. Other main-thread code never sees it false during this
		// call.
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 12);
		yield return true;
	} /* loadQuad_13_12 */


	/// <summary>
	/// Same shape as quad 13,12: no assets, an emptied list for cd, and a completion report for
	/// 13,13. Because StartCoroutine runs the body up to the first yield at once, that report
	/// happens in the frame the coroutine is started.
	/// </summary>
	public IEnumerator loadQuad_13_13(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 13);
		yield return true;
	} /* loadQuad_13_13 */


	/// <summary>
	/// Loads quad 13,14 with three assets on paths quad_13_14/7 to /9. The base quad_6_7_1_0 comes
	/// first with both flags true, then DontSplit and go_Quad_13_14_4_1 with both flags false.
	/// </summary>
	public IEnumerator loadQuad_13_14(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Every loader here that loads anything starts with the base quad name and both flags
		// true. The two calls after it begin only once it has completed.
		yield return StartCoroutine(loadAsset("quad_13_14/7", moveDeltaX, moveDeltaZ, quadList, "quad_6_7_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_13_14/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_13_14/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_14_4_1", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// The report carries 13 and 14 only after all three loads have finished, whatever the
		// direction.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 14);
		yield return true;
	} /* loadQuad_13_14 */


	/// <summary>
	/// Loads quad 13,15 in twenty-nine steps on paths quad_13_15/8 to /36. The base quad_6_7_1_1
	/// has both flags true. It is followed by four named groups with suffixes go0 to go3, four
	/// names ending in _COLL, DontSplit and seven go_Quad_13_15 names, all with both flags false.
	/// </summary>
	public IEnumerator loadQuad_13_15(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_13_15/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_7_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_13_15/9", moveDeltaX, moveDeltaZ, quadList, "A24_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/10", moveDeltaX, moveDeltaZ, quadList, "A24_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/11", moveDeltaX, moveDeltaZ, quadList, "A24_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/12", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/13", moveDeltaX, moveDeltaZ, quadList, "A24_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/14", moveDeltaX, moveDeltaZ, quadList, "A24_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/15", moveDeltaX, moveDeltaZ, quadList, "A24_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/16", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/17", moveDeltaX, moveDeltaZ, quadList, "A24Entry_to_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/18", moveDeltaX, moveDeltaZ, quadList, "A24Entry_to_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/19", moveDeltaX, moveDeltaZ, quadList, "A24Entry_to_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/20", moveDeltaX, moveDeltaZ, quadList, "A24Entry_to_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/21", moveDeltaX, moveDeltaZ, quadList, "WittstockEntryWest_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/22", moveDeltaX, moveDeltaZ, quadList, "WittstockEntryWest_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/23", moveDeltaX, moveDeltaZ, quadList, "WittstockEntryWest_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/24", moveDeltaX, moveDeltaZ, quadList, "WittstockEntryWest_go3", false, false));
		// Each _COLL name repeats the go3 name of one of the four groups above. Here too they are
		// loaded after every go0 to go3 entry, under their own consecutive paths 25 to 28.
		yield return StartCoroutine(loadAsset("quad_13_15/25", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/26", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/27", moveDeltaX, moveDeltaZ, quadList, "A24Entry_to_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/28", moveDeltaX, moveDeltaZ, quadList, "WittstockEntryWest_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_15_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_15_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_15_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_15_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_15_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_15_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_15/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_15_4_2", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// This report follows the last of the twenty-nine loads, so a listener receiving 13 and 15
		// knows the whole sequence above has run.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 15);
		yield return true;
	} /* loadQuad_13_15 */


	/// <summary>
	/// Loads quad 13,16 with four assets on paths quad_13_16/7 to /10. The base quad_6_8_1_0 has
	/// both flags true. Three Decostreet names ending go0, go1 and go2 follow with both flags
	/// false; this group has no go3 or _COLL entry.
	/// </summary>
	public IEnumerator loadQuad_13_16(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// As in every loader, the deltas and list fetched above for cd are passed unchanged to all
		// four calls. Only the path, the name and the two flags differ from call to call.
		yield return StartCoroutine(loadAsset("quad_13_16/7", moveDeltaX, moveDeltaZ, quadList, "quad_6_8_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_13_16/8", moveDeltaX, moveDeltaZ, quadList, "Decostreet_from_7_8_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_16/9", moveDeltaX, moveDeltaZ, quadList, "Decostreet_from_7_8_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_16/10", moveDeltaX, moveDeltaZ, quadList, "Decostreet_from_7_8_go2", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 16);
		yield return true;
	} /* loadQuad_13_16 */


	/// <summary>
	/// Loads quad 13,17 in twenty-two steps on paths quad_13_17/8 to /29. The base quad_6_8_1_1 is
	/// followed by three A19 groups of go0 to go3, their three _COLL names, DontSplit and five
	/// go_Quad_13_17 names. For cd set to Center, the flag goes false, the twenty-two loads run one
	/// by one, the flag goes true, and then the handler receives 13 and 17.
	/// </summary>
	public IEnumerator loadQuad_13_17(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_13_17/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_8_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_13_17/9", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_9_to_7_8_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/10", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_9_to_7_8_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/11", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_9_to_7_8_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/12", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_9_to_7_8_go3", false, false));
		// The names A19_I_go0 to go3 also appear in quad 13,19, but there they are paired with
		// paths under quad_13_19. The path argument, not the name alone, differs between the two
		// quads.
		yield return StartCoroutine(loadAsset("quad_13_17/13", moveDeltaX, moveDeltaZ, quadList, "A19_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/14", moveDeltaX, moveDeltaZ, quadList, "A19_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/15", moveDeltaX, moveDeltaZ, quadList, "A19_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/16", moveDeltaX, moveDeltaZ, quadList, "A19_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/17", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/18", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/19", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/20", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/21", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_9_to_7_8_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/22", moveDeltaX, moveDeltaZ, quadList, "A19_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/23", moveDeltaX, moveDeltaZ, quadList, "A19_to_7_8_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_17_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_17_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_17_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_17_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_17/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_17_4_4", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// The completion report for 13,17 comes after the Center flag is raised, so a listener
		// reacting to it already sees the flag true when cd is Center.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 17);
		yield return true;
	} /* loadQuad_13_17 */


	/// <summary>
	/// Loads quad 13,18 in thirty-four steps on paths quad_13_18/8 to /41. The base quad_6_9_1_0
	/// comes first. Five groups of go0 to go3 follow (A19_III, A19_IV, A19_to_6_8, Centerpart,
	/// Section-01), then one _COLL name per group, DontSplit and seven go_Quad_13_18 names.
	/// </summary>
	public IEnumerator loadQuad_13_18(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_13_18/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_9_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_13_18/9", moveDeltaX, moveDeltaZ, quadList, "A19_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/10", moveDeltaX, moveDeltaZ, quadList, "A19_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/11", moveDeltaX, moveDeltaZ, quadList, "A19_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/12", moveDeltaX, moveDeltaZ, quadList, "A19_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/13", moveDeltaX, moveDeltaZ, quadList, "A19_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/14", moveDeltaX, moveDeltaZ, quadList, "A19_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/15", moveDeltaX, moveDeltaZ, quadList, "A19_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/16", moveDeltaX, moveDeltaZ, quadList, "A19_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/17", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_8_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/18", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_8_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/19", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_8_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/20", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_8_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/21", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/22", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/23", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/24", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/25", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/26", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/27", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/28", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		// The five _COLL entries follow the same group order as the go0 to go3 blocks above, on
		// paths 29 to 33.
		yield return StartCoroutine(loadAsset("quad_13_18/29", moveDeltaX, moveDeltaZ, quadList, "A19_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/30", moveDeltaX, moveDeltaZ, quadList, "A19_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/31", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_8_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/32", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/33", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_18_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_18_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_18_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_18_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_18_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_18_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_13_18/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_18_4_1", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// This is reached only when all thirty-four awaited loads have returned, so the report for
		// 13,18 follows the final go_Quad_13_18_4_1 load.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 18);
		yield return true;
	} /* loadQuad_13_18 */


	/// <summary>
	/// Loads quad 13,19 in twenty-six steps on paths quad_13_19/8 to /33. The base quad_6_9_1_1 is
	/// followed by four groups of go0 to go3, three _COLL names (none for DecoBridge), DontSplit,
	/// FMOD and four go_Quad_13_19 names, all with both flags false.
	/// </summary>
	public IEnumerator loadQuad_13_19(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_13_19/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_9_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_13_19/9", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_10_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/10", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_10_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/11", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_10_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/12", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_10_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/13", moveDeltaX, moveDeltaZ, quadList, "A19_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/14", moveDeltaX, moveDeltaZ, quadList, "A19_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/15", moveDeltaX, moveDeltaZ, quadList, "A19_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/16", moveDeltaX, moveDeltaZ, quadList, "A19_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/17", moveDeltaX, moveDeltaZ, quadList, "A19_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/18", moveDeltaX, moveDeltaZ, quadList, "A19_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/19", moveDeltaX, moveDeltaZ, quadList, "A19_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/20", moveDeltaX, moveDeltaZ, quadList, "A19_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/23", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/24", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/25", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_10_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/26", moveDeltaX, moveDeltaZ, quadList, "A19_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/27", moveDeltaX, moveDeltaZ, quadList, "A19_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Among these loaders, the FMOD name appears only in this quad. Like the other entries it
		// goes through loadAsset with both flags false, in its fixed place after DontSplit.
		yield return StartCoroutine(loadAsset("quad_13_19/29", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_19_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_19_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_19_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_13_19/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_13_19_3_4", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(13, 19);
		// As in the other loaders, this final yield makes the coroutine finish one frame after the
		// completion report for 13,19.
		yield return true;
	} /* loadQuad_13_19 */
}
