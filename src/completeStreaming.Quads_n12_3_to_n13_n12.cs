/*
 * Streams one map quad per coroutine into the scene. Each of the eleven loadQuad methods asks the
 * shared streaming handler for the offsets and the object list that belong to the requested
 * direction, and empties that list. It then runs loadAsset once per asset, waiting for each to
 * finish before the next starts. Only the first asset of every quad is loaded with isTerrain and
 * drawFoliage set. A Center load holds the handler's loadingComplete_Center flag false until all
 * assets are done, and every method ends by passing its quad coordinates to
 * execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Coroutine for quad -12,3, meant to be run through StartCoroutine, and a caller may yield on
	/// it. Control goes back to Unity whenever a nested loadAsset yields, so the quad is built over
	/// several frames. The cd argument is the only input; it selects both the offsets and the list
	/// taken from the handler.
	/// </summary>
	public IEnumerator loadQuad_n12_3(CardinalDirection cd)
	{
		// Inputcd keeps the same value as cd for the whole run; both Center checks below read it.
		CardinalDirection Inputcd = cd;
		// Only a Center load touches the shared completion flag. Clearing it here, before any
		// asset is requested, means code that polls loadingComplete_Center sees false for the
		// whole time this quad is being built. Loads for other directions leave the flag as it
		// was.
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both offsets start at zero because ref arguments must be definitely assigned;
		// getMoveDeltaAtQuadLoading then sets them for this direction. They are read only once, so
		// every asset of this quad receives the same pair even if the handler's values change
		// while this coroutine is suspended.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list belongs to the handler, not to this method. Clearing it removes whatever it
		// held from an earlier load before it is passed to each loadAsset call below.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Each yield return on StartCoroutine suspends this coroutine until the nested loadAsset
		// coroutine ends, so assets load strictly in the listed order, terrain first. The number
		// after the slash rises by one per call, here 7 through 12, six assets in all.
		yield return base.StartCoroutine(loadAsset("quad_-12_3/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_1_0_1", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-12_3/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_3_3_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_3_3_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_3_4_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_3_4_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_3_4_4", isTerrain: false, drawFoliage: false));
		// This is set true only after the last asset's coroutine has ended and before the
		// completion callback, so a handler that reacts to that callback already sees the Center
		// flag as true. If this coroutine is stopped early, the flag stays false and the callback
		// is never made.
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Passes this quad's coordinates, the same pair as in the asset folder prefix. The call is
		// made for every direction, not only Center.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 3);
		// A final non-null yield counts as a one-frame wait in Unity, so a caller yielding on this
		// coroutine resumes one frame after the callback above.
		yield return true;
	}

	/// <summary>
	/// The same sequence as the other loaders, but quad -12,4 has a single asset: the terrain entry
	/// at index 6, loaded with isTerrain and drawFoliage set.
	/// </summary>
	public IEnumerator loadQuad_n12_4(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		// The flag is cleared even though only one asset follows, so pollers still see false until
		// that asset's coroutine ends.
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Both the offsets and the list must be obtained before the first loadAsset, which takes
		// them as arguments.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// With only one asset, the whole quad is finished as soon as this nested coroutine ends.
		yield return base.StartCoroutine(loadAsset("quad_-12_4/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_2_0_0", isTerrain: true, drawFoliage: true));
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs once per call, whatever direction was requested, after the Center flag has been
		// restored.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 4);
		yield return true;
	}

	/// <summary>
	/// Loads quad -12,5, which, like -12,4, consists of a single terrain asset at index 6 in its
	/// own folder.
	/// </summary>
	public IEnumerator loadQuad_n12_5(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is cleared even for a one-asset quad, so nothing from an earlier load is left
		// in it when loadAsset receives it.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The only loadAsset call here, so it is the only place where this quad's terrain and
		// foliage flags are set.
		yield return base.StartCoroutine(loadAsset("quad_-12_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_2_0_1", isTerrain: true, drawFoliage: true));
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -12 and 5, in the same order as the folder prefix quad_-12_5.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 5);
		yield return true;
	}

	/// <summary>
	/// Loads quad -12,6, the largest set in this group: thirty assets at indexes 8 through 37 in
	/// folder quad_-12_6. All of them are awaited one after another, so the total load time is the
	/// sum of the thirty nested loads.
	/// </summary>
	public IEnumerator loadQuad_n12_6(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Terrain first; every later entry in this method passes false for both isTerrain and
		// drawFoliage.
		yield return base.StartCoroutine(loadAsset("quad_-12_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_3_0_0", isTerrain: true, drawFoliage: true));
		// Several names come in groups with suffixes go0 to go3 followed by a _COLL entry. They
		// are requested in the listed order, so reordering these lines changes the order in which
		// loadAsset receives them.
		yield return base.StartCoroutine(loadAsset("quad_-12_6/9", moveDeltaX, moveDeltaZ, quadList, "A1-22_I_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/10", moveDeltaX, moveDeltaZ, quadList, "A1-22_I_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/11", moveDeltaX, moveDeltaZ, quadList, "A1-22_I_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/12", moveDeltaX, moveDeltaZ, quadList, "A1-22_I_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/13", moveDeltaX, moveDeltaZ, quadList, "A1-22_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/14", moveDeltaX, moveDeltaZ, quadList, "A1-22_II_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/15", moveDeltaX, moveDeltaZ, quadList, "A1-22_II_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/16", moveDeltaX, moveDeltaZ, quadList, "A1-22_II_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/17", moveDeltaX, moveDeltaZ, quadList, "A1-22_II_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/18", moveDeltaX, moveDeltaZ, quadList, "A1-22_II_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/19", moveDeltaX, moveDeltaZ, quadList, "A1-22_III_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/20", moveDeltaX, moveDeltaZ, quadList, "A1-22_III_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/21", moveDeltaX, moveDeltaZ, quadList, "A1-22_III_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/22", moveDeltaX, moveDeltaZ, quadList, "A1-22_III_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/23", moveDeltaX, moveDeltaZ, quadList, "A1-22_III_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/24", moveDeltaX, moveDeltaZ, quadList, "A1_to_-6_2_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/25", moveDeltaX, moveDeltaZ, quadList, "A1_to_-6_2_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/26", moveDeltaX, moveDeltaZ, quadList, "A1_to_-6_2_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/27", moveDeltaX, moveDeltaZ, quadList, "A1_to_-6_2_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/28", moveDeltaX, moveDeltaZ, quadList, "A1_to_-6_2_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/29", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/30", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/31", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/32", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", isTerrain: false, drawFoliage: false));
		// DontSplit is passed as the name for index 33 in the same way as any other entry; this
		// method gives it no special handling.
		yield return base.StartCoroutine(loadAsset("quad_-12_6/33", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_6_4_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_6_4_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_6_4_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_6/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-12_6_4_4", isTerrain: false, drawFoliage: false));
		// Reached only after all thirty nested coroutines have completed.
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports quad -12,6 to the handler once the full set has been requested.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 6);
		yield return true;
	}

	/// <summary>
	/// Loads quad -12,7: the terrain at index 8, then eleven objects at indexes 9 through 19,
	/// twelve assets in all.
	/// </summary>
	public IEnumerator loadQuad_n12_7(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The same handler list is cleared for whichever direction was asked for, so the result
		// depends on cd and not on the quad.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The terrain entry comes first, so it has finished before any of the objects after it are
		// started.
		yield return base.StartCoroutine(loadAsset("quad_-12_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_3_0_1", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/9", moveDeltaX, moveDeltaZ, quadList, "A22_North_II_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/10", moveDeltaX, moveDeltaZ, quadList, "A22_North_II_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/11", moveDeltaX, moveDeltaZ, quadList, "A22_North_II_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/12", moveDeltaX, moveDeltaZ, quadList, "A22_North_II_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/13", moveDeltaX, moveDeltaZ, quadList, "A22_North_II_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/14", moveDeltaX, moveDeltaZ, quadList, "A22_North_III_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/15", moveDeltaX, moveDeltaZ, quadList, "A22_North_III_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/16", moveDeltaX, moveDeltaZ, quadList, "A22_North_III_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/17", moveDeltaX, moveDeltaZ, quadList, "A22_North_III_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-12_7/18", moveDeltaX, moveDeltaZ, quadList, "A22_North_III_go3_COLL", isTerrain: false, drawFoliage: false));
		// In this quad the DontSplit entry is the last one loaded, after both _COLL entries.
		yield return base.StartCoroutine(loadAsset("quad_-12_7/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -12 and 7 after the Center flag has been set, keeping the same order as every
		// other loader.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 7);
		yield return true;
	}

	/// <summary>
	/// Loads quad -12,8 with two assets: the terrain at index 8 and a DontSplit object at index 9.
	/// </summary>
	public IEnumerator loadQuad_n12_8(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is fetched again for this direction and cleared before it is reused.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return base.StartCoroutine(loadAsset("quad_-12_8/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_4_0_0", isTerrain: true, drawFoliage: true));
		// The second and final asset; the completion steps follow as soon as it ends.
		yield return base.StartCoroutine(loadAsset("quad_-12_8/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -12 and 8 in the same order as the folder prefix.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 8);
		yield return true;
	}

	/// <summary>
	/// The same shape as loadQuad_n12_8, two assets at indexes 8 and 9, but for quad -12,9 and
	/// folder quad_-12_9.
	/// </summary>
	public IEnumerator loadQuad_n12_9(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The terrain entry uses its own name argument, distinct from the one in loadQuad_n12_8.
		yield return base.StartCoroutine(loadAsset("quad_-12_9/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_4_0_1", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-12_9/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -12 and 9 once both nested coroutines have ended.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-12, 9);
		yield return true;
	}

	/// <summary>
	/// Loads quad -13,-1: twenty-nine assets at indexes 8 through 36. Both coordinates are
	/// negative, and the callback at the end receives -13 and -1 in the same order as the folder
	/// prefix.
	/// </summary>
	public IEnumerator loadQuad_n13_n1(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets come from the requested direction, not from the quad, so the same quad gets
		// different offsets depending on cd.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Terrain first, as in every loader, with isTerrain and drawFoliage set.
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-1_1_1", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/9", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaEast_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/10", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaEast_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/11", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaEast_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/12", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaEast_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/13", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaEast_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/14", moveDeltaX, moveDeltaZ, quadList, "EasyTankUnna_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/15", moveDeltaX, moveDeltaZ, quadList, "EasyTankUnna_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/16", moveDeltaX, moveDeltaZ, quadList, "EasyTankUnna_go2", isTerrain: false, drawFoliage: false));
		// Not every group here runs from go0 to go3 with a _COLL entry; some stop at go2. The code
		// loads each listed entry exactly once, with no checks for the others.
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/17", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/18", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/19", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/20", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaEast_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/21", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaEast_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/22", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaEast_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/23", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaEast_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/24", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaEast_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/25", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFence_-13_-1_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/26", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/27", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// Index 28 is requested like any other entry, in its listed position between DontSplit and
		// the go_Quad entries.
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/28", moveDeltaX, moveDeltaZ, quadList, "FMod", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_1_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_1_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_1_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_1_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_2_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_2_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_3_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-1/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-1_3_2", isTerrain: false, drawFoliage: false));
		// Reached after the twenty-ninth nested coroutine, index 36, has ended.
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -13 and -1 to the handler.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -1);
		yield return true;
	}

	/// <summary>
	/// Loads quad -13,-10: twenty-six assets at indexes 8 through 33.
	/// </summary>
	public IEnumerator loadQuad_n13_n10(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Cleared here so that only this load's assets are involved from this point on for this
		// direction.
		quadList.Clear();
		// The terrain entry at index 8 precedes the grouped objects that start at index 9.
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-5_1_0", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/9", moveDeltaX, moveDeltaZ, quadList, "A3_I_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/10", moveDeltaX, moveDeltaZ, quadList, "A3_I_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/11", moveDeltaX, moveDeltaZ, quadList, "A3_I_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/12", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/13", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/14", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/15", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/19", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/20", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/21", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/22", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/23", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", isTerrain: false, drawFoliage: false));
		// DontSplit sits at index 24; the go_Quad entries that follow run from index 25 to 33.
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_1_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_1_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_1_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_1_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_2_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_2_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_3_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_3_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-10/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-10_4_1", isTerrain: false, drawFoliage: false));
		// The Center flag is restored only after the final entry, index 33, has loaded.
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -13 and -10 after all twenty-six assets.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -10);
		yield return true;
	}

	/// <summary>
	/// Loads quad -13,-11: sixteen assets at indexes 8 through 23.
	/// </summary>
	public IEnumerator loadQuad_n13_n11(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is taken from the handler for this direction and emptied before the first
		// loadAsset.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-6_1_1", isTerrain: true, drawFoliage: true));
		// The A3_I names also appear in loadQuad_n13_n10, but here they come from folder
		// quad_-13_-11, so the two quads request different asset paths with the same name
		// argument.
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/9", moveDeltaX, moveDeltaZ, quadList, "A3_I_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/10", moveDeltaX, moveDeltaZ, quadList, "A3_I_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/11", moveDeltaX, moveDeltaZ, quadList, "A3_I_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/12", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/13", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/14", moveDeltaX, moveDeltaZ, quadList, "A3_II_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/15", moveDeltaX, moveDeltaZ, quadList, "A3_II_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/16", moveDeltaX, moveDeltaZ, quadList, "A3_II_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/17", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/18", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3_COLL", isTerrain: false, drawFoliage: false));
		// DontSplit at index 19 comes between the _COLL entries and the four go_Quad entries.
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-11_3_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-11_3_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-11_4_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-13_-11/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-13_-11_4_4", isTerrain: false, drawFoliage: false));
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -13 and -11 once index 23 has loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -11);
		yield return true;
	}

	/// <summary>
	/// Loads quad -13,-12, a single terrain asset at index 6, like quads -12,4 and -12,5.
	/// </summary>
	public IEnumerator loadQuad_n13_n12(CardinalDirection cd)
	{
		CardinalDirection Inputcd = cd;
		if (Inputcd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptied before the one loadAsset call, as in the larger loaders.
		quadList.Clear();
		// The only asset of this quad, so it is also the only one with isTerrain and drawFoliage
		// set.
		yield return base.StartCoroutine(loadAsset("quad_-13_-12/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-6_1_0", isTerrain: true, drawFoliage: true));
		if (Inputcd == CardinalDirection.Center)
		{
			// Restores the Center flag only after that single nested coroutine has ended.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports -13 and -12 in the same order as the folder prefix quad_-13_-12.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13, -12);
		// The closing one-frame yield delays the caller's resume until the frame after the
		// callback.
		yield return true;
	}
}
