/*
 * Streams the contents of the quads with coordinates (-2, 11) through (-2, 19) as Unity
 * coroutines, one method per quad. Each method gets a position offset and a GameObject list for
 * the requested direction from the shared streaming handler at Base.script_StreamingHandler, and
 * empties that list. It then runs loadAsset once per asset path, waiting for each call to finish
 * before starting the next. For the Center direction it lowers loadingComplete_Center at the start
 * and raises it again at the end. Every method finishes by passing the quad's coordinates to
 * execute_OnQuadCompletelyLoaded, whatever the direction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Coroutine for quad (-2, 11). It must be started with StartCoroutine, because calling it
	/// directly only builds the enumerator and loads nothing. cd selects the handler's list and
	/// offset, and decides whether the Center completion flag is touched.
	/// </summary>
	public IEnumerator loadQuad_n2_11(CardinalDirection cd)
	{
		// Only a Center load lowers the flag, so code that polls loadingComplete_Center sees false
		// for the whole span of a Center load. Loads for other directions leave the flag as it
		// was.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero and go by ref to the handler, which fills them for this
		// direction. Whatever values come back are passed unchanged to every loadAsset call below,
		// so all assets of the quad get the same offset.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list comes from the handler and depends on cd. Clear removes entries left from an
		// earlier load into the same list, but it does not destroy the GameObjects those entries
		// pointed to. Every loadAsset call below receives this same list instance.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Each yield return StartCoroutine suspends this method until the nested loadAsset
		// coroutine has finished, so assets load strictly in source order. In every method of this
		// file, only this first call passes true, true for the last two arguments; all later calls
		// pass false, false.
		yield return StartCoroutine(loadAsset("quad_-2_11/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_5_0_1", true, true));
		// The number after the slash rises by one per call, from 8 to 74 in this method. The name
		// argument is a separate literal, so when a line is inserted or removed, the path and the
		// name on it have to stay paired by hand.
		yield return StartCoroutine(loadAsset("quad_-2_11/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/10", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_11_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_11_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_11_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_11_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_11_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_11_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/17", moveDeltaX, moveDeltaZ, quadList, "A7CenterI_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/18", moveDeltaX, moveDeltaZ, quadList, "A7CenterI_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/19", moveDeltaX, moveDeltaZ, quadList, "A7CenterI_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/20", moveDeltaX, moveDeltaZ, quadList, "A7CenterI_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/21", moveDeltaX, moveDeltaZ, quadList, "A7CenterII_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/22", moveDeltaX, moveDeltaZ, quadList, "A7CenterII_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/23", moveDeltaX, moveDeltaZ, quadList, "A7CenterII_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/24", moveDeltaX, moveDeltaZ, quadList, "A7CenterII_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/25", moveDeltaX, moveDeltaZ, quadList, "A7North_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/26", moveDeltaX, moveDeltaZ, quadList, "A7North_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/27", moveDeltaX, moveDeltaZ, quadList, "A7North_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/28", moveDeltaX, moveDeltaZ, quadList, "A7North_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/29", moveDeltaX, moveDeltaZ, quadList, "A7SouthtoA27West_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/30", moveDeltaX, moveDeltaZ, quadList, "A7SouthtoA27West_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/31", moveDeltaX, moveDeltaZ, quadList, "A7SouthtoA27West_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/32", moveDeltaX, moveDeltaZ, quadList, "A7SouthtoA27West_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/33", moveDeltaX, moveDeltaZ, quadList, "A27_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/34", moveDeltaX, moveDeltaZ, quadList, "A27_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/35", moveDeltaX, moveDeltaZ, quadList, "A27_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/36", moveDeltaX, moveDeltaZ, quadList, "A27_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/37", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7North_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/38", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7North_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/39", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7North_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/40", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7North_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/41", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7South_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/42", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7South_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/43", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7South_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/44", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7South_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/45", moveDeltaX, moveDeltaZ, quadList, "BridgeNorth_go0_002", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/46", moveDeltaX, moveDeltaZ, quadList, "BridgeNorth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/47", moveDeltaX, moveDeltaZ, quadList, "BridgeNorth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/48", moveDeltaX, moveDeltaZ, quadList, "BridgeNorth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/49", moveDeltaX, moveDeltaZ, quadList, "BridgeSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/50", moveDeltaX, moveDeltaZ, quadList, "BridgeSouth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/51", moveDeltaX, moveDeltaZ, quadList, "BridgeSouth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/52", moveDeltaX, moveDeltaZ, quadList, "BridgeSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/53", moveDeltaX, moveDeltaZ, quadList, "BridgeWest_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/54", moveDeltaX, moveDeltaZ, quadList, "BridgeWest_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/55", moveDeltaX, moveDeltaZ, quadList, "BridgeWest_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/56", moveDeltaX, moveDeltaZ, quadList, "BridgeWest_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/57", moveDeltaX, moveDeltaZ, quadList, "ConcreteBridges_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/58", moveDeltaX, moveDeltaZ, quadList, "ConcreteBridges_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/59", moveDeltaX, moveDeltaZ, quadList, "A7NorthtoA27West_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/60", moveDeltaX, moveDeltaZ, quadList, "A7NorthtoA27West_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/61", moveDeltaX, moveDeltaZ, quadList, "A7NorthtoA27West_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/62", moveDeltaX, moveDeltaZ, quadList, "A7NorthtoA27West_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/63", moveDeltaX, moveDeltaZ, quadList, "Sidewall_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/64", moveDeltaX, moveDeltaZ, quadList, "A7CenterI_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/65", moveDeltaX, moveDeltaZ, quadList, "A7CenterII_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/66", moveDeltaX, moveDeltaZ, quadList, "A7North_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/67", moveDeltaX, moveDeltaZ, quadList, "A7NorthtoA27West_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/68", moveDeltaX, moveDeltaZ, quadList, "A7SouthtoA27West_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/69", moveDeltaX, moveDeltaZ, quadList, "A27_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/70", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7North_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/71", moveDeltaX, moveDeltaZ, quadList, "A27EasttoA7South_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/72", moveDeltaX, moveDeltaZ, quadList, "BridgeNorth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/73", moveDeltaX, moveDeltaZ, quadList, "BridgeSouth_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_11/74", moveDeltaX, moveDeltaZ, quadList, "BridgeWest_go3_COLL", false, false));
		// The flag is raised only after the last loadAsset call has returned. If this coroutine is
		// stopped partway, for example by StopCoroutine, the Center flag stays false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction, not only Center, and reports the quad's own coordinates,
		// here -2 and 11.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 11);
		// In Unity, a yielded value that is not a yield instruction resumes the coroutine on the
		// next frame. The coroutine therefore ends one frame after the completion call above.
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 12) follows the same sequence as loadQuad_n2_11, with asset paths 11 through 39
	/// under its own folder.
	/// </summary>
	public IEnumerator loadQuad_n2_12(CardinalDirection cd)
	{
		// Lowered here and raised near the end, as for every quad in this file, so a Center load
		// of any quad signals its progress through the same handler flag.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is fetched once, before any asset loads, so a change the handler makes to it
		// during loading does not reach this quad's remaining assets.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptying the list before the first yield means the list is already empty by the time the
		// caller regains control after StartCoroutine.
		quadList.Clear();
		// Across this file, the name on the first call follows quad_-1_{N/2}_0_{N%2} for quad (-2,
		// N), using integer division. For N = 12 that gives quad_-1_6_0_0, and for N = 13 it gives
		// quad_-1_6_0_1.
		yield return StartCoroutine(loadAsset("quad_-2_12/11", moveDeltaX, moveDeltaZ, quadList, "quad_-1_6_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-2_12/12", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_12_4_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/25", moveDeltaX, moveDeltaZ, quadList, "A7_after_Roadhouse_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/26", moveDeltaX, moveDeltaZ, quadList, "A7_after_Roadhouse_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/27", moveDeltaX, moveDeltaZ, quadList, "A7_after_Roadhouse_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/28", moveDeltaX, moveDeltaZ, quadList, "A7_after_Roadhouse_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/29", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/30", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/31", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/32", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/33", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_5_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/34", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_5_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/35", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_5_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/36", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_5_go3", false, false));
		// The last three calls of this method pass names ending in _COLL, placed after all the
		// other assets, so they load last.
		yield return StartCoroutine(loadAsset("quad_-2_12/37", moveDeltaX, moveDeltaZ, quadList, "A7_after_Roadhouse_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/38", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_5_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_12/39", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
		// The flag is only set back to true when cd is Center, which mirrors the check at the
		// start of the method.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports coordinates (-2, 12) once all 29 assets have loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 12);
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 13) loads only two assets, paths 6 and 7, but still goes through the full flag,
	/// offset, list and completion steps.
	/// </summary>
	public IEnumerator loadQuad_n2_13(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are fetched even for a short quad, because both loadAsset calls need them.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is cleared even though only two entries may follow, so no leftovers from a
		// previous quad loaded into this direction remain.
		quadList.Clear();
		// The first call again passes true, true; under the pattern above, N = 13 gives
		// quad_-1_6_0_1.
		yield return StartCoroutine(loadAsset("quad_-2_13/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_6_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-2_13/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// With only two awaited loads, the Center flag comes back to true after just these two
		// nested coroutines.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-2, 13) after both assets have loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 13);
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 14) loads a single asset, path 5. Even so, the flag, the list clearing and the
	/// completion call all still run.
	/// </summary>
	public IEnumerator loadQuad_n2_14(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is emptied, so after this coroutine it holds at most what the single loadAsset
		// call below adds.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// This is the only asset of the quad, and it takes the first-call arguments true, true. N
		// = 14 gives quad_-1_7_0_0.
		yield return StartCoroutine(loadAsset("quad_-2_14/5", moveDeltaX, moveDeltaZ, quadList, "quad_-1_7_0_0", true, true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-2, 14) as soon as the single asset has finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 14);
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 15) has the same single-asset shape as loadQuad_n2_14, with path 5 under its own
	/// folder.
	/// </summary>
	public IEnumerator loadQuad_n2_15(CardinalDirection cd)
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
		// N = 15 gives quad_-1_7_0_1 under the first-call naming pattern.
		yield return StartCoroutine(loadAsset("quad_-2_15/5", moveDeltaX, moveDeltaZ, quadList, "quad_-1_7_0_1", true, true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-2, 15), after which the trailing yield delays the end of the coroutine by one
		// frame.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 15);
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 16) loads paths 41 and then 9 through 40.
	/// </summary>
	public IEnumerator loadQuad_n2_16(CardinalDirection cd)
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
		// This call uses path 41 but runs first. Load order follows the order of the statements,
		// not the number in the path. N = 16 gives quad_-1_8_0_0.
		yield return StartCoroutine(loadAsset("quad_-2_16/41", moveDeltaX, moveDeltaZ, quadList, "quad_-1_8_0_0", true, true));
		// Paths continue from 9 upward, one per call, up to 40 at the end of the method.
		yield return StartCoroutine(loadAsset("quad_-2_16/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_16_4_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/18", moveDeltaX, moveDeltaZ, quadList, "A1_Sec1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/19", moveDeltaX, moveDeltaZ, quadList, "A1_Sec1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/20", moveDeltaX, moveDeltaZ, quadList, "A1_Sec1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/21", moveDeltaX, moveDeltaZ, quadList, "A1_Sec1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/22", moveDeltaX, moveDeltaZ, quadList, "A1_Sec2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/23", moveDeltaX, moveDeltaZ, quadList, "A1_Sec2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/24", moveDeltaX, moveDeltaZ, quadList, "A1_Sec2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/25", moveDeltaX, moveDeltaZ, quadList, "A1_Sec2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/26", moveDeltaX, moveDeltaZ, quadList, "A1_Sec3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/27", moveDeltaX, moveDeltaZ, quadList, "A1_Sec3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/28", moveDeltaX, moveDeltaZ, quadList, "A1_Sec3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/29", moveDeltaX, moveDeltaZ, quadList, "A1_Sec3_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/30", moveDeltaX, moveDeltaZ, quadList, "BridgeDecoRoad_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/31", moveDeltaX, moveDeltaZ, quadList, "BridgeDecoRoad_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/32", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/33", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/34", moveDeltaX, moveDeltaZ, quadList, "DecoRoad_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/35", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeCountry_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/36", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeCountry_go3", false, false));
		// As in the larger quads above, the names ending in _COLL come after the other assets of
		// the quad.
		yield return StartCoroutine(loadAsset("quad_-2_16/37", moveDeltaX, moveDeltaZ, quadList, "A1_Sec1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/38", moveDeltaX, moveDeltaZ, quadList, "A1_Sec2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_16/39", moveDeltaX, moveDeltaZ, quadList, "A1_Sec3_go3_COLL", false, false));
		// The name here contains a space, and it is passed exactly as written.
		yield return StartCoroutine(loadAsset("quad_-2_16/40", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-2, 16) after all 33 assets have loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 16);
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 17) is another single-asset quad, path 5.
	/// </summary>
	public IEnumerator loadQuad_n2_17(CardinalDirection cd)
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
		// N = 17 gives quad_-1_8_0_1.
		yield return StartCoroutine(loadAsset("quad_-2_17/5", moveDeltaX, moveDeltaZ, quadList, "quad_-1_8_0_1", true, true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-2, 17).
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 17);
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 18) loads paths 6 through 11: one first-call asset and five more.
	/// </summary>
	public IEnumerator loadQuad_n2_18(CardinalDirection cd)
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
		// N = 18 gives quad_-1_9_0_0 under the first-call pattern.
		yield return StartCoroutine(loadAsset("quad_-2_18/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_9_0_0", true, true));
		// Each name that follows carries this quad's coordinates, -2_18, in the literal.
		yield return StartCoroutine(loadAsset("quad_-2_18/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_18_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_18/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_18_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_18/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_18_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_18/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_18_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_18/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_18_4_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-2, 18) after all six assets have loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 18);
		yield return true;
	}

	/// <summary>
	/// Quad (-2, 19) loads paths 6 through 9, and it is the last quad in this file.
	/// </summary>
	public IEnumerator loadQuad_n2_19(CardinalDirection cd)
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
		// N = 19 gives quad_-1_9_0_1, the final case of the first-call pattern in this file.
		yield return StartCoroutine(loadAsset("quad_-2_19/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_9_0_1", true, true));
		// The three follow-up calls pass false, false, like every non-first call in this file.
		yield return StartCoroutine(loadAsset("quad_-2_19/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_19_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_19/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_19_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-2_19/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_19_4_2", false, false));
		// Center is checked again here, so non-Center loads of this quad never set the flag to
		// true.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-2, 19) after all four assets have loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-2, 19);
		// This last yield makes the coroutine resume one more frame before it completes.
		yield return true;
	}
}
