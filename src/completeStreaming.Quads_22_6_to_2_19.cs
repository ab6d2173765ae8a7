/*
 * Streams the contents of fifteen grid quads, each through its own coroutine that takes a
 * CardinalDirection and reports back to the shared streaming handler reached through
 * GameHelper.Base.script_StreamingHandler. Every coroutine runs the same steps in the same order.
 * For the Center direction it first clears loadingComplete_Center. It then asks the handler for
 * move deltas and for that direction's GameObject list, and empties the list. Next it runs
 * loadAsset once per asset path, waiting for each load to finish before the next starts. Finally
 * it sets loadingComplete_Center to true for Center, calls execute_OnQuadCompletelyLoaded with the
 * quad's two coordinates, and yields one last time; eight of the quads make no loadAsset call at
 * all and run only these surrounding steps.
 */
using System.Collections;

using UnityEngine;



public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Quad 22,6 has no loadAsset call between setup and wrap-up. Everything up to the last yield
	/// therefore runs in the frame the coroutine is started, and for Center the flag is lowered and
	/// raised again before the coroutine first yields.
	/// </summary>
	public IEnumerator loadQuad_22_6 (GameHelper.CardinalDirection cd)
	{
		// Only a Center load touches loadingComplete_Center; loads for any other direction leave
		// the flag as it is. Lowering it first means code that reads it while this coroutine is
		// suspended between frames sees the centre quad as still loading.
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		// Both deltas start at zero because C# requires a ref argument to be assigned before the
		// call. getMoveDeltaAtQuadLoading receives them by reference and can replace them for this
		// direction.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		// The list object fetched here is the one cleared below and, in quads that load assets,
		// the one handed to every loadAsset call.
		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		// Clearing comes before any load, so the list holds nothing from an earlier quad in this
		// direction when loading starts. With no loads in this quad, this method leaves it empty.
		quadList.Clear();

		


		// The flag is raised before the completion callback, so anything
		// execute_OnQuadCompletelyLoaded reads during a Center load already finds
		// loadingComplete_Center true.
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// The two integers are this quad's coordinates and must match the method name. A copied
		// method for another quad needs them changed here as well as in its asset paths.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (22, 6);
		// Yielding a plain value makes Unity resume the coroutine on the next frame, where it
		// ends. The callback above has therefore already fired by the time the coroutine finishes.
		yield return true;
	}
	/// <summary>
	/// Same bare sequence as 22,6: no asset is requested, and only the coordinates given to the
	/// completion callback differ.
	/// </summary>
	public IEnumerator loadQuad_22_7 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		// For a Center call, the shared list is cleared and the flag raised again in the same
		// frame, with nothing added to the list in between.
		quadList.Clear();

		


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Reports 22,7 right after the list is cleared, since nothing is awaited in between.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (22, 7);
		yield return true;
	}
	/// <summary>
	/// Two loads run back to back. yield return StartCoroutine suspends this coroutine until each
	/// nested loadAsset coroutine finishes, so the second request never starts before the first has
	/// completed. For Center, the flag stays false across all the frames both loads take.
	/// </summary>
	public IEnumerator loadQuad_22_8 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		// In each quad here with more than one load, only the first call passes true for the last
		// two arguments, and every later call passes false, false.
		yield return StartCoroutine(loadAsset("quad_22_8/7", moveDeltaX, moveDeltaZ, quadList, "quad_11_4_0_0", true, true));
		// Every call reuses the moveDeltaX, moveDeltaZ and quadList values fetched above, so all
		// assets of one quad get the same offsets and the same target list.
		yield return StartCoroutine(loadAsset("quad_22_8/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Runs only after both awaited loads have returned, so the quad is not reported before its
		// last request finishes.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (22, 8);
		yield return true;
	}
	/// <summary>
	/// Follows the 22,8 pattern for the next quad: two awaited loads, the first with both trailing
	/// flags true and a name ending in 0_1 where 22,8 uses 0_0.
	/// </summary>
	public IEnumerator loadQuad_22_9 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_22_9/7", moveDeltaX, moveDeltaZ, quadList, "quad_11_4_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_22_9/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Coordinates 22 and 9 match the method name and the quad_22_9 folder used by both paths
		// above.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (22, 9);
		yield return true;
	}
	/// <summary>
	/// Quad 2,0 requests a single asset. Unlike the quads with several loads, it passes false for
	/// both trailing arguments on that one call.
	/// </summary>
	public IEnumerator loadQuad_2_0 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		// With one awaited load, code checking the flag during a Center load sees
		// loadingComplete_Center false from the start of this coroutine until that load returns.
		yield return StartCoroutine(loadAsset("quad_2_0/0", moveDeltaX, moveDeltaZ, quadList, "Plane", false, false));


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 0);
		yield return true;
	}
	/// <summary>
	/// Quad 2,1 requests nothing, so for a Center load the flag goes false and back to true before
	/// the coroutine first yields.
	/// </summary>
	public IEnumerator loadQuad_2_1 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		// The direction's list is still emptied even though nothing is loaded into it afterwards
		// by this method.
		quadList.Clear();

		


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 1);
		yield return true;
	}
	/// <summary>
	/// No asset is requested for quad 2,11, so the completion callback fires with 2 and 11 in the
	/// frame the coroutine starts.
	/// </summary>
	public IEnumerator loadQuad_2_11 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 11);
		yield return true;
	}
	/// <summary>
	/// Quad 2,12 awaits eleven loads in a fixed order, folder entries 8 to 18 as listed. Each load
	/// waits for the one before it, so moving a line changes when its asset is requested.
	/// </summary>
	public IEnumerator loadQuad_2_12 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_2_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_6_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_2_12/9", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences2_12_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/10", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/11", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/12", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/13", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/14", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/15", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2", false, false));
		// As in the other multi-load quads here, the DontSplit request comes after the first load
		// and before every go_Quad entry.
		yield return StartCoroutine(loadAsset("quad_2_12/16", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_12_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_2_12/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_12_4_4", false, false));


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Fires only after all eleven awaited loads have returned.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 12);
		yield return true;
	}
	/// <summary>
	/// Quad 2,13 awaits sixteen loads, folder entries 8 to 23 in call order, before reporting
	/// completion.
	/// </summary>
	public IEnumerator loadQuad_2_13 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_2_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_6_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_2_13/9", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences2_13_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/10", moveDeltaX, moveDeltaZ, quadList, "R11_from_0_6_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/11", moveDeltaX, moveDeltaZ, quadList, "R11_from_0_6_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/12", moveDeltaX, moveDeltaZ, quadList, "R11_from_0_6_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/13", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/14", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/15", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/16", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/17", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/18", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_13_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_13_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_13_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_13/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_13_4_1", false, false));


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Passes coordinates 2 and 13, after the last awaited request, entry 23, has returned.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 13);
		yield return true;
	}
	/// <summary>
	/// Quads 2,14 through 2,17 request no assets and run only the flag, delta, list and callback
	/// steps.
	/// </summary>
	public IEnumerator loadQuad_2_14 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		// Empties this direction's list even though no asset follows.
		quadList.Clear();

		


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 14);
		yield return true;
	}
	/// <summary>
	/// Another bare quad: the list is emptied and 2,15 is reported without any load.
	/// </summary>
	public IEnumerator loadQuad_2_15 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 15);
		yield return true;
	}
	/// <summary>
	/// Bare quad 2,16: the whole body runs in one frame up to the final yield.
	/// </summary>
	public IEnumerator loadQuad_2_16 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 16);
		yield return true;
	}
	/// <summary>
	/// Bare quad 2,17, reported with coordinates 2 and 17 right after setup.
	/// </summary>
	public IEnumerator loadQuad_2_17 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 17);
		yield return true;
	}
	/// <summary>
	/// Quad 2,18 awaits thirty-three loads. The folder entries are not requested in numeric order,
	/// so the line order below is what sets the sequence.
	/// </summary>
	public IEnumerator loadQuad_2_18 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		// Entry 33 is requested first even though the next calls start at 8. Entry 34 is requested
		// only after 32, so entries 8 to 32 all run between them.
		yield return StartCoroutine(loadAsset("quad_2_18/33", moveDeltaX, moveDeltaZ, quadList, "quad_1_9_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_2_18/8", moveDeltaX, moveDeltaZ, quadList, "A24EntryCross_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/9", moveDeltaX, moveDeltaZ, quadList, "A24EntryCross_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/10", moveDeltaX, moveDeltaZ, quadList, "A24EntryCross_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/11", moveDeltaX, moveDeltaZ, quadList, "A24EntryCross_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/12", moveDeltaX, moveDeltaZ, quadList, "A1EntryCross_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/13", moveDeltaX, moveDeltaZ, quadList, "A1EntryCross_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/14", moveDeltaX, moveDeltaZ, quadList, "A1EntryCross_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/15", moveDeltaX, moveDeltaZ, quadList, "A1EntryCross_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/16", moveDeltaX, moveDeltaZ, quadList, "A24_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/17", moveDeltaX, moveDeltaZ, quadList, "A24_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/18", moveDeltaX, moveDeltaZ, quadList, "A24_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/19", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/20", moveDeltaX, moveDeltaZ, quadList, "A24_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/21", moveDeltaX, moveDeltaZ, quadList, "A24_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/22", moveDeltaX, moveDeltaZ, quadList, "A24_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/23", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/24", moveDeltaX, moveDeltaZ, quadList, "A24_IV_to_Cross_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/25", moveDeltaX, moveDeltaZ, quadList, "A24_IV_to_Cross_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/26", moveDeltaX, moveDeltaZ, quadList, "A24_IV_to_Cross_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/27", moveDeltaX, moveDeltaZ, quadList, "A24_IV_to_Cross_go3", false, false));
		// Each _COLL name follows its counterpart without the suffix, which was already requested
		// earlier in this sequence; the same holds for the _COLL group in 2,19.
		yield return StartCoroutine(loadAsset("quad_2_18/28", moveDeltaX, moveDeltaZ, quadList, "A1EntryCross_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/29", moveDeltaX, moveDeltaZ, quadList, "A24EntryCross_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/30", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/31", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/32", moveDeltaX, moveDeltaZ, quadList, "A24_IV_to_Cross_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_18_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_18_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_18_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_18_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_18_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_18/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_18_4_3", false, false));


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Reports 2,18 only after entry 40, the last awaited request, has returned.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 18);
		yield return true;
	}
	/// <summary>
	/// Quad 2,19 has the longest sequence here, fifty awaited loads. For a Center load, the flag
	/// stays false until every one of them has returned.
	/// </summary>
	public IEnumerator loadQuad_2_19 (GameHelper.CardinalDirection cd)
	{
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd);

		quadList.Clear();

		// Entry 45 goes first, then entries 8 to 44, then 46 to 57. That accounts for all fifty
		// calls: 1 + 37 + 12.
		yield return StartCoroutine(loadAsset("quad_2_19/45", moveDeltaX, moveDeltaZ, quadList, "quad_1_9_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_2_19/8", moveDeltaX, moveDeltaZ, quadList, "A1_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/9", moveDeltaX, moveDeltaZ, quadList, "A1_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/10", moveDeltaX, moveDeltaZ, quadList, "A1_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/11", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/12", moveDeltaX, moveDeltaZ, quadList, "A1_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/13", moveDeltaX, moveDeltaZ, quadList, "A1_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/14", moveDeltaX, moveDeltaZ, quadList, "A1_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/15", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/16", moveDeltaX, moveDeltaZ, quadList, "A1_to_1_10_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/17", moveDeltaX, moveDeltaZ, quadList, "A1_to_1_10_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/18", moveDeltaX, moveDeltaZ, quadList, "A1_to_1_10_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/19", moveDeltaX, moveDeltaZ, quadList, "A1_to_1_10_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/20", moveDeltaX, moveDeltaZ, quadList, "BridgeA1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/21", moveDeltaX, moveDeltaZ, quadList, "BridgeA1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/22", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/23", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/24", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/25", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/26", moveDeltaX, moveDeltaZ, quadList, "Country_to_A1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/27", moveDeltaX, moveDeltaZ, quadList, "Country_to_A1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/28", moveDeltaX, moveDeltaZ, quadList, "Country_to_A1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/29", moveDeltaX, moveDeltaZ, quadList, "Country_to_A1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/30", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/31", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/32", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/33", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/34", moveDeltaX, moveDeltaZ, quadList, "Section-01_A1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/35", moveDeltaX, moveDeltaZ, quadList, "Section-01_A1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/36", moveDeltaX, moveDeltaZ, quadList, "Section-01_A1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/37", moveDeltaX, moveDeltaZ, quadList, "Section-01_A1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/38", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/39", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/40", moveDeltaX, moveDeltaZ, quadList, "A1_to_1_10_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/41", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/42", moveDeltaX, moveDeltaZ, quadList, "Country_to_A1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/43", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/44", moveDeltaX, moveDeltaZ, quadList, "Section-01_A1_go3_COLL", false, false));
		// Entry 46 follows 44 directly because 45 was already requested at the start.
		yield return StartCoroutine(loadAsset("quad_2_19/46", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/47", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/48", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_2_19/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_2_19_4_1", false, false));


		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Coordinates 2 and 19 match the method name. The callback runs after the last go_Quad
		// request, entry 57, returns.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (2, 19);
		yield return true;
	}
}
