/*
 * Streams the scene content of grid quads 8,12 to 8,16 one quad at a time, using the shared
 * streaming handler on Base for offsets, storage and completion signalling. Every loader follows
 * the same path: it clears the Center ready flag when loading the centre slot, asks the handler
 * for the X/Z offsets and the list tied to the requested direction, and empties that list. It then
 * runs loadAsset once per asset, in a fixed order, waiting for each to finish before starting the
 * next. Finally it sets the Center flag back to true and tells the handler the quad is complete.
 * Each loader yields, so it only makes progress when started with StartCoroutine on this
 * MonoBehaviour.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;
using UnityEngine.Events;

public partial class completeStreaming : MonoBehaviour {

	#region loadingfunction(s)

	

	/// <summary>
	/// Loads quad 8,12 into the slot named by cd, one asset after another, waiting for each. The
	/// whole sequence spans many frames, so callers wanting the result should yield on the
	/// coroutine or react to the completion callback at the end.
	/// </summary>
	public IEnumerator loadQuad_8_12(CardinalDirection cd)
	{		
	
		// Only the Center slot has a ready flag here. It stays false from this point until the
		// final asset has loaded, so anything polling it sees the centre as not ready for the
		// whole load. Other directions leave the flag untouched.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both offsets start at zero because C# requires ref arguments to be definitely assigned
		// before the call. If the handler does not write them for this direction, every asset is
		// loaded with offsets of 0,0.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets are fetched once, before any asset loads, and the same pair is passed to
		// every loadAsset call. All pieces of the quad therefore get one consistent offset, even
		// if the handler's state changes mid-load.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ,cd);
		// The list belongs to the handler and is chosen by direction. Nothing here creates a new
		// one, so this method and the handler work on the same List instance.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);

		// The list is emptied in place rather than replaced, so any other holder of this reference
		// also sees it cleared. This has to happen before the first loadAsset, which is handed the
		// list, so the quad's load starts from an empty list.
		quadList.Clear ();

		// Yielding on the nested coroutine suspends this method until loadAsset finishes, which
		// keeps the assets in the written order. This first entry is the only call in the method
		// passing true for both trailing flags. Every later call passes false, false.
		yield return StartCoroutine (loadAsset ("quad_8_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_6_0_0", true, true));
		// Each call pairs an asset path under quad_8_12 with a name string. The path indices run
		// consecutively, 9, 10, 11 and so on, and the name travels alongside the path unchanged.
		yield return StartCoroutine (loadAsset ("quad_8_12/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/10", moveDeltaX, moveDeltaZ, quadList, "R11_after_T-Cross_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/11", moveDeltaX, moveDeltaZ, quadList, "R11_after_T-Cross_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/12", moveDeltaX, moveDeltaZ, quadList, "R11_after_T-Cross_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/13", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_5_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/14", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_5_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/15", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_5_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/16", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/17", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/18", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/19", moveDeltaX, moveDeltaZ, quadList, "R11_I_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/20", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/21", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/22", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/23", moveDeltaX, moveDeltaZ, quadList, "R11_II_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/24", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/25", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/26", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/27", moveDeltaX, moveDeltaZ, quadList, "R11_from_Petrolstation_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/28", moveDeltaX, moveDeltaZ, quadList, "R11_from_Petrolstation_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/29", moveDeltaX, moveDeltaZ, quadList, "R11_from_Petrolstation_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/30", moveDeltaX, moveDeltaZ, quadList, "R11_to_Petrolstation_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/31", moveDeltaX, moveDeltaZ, quadList, "R11_to_Petrolstation_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/32", moveDeltaX, moveDeltaZ, quadList, "R11_to_Petrolstation_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/33", moveDeltaX, moveDeltaZ, quadList, "R11_W-E_into_T-Cross_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/34", moveDeltaX, moveDeltaZ, quadList, "R11_W-E_into_T-Cross_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/35", moveDeltaX, moveDeltaZ, quadList, "R11_W-E_into_T-Cross_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/36", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossMedium_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/37", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossMedium_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/38", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossMedium_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/39", moveDeltaX, moveDeltaZ, quadList, "R11_W_IV_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/40", moveDeltaX, moveDeltaZ, quadList, "R11_W_IV_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/41", moveDeltaX, moveDeltaZ, quadList, "R11_W_IV_go2", false, false));
		// The _COLL names are loaded after all the other named pieces. Because each call waits for
		// the previous one, moving a line here changes the order in which the assets finish
		// loading.
		yield return StartCoroutine (loadAsset ("quad_8_12/42", moveDeltaX, moveDeltaZ, quadList, "R11_I_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/43", moveDeltaX, moveDeltaZ, quadList, "R11_II_go3_COLL", false, false));
		// A DontSplit entry sits between the named road pieces and the go_Quad_ pieces. Every
		// loader in this file has one at this position.
		yield return StartCoroutine (loadAsset ("quad_8_12/44", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The go_Quad_8_12_ entries are loaded last, after DontSplit.
		yield return StartCoroutine (loadAsset ("quad_8_12/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_3_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_3_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_3_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_3_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_4_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_4_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_4_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_12/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_12_4_4", false, false));

		// Reached only after all the loadAsset calls above have returned. If the coroutine is
		// stopped partway, the Center flag stays false and the completion call below never runs.
		if (cd == CardinalDirection.Center) 
			Base.script_StreamingHandler.loadingComplete_Center = true;

		// Runs for every direction, not just Center, once the whole asset sequence has finished.
		// The quad coordinates are hard-coded to match this method, so a copied loader must update
		// both numbers here.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 12);
		// In a Unity coroutine, yielding a plain value such as true waits one frame. The coroutine
		// therefore ends one frame after the completion callback.
		yield return true;
	}
	#endregion

	#region loadingfunction(s)

	

	/// <summary>
	/// Loads quad 8,13 through the same steps as the 8,12 loader: clear the flag, fetch the offsets
	/// and list, run the ordered loads, then signal completion. Only the asset list and the
	/// reported coordinates differ.
	/// </summary>
	public IEnumerator loadQuad_8_13(CardinalDirection cd)
	{		
	
		// Marks the centre as not ready for the duration of the load, but only when loading into
		// the Center slot.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets are read once here and reused unchanged for all twenty asset loads below.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ,cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);

		// Empties the handler-owned list for this direction before any asset of quad 8,13 is
		// loaded, so it starts the sequence empty.
		quadList.Clear ();

		// The only call in this method with both trailing flags set to true. It runs first and
		// must finish before the chain-link fence entry begins.
		yield return StartCoroutine (loadAsset ("quad_8_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_6_0_1", true, true));
		yield return StartCoroutine (loadAsset ("quad_8_13/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence8_13_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/10", moveDeltaX, moveDeltaZ, quadList, "R11_from_3_6_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/11", moveDeltaX, moveDeltaZ, quadList, "R11_from_3_6_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/12", moveDeltaX, moveDeltaZ, quadList, "R11_from_3_6_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/13", moveDeltaX, moveDeltaZ, quadList, "R11_W_I_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/14", moveDeltaX, moveDeltaZ, quadList, "R11_W_I_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/15", moveDeltaX, moveDeltaZ, quadList, "R11_W_I_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/16", moveDeltaX, moveDeltaZ, quadList, "R11_W_II_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/17", moveDeltaX, moveDeltaZ, quadList, "R11_W_II_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/18", moveDeltaX, moveDeltaZ, quadList, "R11_W_II_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/19", moveDeltaX, moveDeltaZ, quadList, "R11_W_III_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/20", moveDeltaX, moveDeltaZ, quadList, "R11_W_III_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/21", moveDeltaX, moveDeltaZ, quadList, "R11_W_III_go2", false, false));
		// DontSplit again separates the named road pieces from the go_Quad_8_13_ entries that
		// follow.
		yield return StartCoroutine (loadAsset ("quad_8_13/22", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The go_Quad_ suffixes here skip some combinations, for example 1_1, so the set of
		// entries differs from quad to quad.
		yield return StartCoroutine (loadAsset ("quad_8_13/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_13_1_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_13_2_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_13_2_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_13_3_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_13/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_13_3_2", false, false));

		// Restores the centre ready flag only after the final go_Quad_8_13_ asset has loaded.
		if (cd == CardinalDirection.Center) 
			Base.script_StreamingHandler.loadingComplete_Center = true;

		// Announces quad 8,13 to the handler after the full sequence, whatever direction cd was.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 13);
		yield return true;
	}
	#endregion

	#region loadingfunction(s)

	

	/// <summary>
	/// Loads quad 8,14 with the same flag, offset, list and completion handling as the other
	/// loaders in this file.
	/// </summary>
	public IEnumerator loadQuad_8_14(CardinalDirection cd)
	{		
	
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Fills the offsets for this direction. Passing different cd values to the same quad
		// loader yields different offsets but the same asset sequence.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ,cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);

		quadList.Clear ();

		// The first asset carries the true, true flags. Its name argument differs from the
		// quad_8_14 path it is loaded from, so path and name must be edited separately.
		yield return StartCoroutine (loadAsset ("quad_8_14/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_7_0_0", true, true));
		yield return StartCoroutine (loadAsset ("quad_8_14/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence8_14_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/10", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/11", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/12", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/13", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/14", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/15", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/16", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/17", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/18", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/19", moveDeltaX, moveDeltaZ, quadList, "R11_X_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/20", moveDeltaX, moveDeltaZ, quadList, "R11_X_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/21", moveDeltaX, moveDeltaZ, quadList, "R11_X_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/22", moveDeltaX, moveDeltaZ, quadList, "R11_XI_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/23", moveDeltaX, moveDeltaZ, quadList, "R11_XI_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/24", moveDeltaX, moveDeltaZ, quadList, "R11_XI_go2", false, false));
		// DontSplit precedes the four go_Quad_8_14_ entries, matching the layout of the other
		// loaders.
		yield return StartCoroutine (loadAsset ("quad_8_14/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_14_3_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_14_4_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_14_4_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_14/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_14_4_4", false, false));

		// Only the Center load toggles this flag. A non-centre load finishing here does not affect
		// it.
		if (cd == CardinalDirection.Center) 
			Base.script_StreamingHandler.loadingComplete_Center = true;

		// The handler is told that quad 8,14 is complete only once the last go_Quad_8_14_ asset
		// has finished loading.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 14);
		yield return true;
	}
	#endregion

	#region loadingfunction(s)

	

	/// <summary>
	/// Loads quad 8,15, which has the shortest sequence in this file: three assets.
	/// </summary>
	public IEnumerator loadQuad_8_15(CardinalDirection cd)
	{		
	
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ,cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);

		quadList.Clear ();

		// Path numbering in this quad starts at 7, not 8. Each path string is written out in full,
		// so indices are not derived from the position of the call.
		yield return StartCoroutine (loadAsset ("quad_8_15/7", moveDeltaX, moveDeltaZ, quadList, "quad_4_7_0_1", true, true));
		// Even with only three assets, DontSplit sits before the single go_Quad_ entry, as in the
		// longer loaders.
		yield return StartCoroutine (loadAsset ("quad_8_15/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_15/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_15_4_4", false, false));

		// With just three sequential loads, the Center flag is false for a shorter stretch than in
		// the other quads, but it follows the same rule.
		if (cd == CardinalDirection.Center) 
			Base.script_StreamingHandler.loadingComplete_Center = true;

		// Completion is reported for 8,15 after all three assets have loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 15);
		yield return true;
	}
	#endregion

	#region loadingfunction(s)

	

	/// <summary>
	/// Loads quad 8,16, following the same sequence of steps as the earlier loaders.
	/// </summary>
	public IEnumerator loadQuad_8_16(CardinalDirection cd)
	{		
	
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offsets come from the handler for this cd, and the same pair is reused for all
		// thirty-three loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ,cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);

		quadList.Clear ();

		// This first load uses the true, true flags and must complete before any of the road
		// pieces below start.
		yield return StartCoroutine (loadAsset ("quad_8_16/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_8_0_0", true, true));
		yield return StartCoroutine (loadAsset ("quad_8_16/9", moveDeltaX, moveDeltaZ, quadList, "DeadEndRoad_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/10", moveDeltaX, moveDeltaZ, quadList, "DeadEndRoad_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/11", moveDeltaX, moveDeltaZ, quadList, "DeadEndRoad_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/12", moveDeltaX, moveDeltaZ, quadList, "DeadEndRoad_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/13", moveDeltaX, moveDeltaZ, quadList, "A14_Center_II_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/14", moveDeltaX, moveDeltaZ, quadList, "A14_Center_II_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/15", moveDeltaX, moveDeltaZ, quadList, "A14_Center_II_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/16", moveDeltaX, moveDeltaZ, quadList, "A14_Center_II_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/17", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/18", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/19", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/20", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/21", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/22", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/23", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/24", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/25", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/26", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/27", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/28", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3", false, false));
		// Five _COLL entries are loaded together after all the other named pieces. Each one
		// repeats the name of an earlier _go3 entry with the _COLL suffix added.
		yield return StartCoroutine (loadAsset ("quad_8_16/29", moveDeltaX, moveDeltaZ, quadList, "A14_Center_II_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/30", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/31", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/32", moveDeltaX, moveDeltaZ, quadList, "DeadEndRoad_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/33", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3_COLL", false, false));
		// DontSplit again marks the boundary before the go_Quad_8_16_ entries.
		yield return StartCoroutine (loadAsset ("quad_8_16/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_16_3_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_16_3_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_16_3_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_16_4_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_16_4_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_8_16/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_16_4_4", false, false));

		// Set back to true only after all thirty-three loads have finished, and only for the
		// Center slot.
		if (cd == CardinalDirection.Center) 
			Base.script_StreamingHandler.loadingComplete_Center = true;

		// Reports quad 8,16 as fully loaded. The hard-coded coordinates must match this loader's
		// assets.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 16);
		// The last yield hands back true and ends the coroutine on the following frame.
		yield return true;
	}
	#endregion

}
