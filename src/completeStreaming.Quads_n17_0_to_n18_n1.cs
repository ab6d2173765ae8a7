/*
 * Three coroutines each load a fixed, ordered list of named assets for one quad. Each quad is
 * identified by the coordinate pair later passed to execute_OnQuadCompletelyLoaded, such as (-17,
 * 0). Each coroutine first asks the shared streaming handler for a move delta and a quad list for
 * the requested direction, and clears that list. It then runs loadAsset once per asset, waiting
 * for each run to finish before starting the next. For the Center direction, the handler's
 * loadingComplete_Center flag reads false for the whole load and is set true only after the last
 * asset; the completion callback fires at the end for every direction.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameHelper;

public partial class completeStreaming : MonoBehaviour {

	/// <summary>
	/// Loads the 44 assets under the quad_-17_0 path prefix, path indices 8 through 51, for the
	/// given direction. Callers must run it through StartCoroutine, because calling an iterator
	/// method directly only creates the enumerator and executes none of its body.
	/// </summary>
	public IEnumerator loadQuad_n17_0 (GameHelper.CardinalDirection cd) {
		// Only a Center load touches the shared flag. Loads for other directions leave it as it
		// is, so finishing a neighbouring quad cannot change the center's completion state.
		if (cd == GameHelper.CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero because ref arguments must be definitely assigned before the
		// call. The handler fills them according to cd.
		var moveDeltaX= 0;
		var moveDeltaZ= 0;
		// The resulting pair is passed unchanged to every loadAsset call below, so all assets of
		// this quad receive the same two values.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
		// The list is looked up on the handler by cd, and this same variable is handed to every
		// loadAsset call below.
		var quadList = Base.script_StreamingHandler.getQuadList (cd);
		// Clearing before any load means entries left from an earlier load for the same direction
		// do not carry over into this quad's list.
		quadList.Clear ();
		// Only the first asset of each quad is loaded with the two extra true arguments; every
		// later call omits them. Its name is not built from this quad's own path prefix.
		yield return StartCoroutine (loadAsset (@"quad_-17_0/8", moveDeltaX ,moveDeltaZ, quadList, @"quad_-9_0_1_0", true, true));
		// Each yield return StartCoroutine suspends this coroutine until the nested loadAsset
		// coroutine has ended. Assets therefore load strictly one after another in listed order
		// (path index 9, then 10, and so on), and reordering these lines changes the load order.
		yield return StartCoroutine (loadAsset (@"quad_-17_0/9", moveDeltaX ,moveDeltaZ, quadList, @"A2_III_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/10", moveDeltaX ,moveDeltaZ, quadList, @"A2_III_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/11", moveDeltaX ,moveDeltaZ, quadList, @"A2_III_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/12", moveDeltaX ,moveDeltaZ, quadList, @"A2_III_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/13", moveDeltaX ,moveDeltaZ, quadList, @"A2_III_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/14", moveDeltaX ,moveDeltaZ, quadList, @"A2Clover_I_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/15", moveDeltaX ,moveDeltaZ, quadList, @"A2Clover_I_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/16", moveDeltaX ,moveDeltaZ, quadList, @"A2Clover_I_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/17", moveDeltaX ,moveDeltaZ, quadList, @"A2Clover_I_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/18", moveDeltaX ,moveDeltaZ, quadList, @"A2Clover_I_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/19", moveDeltaX ,moveDeltaZ, quadList, @"A2East_Connect_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/20", moveDeltaX ,moveDeltaZ, quadList, @"A2East_Connect_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/21", moveDeltaX ,moveDeltaZ, quadList, @"A2East_Connect_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/22", moveDeltaX ,moveDeltaZ, quadList, @"A2East_Connect_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/23", moveDeltaX ,moveDeltaZ, quadList, @"A2East_Connect_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/24", moveDeltaX ,moveDeltaZ, quadList, @"A2West_Connection_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/25", moveDeltaX ,moveDeltaZ, quadList, @"A2West_Connection_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/26", moveDeltaX ,moveDeltaZ, quadList, @"A2West_Connection_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/27", moveDeltaX ,moveDeltaZ, quadList, @"A2West_Connection_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/28", moveDeltaX ,moveDeltaZ, quadList, @"A2West_Connection_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/29", moveDeltaX ,moveDeltaZ, quadList, @"CloverIn_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/30", moveDeltaX ,moveDeltaZ, quadList, @"CloverIn_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/31", moveDeltaX ,moveDeltaZ, quadList, @"CloverIn_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/32", moveDeltaX ,moveDeltaZ, quadList, @"CloverIn_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/33", moveDeltaX ,moveDeltaZ, quadList, @"CloverIn_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/34", moveDeltaX ,moveDeltaZ, quadList, @"Connection_DeadEnd_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/35", moveDeltaX ,moveDeltaZ, quadList, @"Connection_DeadEnd_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/36", moveDeltaX ,moveDeltaZ, quadList, @"Connection_DeadEnd_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/37", moveDeltaX ,moveDeltaZ, quadList, @"Connection_DeadEnd_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/38", moveDeltaX ,moveDeltaZ, quadList, @"DontSplit"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/39", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_1_1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/40", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_1_2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/41", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_1_3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/42", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_1_4"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/43", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_2_1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/44", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_2_2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/45", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_2_3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/46", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_2_4"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/47", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_3_2"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/48", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_3_3"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/49", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_3_4"));
		yield return StartCoroutine (loadAsset (@"quad_-17_0/50", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_4_2"));
		// Last asset of this quad. The Center flag and the completion callback below run only
		// after this load has finished.
		yield return StartCoroutine (loadAsset (@"quad_-17_0/51", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_0_4_4"));
		// Set true only after every asset above has finished. If the coroutine is stopped before
		// reaching here, the flag stays false.
		if (cd == GameHelper.CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The handler receives the quad's coordinates (-17, 0) for every direction, not only
		// Center, and only once the whole sequence has completed.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-17, 0);
		// One more yield after the callback, so the coroutine ends on the following step. A caller
		// waiting on it with yield return StartCoroutine resumes only after the callback has
		// already run.
		yield return true;
	}

	/// <summary>
	/// Follows the same sequence as loadQuad_n17_0 but for the quad_-17_1 prefix. It loads only
	/// five assets, path indices 8 through 12, and reports (-17, 1) on completion.
	/// </summary>
	public IEnumerator loadQuad_n17_1 (GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		var moveDeltaX= 0;
		var moveDeltaZ= 0;
		// Deltas come from the handler for this direction, as in the other quads, and are shared
		// by all five loads below.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList (cd);
		// Emptied first, so after a reload for the same direction only this quad's calls have
		// touched the list.
		quadList.Clear ();
		// As in each quad here, the first entry carries the two extra true arguments, and its name
		// does not follow the quad's own path prefix.
		yield return StartCoroutine (loadAsset (@"quad_-17_1/8", moveDeltaX ,moveDeltaZ, quadList, @"quad_-9_0_1_1", true, true));
		// From here on each call uses the shorter argument list and waits for the previous load to
		// end before starting.
		yield return StartCoroutine (loadAsset (@"quad_-17_1/9", moveDeltaX ,moveDeltaZ, quadList, @"DontSplit"));
		yield return StartCoroutine (loadAsset (@"quad_-17_1/10", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_1_1_1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_1/11", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_1_3_1"));
		yield return StartCoroutine (loadAsset (@"quad_-17_1/12", moveDeltaX ,moveDeltaZ, quadList, @"Quad_-17_1_4_1"));
		// For Center, the flag rises only after all five loads; for other directions nothing in
		// this method changes it.
		if (cd == GameHelper.CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-17, 1) regardless of direction, after the last of the five loads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-17, 1);
		yield return true;
	}

	/// <summary>
	/// The largest of the three, loading 51 assets under quad_-18_-1, path indices 8 through 58,
	/// and reporting (-18, -1). The negative coordinate appears as -1 in paths and asset names and
	/// as n1 in the method name.
	/// </summary>
	public IEnumerator loadQuad_n18_n1 (GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		var moveDeltaX= 0;
		var moveDeltaZ= 0;
		// Same delta lookup as the other quads. The pair stays fixed for all 51 loads, even though
		// the sequence spans many frames.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList (cd);
		// Cleared before the first load so this quad's entries start from an empty list for this
		// direction.
		quadList.Clear ();
		// First entry with the two extra true arguments; its name does not follow the quad's own
		// path prefix.
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/8", moveDeltaX ,moveDeltaZ, quadList, @"quad_-9_-1_0_1", true, true));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/9", moveDeltaX ,moveDeltaZ, quadList, @"A3_III_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/10", moveDeltaX ,moveDeltaZ, quadList, @"A3_III_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/11", moveDeltaX ,moveDeltaZ, quadList, @"A3_III_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/12", moveDeltaX ,moveDeltaZ, quadList, @"A3_III_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/13", moveDeltaX ,moveDeltaZ, quadList, @"A3_III_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/14", moveDeltaX ,moveDeltaZ, quadList, @"A3_IV_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/15", moveDeltaX ,moveDeltaZ, quadList, @"A3_IV_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/16", moveDeltaX ,moveDeltaZ, quadList, @"A3_IV_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/17", moveDeltaX ,moveDeltaZ, quadList, @"A3_IV_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/18", moveDeltaX ,moveDeltaZ, quadList, @"A3_IV_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/19", moveDeltaX ,moveDeltaZ, quadList, @"BridgeDuisburgNord_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/20", moveDeltaX ,moveDeltaZ, quadList, @"BridgeDuisburgNord_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/21", moveDeltaX ,moveDeltaZ, quadList, @"CenterpartDuisburgNord_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/22", moveDeltaX ,moveDeltaZ, quadList, @"CenterpartDuisburgNord_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/23", moveDeltaX ,moveDeltaZ, quadList, @"CenterpartDuisburgNord_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/24", moveDeltaX ,moveDeltaZ, quadList, @"CenterpartDuisburgNord_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/25", moveDeltaX ,moveDeltaZ, quadList, @"CenterpartDuisburgNord_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/26", moveDeltaX ,moveDeltaZ, quadList, @"Chainlink_DU-Nord_go0"));
		// Some asset groups list only some suffixes, for example a single _go3 here or _go0 and
		// _go3 above. Only the names listed are requested, with no gap-filling.
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/27", moveDeltaX ,moveDeltaZ, quadList, @"NoiseBarrier_I_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/28", moveDeltaX ,moveDeltaZ, quadList, @"R11-OberhausenDeadEnd_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/29", moveDeltaX ,moveDeltaZ, quadList, @"R11-OberhausenDeadEnd_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/30", moveDeltaX ,moveDeltaZ, quadList, @"R11-OberhausenDeadEnd_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/31", moveDeltaX ,moveDeltaZ, quadList, @"R11TCrossExitDuisburgNord_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/32", moveDeltaX ,moveDeltaZ, quadList, @"R11TCrossExitDuisburgNord_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/33", moveDeltaX ,moveDeltaZ, quadList, @"R11TCrossExitDuisburgNord_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/34", moveDeltaX ,moveDeltaZ, quadList, @"R11TCrossExitDuisburgNord_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/35", moveDeltaX ,moveDeltaZ, quadList, @"R11TCrossExitDuisburgNord_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/36", moveDeltaX ,moveDeltaZ, quadList, @"Section-01DuisburgNord_go0"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/37", moveDeltaX ,moveDeltaZ, quadList, @"Section-01DuisburgNord_go1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/38", moveDeltaX ,moveDeltaZ, quadList, @"Section-01DuisburgNord_go2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/39", moveDeltaX ,moveDeltaZ, quadList, @"Section-01DuisburgNord_go3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/40", moveDeltaX ,moveDeltaZ, quadList, @"Section-01DuisburgNord_go3_COLL"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/41", moveDeltaX ,moveDeltaZ, quadList, @"DontSplit"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/42", moveDeltaX ,moveDeltaZ, quadList, @"SpeedTriggers"));
		// Names are passed verbatim, including the space and parentheses in TreeCollider (0). The
		// @ prefix changes nothing here because none of the strings contain backslashes or quotes.
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/43", moveDeltaX ,moveDeltaZ, quadList, @"TreeCollider (0)"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/44", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_1_1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/45", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_1_2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/46", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_1_3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/47", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_1_4"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/48", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_2_1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/49", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_2_2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/50", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_2_3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/51", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_3_1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/52", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_3_2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/53", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_3_3"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/54", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_3_4"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/55", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_4_1"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/56", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_4_2"));
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/57", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_4_3"));
		// Final asset. Its path index 58 is 8 plus 50, matching the 51 loads in this method.
		yield return StartCoroutine (loadAsset (@"quad_-18_-1/58", moveDeltaX ,moveDeltaZ, quadList, @"go_Quad_-18_-1_4_4"));
		// Raised only once all 51 loads have completed in order; a Center load stopped partway
		// leaves the flag false.
		if (cd == GameHelper.CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-18, -1) to the handler for every direction, after the last load.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-18, -1);
		// Final extra yield, so any coroutine waiting on this one resumes only after the callback
		// above has run.
		yield return true;
	}

}
