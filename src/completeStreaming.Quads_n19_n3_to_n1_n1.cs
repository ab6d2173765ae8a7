/*
 * Streams world quads into the scene, with one coroutine per quad that loads a fixed list of
 * assets through loadAsset and reports to the streaming handler held on GameHelper.Base. Each
 * coroutine first asks the handler for the move deltas and the GameObject list for the requested
 * direction, and clears that list. It then starts and waits on one loadAsset coroutine per asset,
 * so only one load runs at a time. For a Center load, the handler's loadingComplete_Center flag is
 * lowered before the loads and raised after them. For every direction,
 * execute_OnQuadCompletelyLoaded receives the quad's two coordinates after the last load, and
 * because these methods yield they must be run as coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;
using UnityEngine.Rendering;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads twelve assets for quad (-19, -3). Index 7 is loaded before index 6, so the order of
	/// the calls decides the load order, not the number after the slash.
	/// </summary>
	public IEnumerator loadQuad_n19_n3(GameHelper.CardinalDirection cd)
	{
		// Only a Center load touches loadingComplete_Center. Loads for other directions leave the
		// flag as it is, so for a Center load the flag reads false from here until the last asset
		// below has finished.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero because C# requires a variable passed by ref to be definitely
		// assigned first. If the handler does not write them for this direction, every loadAsset
		// call receives zero.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once, before any asset loads, and are passed to loadAsset by value.
		// All assets of this quad therefore get the same offsets, even if the handler's own values
		// change while the loads run.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list comes from the handler for this direction and is emptied before loading, so
		// whatever it held from an earlier load is gone. The same list object is then handed to
		// every loadAsset call below.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Yielding the Coroutine returned by StartCoroutine suspends this method until that nested
		// load has finished, so the assets load strictly one after another. This first call is the
		// only one in the method that passes true for both trailing arguments, and every method
		// here follows that pattern.
		yield return StartCoroutine(loadAsset("quad_-19_-3/7", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-2_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-19_-3/6", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-3/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-3_4_3", false, false));
		// The flag is raised only after all twelve awaited loads above have completed, mirroring
		// the lowering at the top.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Called for every direction, not just Center, with the coordinates (-19, -3) that also
		// appear in this method's asset paths.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -3);
		// One last yield after the callback. In Unity a yielded value that is not a yield
		// instruction makes the coroutine resume on the next frame, and the coroutine then ends.
		yield return true;
	}

	/// <summary>
	/// Same sequence as loadQuad_n19_n3 for quad (-19, -4), with ten assets whose indices run 6
	/// through 15 in call order.
	/// </summary>
	public IEnumerator loadQuad_n19_n4(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Clearing must come before the first loadAsset call, because every call below receives
		// this same list object.
		quadList.Clear();
		// Only this first load gets true for both flags; the nine that follow get false.
		yield return StartCoroutine(loadAsset("quad_-19_-4/6", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-2_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-19_-4/7", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-4/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-4_4_4", false, false));
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-19, -4) to the handler as two plain integers once all ten loads are done.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -4);
		yield return true;
	}

	/// <summary>
	/// Handles quad (-19, -5), loading nine assets with indices 7 through 15 in order after the
	/// same direction setup.
	/// </summary>
	public IEnumerator loadQuad_n19_n5(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// This is the flagged first load, and the indices continue from 8 without gaps.
		yield return StartCoroutine(loadAsset("quad_-19_-5/7", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-3_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-19_-5/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-5/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-5/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-5/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-5/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-5/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-5/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-5/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-5_4_1", false, false));
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Completion is reported only after all nine nested coroutines have finished, because each
		// one is awaited in turn.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -5);
		yield return true;
	}

	/// <summary>
	/// Has the longest list among the quads whose first coordinate is -19: twenty assets, indices 8
	/// through 27. The list ends with four entries whose names do not follow the go_Quad pattern.
	/// </summary>
	public IEnumerator loadQuad_n19_n6(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The flagged first load comes before the sixteen go_Quad entries, which run from 1_1 to
		// 4_4 without gaps.
		yield return StartCoroutine(loadAsset("quad_-19_-6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-3_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-19_-6/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-6_4_4", false, false));
		// DontSplit and the three DeadEndDeco assets are loaded after every go_Quad asset of this
		// quad.
		yield return StartCoroutine(loadAsset("quad_-19_-6/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/25", moveDeltaX, moveDeltaZ, quadList, "DeadEndDeco_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/26", moveDeltaX, moveDeltaZ, quadList, "DeadEndDeco_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_-6/27", moveDeltaX, moveDeltaZ, quadList, "DeadEndDeco_go2", false, false));
		// For a Center load, the flag stays false across all twenty awaited loads above.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Passes (-19, -6), matching the quad_-19_-6 prefix used by every asset path in this
		// method.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -6);
		yield return true;
	}

	/// <summary>
	/// Quad (-19, -7) has a single asset, so apart from the shared setup and completion steps this
	/// coroutine is one awaited load.
	/// </summary>
	public IEnumerator loadQuad_n19_n7(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The only load here is also the flagged one, so it passes true for both trailing
		// arguments.
		yield return StartCoroutine(loadAsset("quad_-19_-7/6", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-4_1_1", true, true));
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Even with one asset, the callback still comes after the Center flag update, in the same
		// order as for the larger quads.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -7);
		yield return true;
	}

	/// <summary>
	/// Same single-asset form as loadQuad_n19_n7, for quad (-19, -8).
	/// </summary>
	public IEnumerator loadQuad_n19_n8(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_-19_-8/6", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-4_1_0", true, true));
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Each method writes its coordinates literally. A copied method must have both its asset
		// paths and these two numbers changed together.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -8);
		yield return true;
	}

	/// <summary>
	/// Quad (-19, 0) loads eleven assets, indices 7 through 17, with the usual flagged first call.
	/// </summary>
	public IEnumerator loadQuad_n19_0(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Only the first load is flagged, and the ten go_Quad entries that follow keep the path
		// indices in ascending order.
		yield return StartCoroutine(loadAsset("quad_-19_0/7", moveDeltaX, moveDeltaZ, quadList, "quad_-10_0_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-19_0/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-19_0/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_0_4_1", false, false));
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Zero is passed as the second coordinate, matching the quad_-19_0 paths.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, 0);
		yield return true;
	}

	/// <summary>
	/// Quad (-19, 1) loads two assets: the flagged first one and a single go_Quad entry.
	/// </summary>
	public IEnumerator loadQuad_n19_1(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The quad list was just cleared, so after these two loads it can only hold what loadAsset
		// put there during this call.
		yield return StartCoroutine(loadAsset("quad_-19_1/7", moveDeltaX, moveDeltaZ, quadList, "quad_-10_0_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-19_1/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_1_1_1", false, false));
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-19, 1), the only quad in this file with a positive second coordinate.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, 1);
		yield return true;
	}

	/// <summary>
	/// Quad (-1, -1) has the longest list in this file, thirty-eight assets. The flagged first
	/// asset is index 33, loaded ahead of indices 8 through 32, with index 34 onward after them.
	/// </summary>
	public IEnumerator loadQuad_n1_n1(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Index 33 goes first because it is this method's single call with true for both flags,
		// and every method places that call first.
		yield return StartCoroutine(loadAsset("quad_-1_-1/33", moveDeltaX, moveDeltaZ, quadList, "quad_-1_-1_1_1", true, true));
		// Indices 8 through 32 form five groups of five: four numbered entries followed by one
		// _COLL entry per group, each group loaded in that order.
		yield return StartCoroutine(loadAsset("quad_-1_-1/8", moveDeltaX, moveDeltaZ, quadList, "A7_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/9", moveDeltaX, moveDeltaZ, quadList, "A7_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/10", moveDeltaX, moveDeltaZ, quadList, "A7_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/11", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/12", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/13", moveDeltaX, moveDeltaZ, quadList, "A7_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/14", moveDeltaX, moveDeltaZ, quadList, "A7_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/15", moveDeltaX, moveDeltaZ, quadList, "A7_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/16", moveDeltaX, moveDeltaZ, quadList, "A7_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/17", moveDeltaX, moveDeltaZ, quadList, "A7_II_go3_COLL", false, false));
		// The groups keep their names as written; only their position in this call sequence
		// matters for load order.
		yield return StartCoroutine(loadAsset("quad_-1_-1/18", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7S_to_A38E_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/19", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7S_to_A38E_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/20", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7S_to_A38E_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/21", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7S_to_A38E_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/22", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7S_to_A38E_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/23", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7S_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/24", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7S_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/25", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7S_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/26", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7S_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/27", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7S_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/28", moveDeltaX, moveDeltaZ, quadList, "Drammetal_NorthEntry_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/29", moveDeltaX, moveDeltaZ, quadList, "Drammetal_NorthEntry_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/30", moveDeltaX, moveDeltaZ, quadList, "Drammetal_NorthEntry_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/31", moveDeltaX, moveDeltaZ, quadList, "Drammetal_NorthEntry_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/32", moveDeltaX, moveDeltaZ, quadList, "Drammetal_NorthEntry_go3_COLL", false, false));
		// Loading resumes at index 34, right after the index 33 already loaded first, and runs in
		// order to 45.
		yield return StartCoroutine(loadAsset("quad_-1_-1/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The eleven go_Quad entries that follow skip some cells, for example 1_2 through 1_4, so
		// not every cell of this quad has an asset.
		yield return StartCoroutine(loadAsset("quad_-1_-1/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_-1/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-1_4_4", false, false));
		// The Center flag is raised only after all thirty-eight loads, the longest sequence in
		// this file.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-1, -1). As in every method here, the final yield comes after this callback, so
		// a caller waiting on this coroutine resumes only after the handler has been notified.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, -1);
		yield return true;
	}
}
