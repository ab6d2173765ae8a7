/*
 * Streams single world quads into the scene, with one coroutine for each quad coordinate; in each
 * method name, n marks a negative value. Every coroutine takes the same path. For the Center
 * direction it first lowers the shared loadingComplete_Center flag on the streaming handler. It
 * then asks the handler for a movement offset and a GameObject list for the direction, empties
 * that list, and runs loadAsset once per asset, waiting for each call to finish before starting
 * the next. After the last asset it raises the Center flag again and reports the quad's
 * coordinates to execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad (-10, 11) as 21 assets, run in order and numbered 9 through 29 inside the
	/// quad_-10_11 folder; the folder name writes the signs as minus signs where the method name
	/// uses n. The direction cd chooses the offset, the list handed to loadAsset, and whether the
	/// Center flag is touched.
	/// </summary>
	public IEnumerator loadQuad_n10_11(GameHelper.CardinalDirection cd)
	{
		// Only the Center direction drives loadingComplete_Center. A load for any other direction
		// leaves the flag as it was, so streaming in a neighbouring quad never marks the center as
		// incomplete.
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// Both deltas start at zero because C# requires a ref argument to be definitely assigned
		// before the call. Anything the handler writes through ref replaces these values; if it
		// writes nothing, every asset is loaded with an offset of 0,0.
		int moveDeltaX=0;
		int moveDeltaZ=0;
		// The offsets are read once here and passed by value to each loadAsset call below. All
		// assets of this quad therefore get the same shift, even if the handler's state changes
		// while later assets are still loading.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list that getQuadList returns for cd is emptied before the first loadAsset call, so
		// this quad's loads start from an empty list whatever it held before.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Yielding the Coroutine returned by StartCoroutine suspends this method until loadAsset
		// finishes, so assets load strictly one after another in the listed order. Only the first
		// call of each quad passes true for the last two arguments. Its name follows the pattern
		// quad_{x halved, rounded down}_{z halved, rounded down}_{x remainder}_{z remainder}; for
		// example, -10 = 2*-5+0 and 11 = 2*5+1 give quad_-5_5_0_1.
		yield return StartCoroutine(loadAsset("quad_-10_11/9", moveDeltaX, moveDeltaZ, quadList, "quad_-5_5_0_1", true, true));
		// Each later asset passes false for both flags, and its path index rises by one per call,
		// so 10 here follows 9 above.
		yield return StartCoroutine(loadAsset("quad_-10_11/10", moveDeltaX, moveDeltaZ, quadList, "A1 from -5_6_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/11", moveDeltaX, moveDeltaZ, quadList, "A1 from -5_6_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/12", moveDeltaX, moveDeltaZ, quadList, "A1 from -5_6_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/13", moveDeltaX, moveDeltaZ, quadList, "A1 I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/14", moveDeltaX, moveDeltaZ, quadList, "A1 I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/15", moveDeltaX, moveDeltaZ, quadList, "A1 I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/16", moveDeltaX, moveDeltaZ, quadList, "A1 to -6_5_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/17", moveDeltaX, moveDeltaZ, quadList, "A1 to -6_5_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/18", moveDeltaX, moveDeltaZ, quadList, "A1 to -6_5_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/19", moveDeltaX, moveDeltaZ, quadList, "A1_from_-5_6_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/20", moveDeltaX, moveDeltaZ, quadList, "A1_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/21", moveDeltaX, moveDeltaZ, quadList, "A1_to_-6_5_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/22", moveDeltaX, moveDeltaZ, quadList, "A1_from_-5_6_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/23", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/24", moveDeltaX, moveDeltaZ, quadList, "A1_to_-6_5_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_11_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_11_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_11/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_11_1_4", false, false));
		// This is the last awaited load; the code below runs only after it has returned.
		yield return StartCoroutine(loadAsset("quad_-10_11/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_11_2_1", false, false));

		// Because the flag is raised after the final loadAsset, a Center load reports complete
		// only once every asset above has been waited for. If the coroutine is stopped earlier,
		// the flag stays false.
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The coordinates passed here must match the quad this method loads, (-10, 11). The flag
		// is set before this call, so any code run by the callback that reads
		// loadingComplete_Center already sees true for a Center load.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,11);
		// Yielding a plain value that is not a Unity yield instruction makes the coroutine wait
		// one more frame before it ends. A caller waiting on this coroutine therefore resumes a
		// frame after the completion callback has run.
		yield return true;
	}

	/// <summary>
	/// Loads quad (-10, 12) as 29 assets numbered 8 through 36. The offset, list and flag handling
	/// are the same as in loadQuad_n10_11.
	/// </summary>
	public IEnumerator loadQuad_n10_12(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Here -10 = 2*-5+0 and 12 = 2*6+0 give quad_-5_6_0_0. Like the first entry of every other
		// quad, it is passed with both flags set to true.
		yield return StartCoroutine(loadAsset("quad_-10_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_6_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-10_12/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/10", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_12_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_12_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_12_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_12_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_12_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_12_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_12_4_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/18", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/19", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/20", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/21", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/22", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/23", moveDeltaX, moveDeltaZ, quadList, "A1_to_-5_5_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/24", moveDeltaX, moveDeltaZ, quadList, "A1_to_-5_5_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/25", moveDeltaX, moveDeltaZ, quadList, "A1_to_-5_5_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/26", moveDeltaX, moveDeltaZ, quadList, "A1_to_-5_5_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/27", moveDeltaX, moveDeltaZ, quadList, "A1_to_-5_5_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/28", moveDeltaX, moveDeltaZ, quadList, "A1_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/29", moveDeltaX, moveDeltaZ, quadList, "A1_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/30", moveDeltaX, moveDeltaZ, quadList, "A1_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/31", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/32", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/33", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/34", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/35", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_12/36", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-10, 12), the same pair that appears in the method name and in the asset
		// folder.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,12);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-10, 13) with only two assets, numbered 6 and 7, using the same opening and
	/// closing steps as the larger quads.
	/// </summary>
	public IEnumerator loadQuad_n10_13(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Since 13 = 2*6+1, the leading name ends in _0_1 while sharing -5_6 with quad (-10, 12).
		yield return StartCoroutine(loadAsset("quad_-10_13/6", moveDeltaX, moveDeltaZ, quadList, "quad_-5_6_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-10_13/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,13);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-10, 2), the longest sequence here at 37 assets numbered 9 through 45. Each load
	/// is awaited before the next begins, so the total time is the sum of all 37 loads.
	/// </summary>
	public IEnumerator loadQuad_n10_2(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Here 2 = 2*1+0 gives quad_-5_1_0_0 for the leading asset.
		yield return StartCoroutine(loadAsset("quad_-10_2/9", moveDeltaX, moveDeltaZ, quadList, "quad_-5_1_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-10_2/10", moveDeltaX, moveDeltaZ, quadList, "A2_to_-6_1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/11", moveDeltaX, moveDeltaZ, quadList, "A2_to_-6_1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/12", moveDeltaX, moveDeltaZ, quadList, "A2_to_-6_1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/13", moveDeltaX, moveDeltaZ, quadList, "A2_to_-6_1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/14", moveDeltaX, moveDeltaZ, quadList, "A2_to_-6_1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/15", moveDeltaX, moveDeltaZ, quadList, "A2_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/16", moveDeltaX, moveDeltaZ, quadList, "A2_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/17", moveDeltaX, moveDeltaZ, quadList, "A2_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/18", moveDeltaX, moveDeltaZ, quadList, "A2_V_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/19", moveDeltaX, moveDeltaZ, quadList, "A2_V_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/20", moveDeltaX, moveDeltaZ, quadList, "AutobahnBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/21", moveDeltaX, moveDeltaZ, quadList, "AutobahnBridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/22", moveDeltaX, moveDeltaZ, quadList, "DecoRoadWest_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/23", moveDeltaX, moveDeltaZ, quadList, "DecoRoadWest_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/24", moveDeltaX, moveDeltaZ, quadList, "DecoRoadWest_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/25", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/26", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/27", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/28", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/29", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/30", moveDeltaX, moveDeltaZ, quadList, "NoiseBarrier_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/31", moveDeltaX, moveDeltaZ, quadList, "NoiseBarrier_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/32", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_2/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_2_4_4", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-10, 2) only after all 37 awaited loads have finished.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,2);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-10, 3) with three assets numbered 8 through 10.
	/// </summary>
	public IEnumerator loadQuad_n10_3(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Since 3 = 2*1+1, the name is quad_-5_1_0_1; it differs from quad (-10, 2)'s
		// quad_-5_1_0_0 only in the last digit.
		yield return StartCoroutine(loadAsset("quad_-10_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_1_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-10_3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_3_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_3_4_2", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,3);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-10, 4) with five assets numbered 7 through 11.
	/// </summary>
	public IEnumerator loadQuad_n10_4(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Here 4 = 2*2+0 gives quad_-5_2_0_0.
		yield return StartCoroutine(loadAsset("quad_-10_4/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_2_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-10_4/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_4/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_4_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_4/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_4_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_4/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_4_4_3", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,4);
		yield return true;
	}

	/// <summary>
	/// Quad (-10, 6) loads no assets. The coroutine still empties the list, lowers and raises the
	/// Center flag and fires the completion callback, so callers see the same side effects as for a
	/// quad with assets.
	/// </summary>
	public IEnumerator loadQuad_n10_6(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// With no yield between lowering and raising the flag, a Center load sets it false and
		// back to true within the same frame. The whole body up to the final yield runs inside the
		// StartCoroutine call that starts it.
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,6);
		yield return true;
	}

	/// <summary>
	/// Quad (-10, 7) is empty in the same way as (-10, 6): there are no loadAsset calls, and the
	/// only wait is the frame taken by the final yield.
	/// </summary>
	public IEnumerator loadQuad_n10_7(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-10, 7) even though nothing was loaded, so the handler is notified for empty
		// quads as well.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,7);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-10, 8) with two assets, numbered 7 and 8.
	/// </summary>
	public IEnumerator loadQuad_n10_8(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Here 8 = 2*4+0 gives quad_-5_4_0_0.
		yield return StartCoroutine(loadAsset("quad_-10_8/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_4_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-10_8/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,8);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-10, 9) with four assets numbered 7 through 10.
	/// </summary>
	public IEnumerator loadQuad_n10_9(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Since 9 = 2*4+1, the name is quad_-5_4_0_1, sharing -5_4 with quad (-10, 8).
		yield return StartCoroutine(loadAsset("quad_-10_9/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_4_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-10_9/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_9/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_9_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-10_9/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_9_1_3", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10,9);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-11, -1) as 22 assets numbered 8 through 29, with the same offset, list and flag
	/// steps as the other quads.
	/// </summary>
	public IEnumerator loadQuad_n11_n1(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// With negative coordinates, the halving rounds down: -11 = 2*-6+1 and -1 = 2*-1+1 give
		// quad_-6_-1_1_1, so the remainders stay at 0 or 1 and never go negative.
		yield return StartCoroutine(loadAsset("quad_-11_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-1_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-11_-1/9", moveDeltaX, moveDeltaZ, quadList, "A44_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/10", moveDeltaX, moveDeltaZ, quadList, "A44_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/11", moveDeltaX, moveDeltaZ, quadList, "A44_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/12", moveDeltaX, moveDeltaZ, quadList, "A44_V_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/13", moveDeltaX, moveDeltaZ, quadList, "A44_V_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/14", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/15", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/16", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/17", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/18", moveDeltaX, moveDeltaZ, quadList, "A44_VI_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/19", moveDeltaX, moveDeltaZ, quadList, "R11_Country_DecoII_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/20", moveDeltaX, moveDeltaZ, quadList, "R11_Country_DecoII_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/21", moveDeltaX, moveDeltaZ, quadList, "R11_Country_DecoII_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/22", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-1_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-1_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-1_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-1_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-1_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-1_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-11_-1/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-1_3_4", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Both coordinates are passed as negative ints, matching the n prefixes in the method name
		// and the minus signs in the folder quad_-11_-1.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-1);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-11, -10) with two assets, numbered 7 and 8.
	/// </summary>
	public IEnumerator loadQuad_n11_n10(GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX=0;
		int moveDeltaZ=0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Here -11 = 2*-6+1 and -10 = 2*-5+0 give quad_-6_-5_1_0.
		yield return StartCoroutine(loadAsset("quad_-11_-10/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-5_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-11_-10/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-11, -10) after both loads. As in every method here, this callback comes before
		// the final one-frame yield.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-10);
		yield return true;
	}
}
