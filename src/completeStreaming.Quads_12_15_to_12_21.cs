/*
 * Loads the quads numbered 12_2 and 12_15 through 12_21, with one coroutine per quad that loads a
 * fixed, ordered list of assets. Each coroutine asks Base.script_StreamingHandler for a move delta
 * and an object list that belong to the given CardinalDirection. It empties that list, then waits
 * on loadAsset once per asset, passing the same delta and the same list each time. For the Center
 * direction it also clears loadingComplete_Center before loading and sets it again after the final
 * asset. Every coroutine ends by calling execute_OnQuadCompletelyLoaded with its own two quad
 * numbers, whatever the direction.
 */
using GameHelper;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class completeStreaming: MonoBehaviour
{
	/// <summary>
	/// Loads the 34 assets of quad 12_15 one at a time. Each yield return StartCoroutine suspends
	/// this coroutine until that loadAsset run has finished, so the assets load strictly in the
	/// listed order and never overlap.
	/// </summary>
	public IEnumerator loadQuad_12_15(CardinalDirection cd)
	{
		// Only the Center direction touches the shared flag, and a load for any other direction
		// leaves it as it was. Because it is cleared before the first yield, it already reads
		// false while the first asset is loading.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas must be definitely assigned before they can be passed by ref, so they start
		// at 0. Whatever getMoveDeltaAtQuadLoading leaves in them for cd is then reused unchanged
		// for every asset below.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list returned for cd is emptied before any asset is loaded and is then handed to
		// every loadAsset call in this method. Any entries left over from an earlier use of that
		// list are therefore gone before this quad starts.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The first asset of every quad in this file is the only call that passes true for both
		// trailing flags. Every later call passes false, false.
		yield return base.StartCoroutine(loadAsset("quad_12_15/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_7_0_1", true, true));
		// Paths are numbered consecutively inside the quad folder, here 9 through 41. Each path is
		// paired with a name argument, and the order of these lines is the load order.
		yield return base.StartCoroutine(loadAsset("quad_12_15/9", moveDeltaX, moveDeltaZ, quadList, "A24_III_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/10", moveDeltaX, moveDeltaZ, quadList, "A24_III_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/11", moveDeltaX, moveDeltaZ, quadList, "A24_III_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/12", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/13", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/14", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/15", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/16", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/17", moveDeltaX, moveDeltaZ, quadList, "A24_to_6_8_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/18", moveDeltaX, moveDeltaZ, quadList, "A24_to_6_8_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/19", moveDeltaX, moveDeltaZ, quadList, "A24_to_6_8_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/20", moveDeltaX, moveDeltaZ, quadList, "A24_to_6_8_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/21", moveDeltaX, moveDeltaZ, quadList, "A24_V_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/22", moveDeltaX, moveDeltaZ, quadList, "A24_V_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/23", moveDeltaX, moveDeltaZ, quadList, "A24_V_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/24", moveDeltaX, moveDeltaZ, quadList, "A24_V_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/25", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/26", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/27", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/28", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/29", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/30", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/31", moveDeltaX, moveDeltaZ, quadList, "A24_to_6_8_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/32", moveDeltaX, moveDeltaZ, quadList, "A24_V_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/33", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/34", moveDeltaX, moveDeltaZ, quadList, "A24_to_6_8_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/35", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_15_1_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_15_2_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_15_2_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_15_3_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_15_3_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_15/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_15_4_3", false, false));
		// This runs only after the last loadAsset has returned. If the coroutine is stopped before
		// reaching this point, a Center load leaves the flag false and never reaches the callback
		// below.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The two arguments repeat the quad numbers from the method name, 12 and 15. The call runs
		// for every direction, not only Center.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 15);
		// Yielding a plain value makes Unity resume the coroutine once more on a later frame,
		// after which it ends. A caller that waits on this coroutine with yield return continues
		// only at that point.
		yield return true;
	}

	/// <summary>
	/// Follows the same steps as loadQuad_12_15, with nine assets numbered 8 to 16 under
	/// quad_12_16.
	/// </summary>
	public IEnumerator loadQuad_12_16(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is cleared here, after the delta lookup and before the first yield, just as in
		// every other quad loader.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return base.StartCoroutine(loadAsset("quad_12_16/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_8_0_0", true, true));
		yield return base.StartCoroutine(loadAsset("quad_12_16/9", moveDeltaX, moveDeltaZ, quadList, "A24_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_16/10", moveDeltaX, moveDeltaZ, quadList, "A24_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_16/11", moveDeltaX, moveDeltaZ, quadList, "A24_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_16/12", moveDeltaX, moveDeltaZ, quadList, "A24_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_16/13", moveDeltaX, moveDeltaZ, quadList, "A24_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_16/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_16/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_16_1_1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_16/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_16_4_2", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports 12 and 16 to the handler once all nine loads are done.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 16);
		yield return true;
	}

	/// <summary>
	/// Loads a single asset, quad_12_17/7. With only one entry, the Center flag is cleared and set
	/// around just that one loadAsset call.
	/// </summary>
	public IEnumerator loadQuad_12_17(CardinalDirection cd)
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
		yield return base.StartCoroutine(loadAsset("quad_12_17/7", moveDeltaX, moveDeltaZ, quadList, "quad_6_8_0_1", true, true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Sent for any cd once the single asset has finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 17);
		yield return true;
	}

	/// <summary>
	/// Loads two assets: the first one with both flags true, then one more with false, false.
	/// </summary>
	public IEnumerator loadQuad_12_18(CardinalDirection cd)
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
		// The numbering for this quad starts at 6, not 8. The first index differs from quad to
		// quad, while the first call always carries the true, true flags.
		yield return base.StartCoroutine(loadAsset("quad_12_18/6", moveDeltaX, moveDeltaZ, quadList, "quad_6_9_0_0", true, true));
		yield return base.StartCoroutine(loadAsset("quad_12_18/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 18);
		yield return true;
	}

	/// <summary>
	/// Same two-step sequence as loadQuad_12_18, with its own paths and with 12 and 19 passed to
	/// the callback.
	/// </summary>
	public IEnumerator loadQuad_12_19(CardinalDirection cd)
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
		yield return base.StartCoroutine(loadAsset("quad_12_19/6", moveDeltaX, moveDeltaZ, quadList, "quad_6_9_0_1", true, true));
		yield return base.StartCoroutine(loadAsset("quad_12_19/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 19);
		yield return true;
	}

	/// <summary>
	/// Quad 12_2 keeps the same pattern with eight assets numbered 7 to 14, and its callback passes
	/// 12 and 2.
	/// </summary>
	public IEnumerator loadQuad_12_2(CardinalDirection cd)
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
		// Only this first call passes true, true. The seven calls after it all pass false, false.
		yield return base.StartCoroutine(loadAsset("quad_12_2/7", moveDeltaX, moveDeltaZ, quadList, "quad_6_1_0_0", true, true));
		yield return base.StartCoroutine(loadAsset("quad_12_2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_2/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_2_2_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_2/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_2_3_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_2/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_2_3_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_2/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_2_4_2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_2/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_2_4_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_2/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_2_4_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The second argument is 2, matching the method name rather than the 15 to 21 range of its
		// neighbours.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 2);
		yield return true;
	}

	/// <summary>
	/// Four assets, numbered 7 to 10 under quad_12_20, loaded in sequence before the flag and
	/// callback updates.
	/// </summary>
	public IEnumerator loadQuad_12_20(CardinalDirection cd)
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
		yield return base.StartCoroutine(loadAsset("quad_12_20/7", moveDeltaX, moveDeltaZ, quadList, "quad_6_10_0_0", true, true));
		yield return base.StartCoroutine(loadAsset("quad_12_20/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_20/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_20_2_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_20/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_20_3_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs after the fourth asset has loaded, for every direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 20);
		yield return true;
	}

	/// <summary>
	/// Five assets, numbered 7 to 11 under quad_12_21. The move delta and list are fetched once and
	/// shared by all five calls.
	/// </summary>
	public IEnumerator loadQuad_12_21(CardinalDirection cd)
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
		yield return base.StartCoroutine(loadAsset("quad_12_21/7", moveDeltaX, moveDeltaZ, quadList, "quad_6_10_0_1", true, true));
		yield return base.StartCoroutine(loadAsset("quad_12_21/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_21/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_21_2_1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_21/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_21_3_1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_12_21/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_21_4_4", false, false));
		// As in every loader here, the Center flag is set only when every asset above has
		// finished.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Callback for quad 12_21, called with 12 and 21 before the final yield.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(12, 21);
		yield return true;
	}
}
