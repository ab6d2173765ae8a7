/*
 * Streams in the map quads of row 10 as Unity coroutines, one method per quad, all following the
 * same pattern. Each method takes the direction slot the quad is being loaded into. It asks the
 * shared streaming handler for that slot's move deltas and object list, empties the list, and then
 * starts loadAsset for a fixed series of asset paths, waiting for each one to finish before
 * starting the next. When the series is done it reports the quad's row and column to the handler.
 * For the Center slot a shared handler flag is false during the load and becomes true only after
 * the last asset returns.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameHelper;

public partial class completeStreaming : MonoBehaviour {

	

	#region Quad Loading

	/// <summary>
	/// Loads no assets. It still clears the slot's list, toggles the Center flag and reports quad
	/// (10, 13), so the handler sees the quad as loaded and the slot's list is left empty.
	/// </summary>
	public IEnumerator loadQuad_10_13(CardinalDirection cd) {
		// The flag is cleared before any yield, so code that checks it in the same frame already
		// sees the center as not loaded. Other directions leave the flag untouched.
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		// Both deltas start at zero so they are definitely assigned before being passed by ref,
		// and the handler then sets them for cd. They are ints passed by value into every
		// loadAsset call, so all assets of one quad receive the same pair.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		// The list belongs to the handler and is chosen by cd, so this loader fills whichever slot
		// it is loading into rather than a list of its own.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		// Emptying the list first drops the entries left by whatever quad last used this slot,
		// before any new load starts.
		quadList.Clear();
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// The pair passed here is the row and column from the method name, so the handler hears
		// (10, 13) and not the coordinates of any asset loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 13);
		// Yielding a plain value makes Unity resume the coroutine one frame later, and then it
		// ends. A caller waiting on it with yield return StartCoroutine therefore continues one
		// frame after the report above.
		yield return true;
	}
	
	/// <summary>
	/// Loads a single asset. In every loader that has assets, the first loadAsset call passes a
	/// name beginning with quad_ and true for both flags, and all later calls pass false, false.
	/// </summary>
	public IEnumerator loadQuad_10_14(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		// yield return StartCoroutine suspends this loader until loadAsset has finished, so loads
		// never overlap within one quad. The path is the quad's folder followed by an index, and
		// within a loader the indexes rise by one per call.
		yield return StartCoroutine(loadAsset( "quad_10_14/5", moveDeltaX, moveDeltaZ, quadList, "quad_5_7_0_0", true, true));
		
		// This is set only after the awaited load, so for the Center slot the flag turns true only
		// once every asset of the quad has returned.
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 14);
		yield return true;
	}
	
	/// <summary>
	/// Loads eight assets, paths quad_10_15/7 through quad_10_15/14: the quad_5_7_0_1 base asset,
	/// then the DontSplit group.
	/// </summary>
	public IEnumerator loadQuad_10_15(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_15/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_7_0_1", true, true));
		
		#region DontSplit
		// The DontSplit entry is itself loaded as an asset. In every loader that has this group,
		// it comes ahead of the go_Quad_ objects of the same group.
		yield return StartCoroutine(loadAsset( "quad_10_15/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		// The go_Quad_ names carry this quad's row and column followed by two more numbers. The
		// set of pairs differs from quad to quad and is fixed here.
		yield return StartCoroutine(loadAsset( "quad_10_15/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_15_2_2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_15/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_15_2_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_15/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_15_2_4", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_15/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_15_3_4", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_15/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_15_4_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_15/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_15_4_4", false, false));
		#endregion
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reported as (10, 15) only after all eight loads have returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 15);
		yield return true;
	}
	
	/// <summary>
	/// The largest loader here, with 56 loadAsset calls using paths quad_10_16/9 through
	/// quad_10_16/64. They run one after another, so the time until the report is the sum of all of
	/// them.
	/// </summary>
	public IEnumerator loadQuad_10_16(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_16/9", moveDeltaX, moveDeltaZ, quadList, "quad_5_8_0_0", true, true));
		
		#region Fences, R11, R11_II, A24_III-VI und Rampen
		
		// Fence and road pieces follow the base asset. Names ending in _go0 to _go2 or _go3 come
		// in runs of three or four per road name and are started in that numeric order.
		yield return StartCoroutine(loadAsset( "quad_10_16/10", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/11", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/12", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/13", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/14", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt__go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/15", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt__go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/16", moveDeltaX, moveDeltaZ, quadList, "R11_after_Abfahrt__go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/17", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/18", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/19", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/20", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_8_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/21", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_8_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/22", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_8_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/23", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/24", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/25", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/26", moveDeltaX, moveDeltaZ, quadList, "R11_after_Petrolstation_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/27", moveDeltaX, moveDeltaZ, quadList, "R11_after_Petrolstation_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/28", moveDeltaX, moveDeltaZ, quadList, "R11_after_Petrolstation_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/29", moveDeltaX, moveDeltaZ, quadList, "A24_III_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/30", moveDeltaX, moveDeltaZ, quadList, "A24_III_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/31", moveDeltaX, moveDeltaZ, quadList, "A24_III_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/32", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/33", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/34", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/35", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/36", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/37", moveDeltaX, moveDeltaZ, quadList, "A24_to_4_8_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/38", moveDeltaX, moveDeltaZ, quadList, "A24_to_4_8_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/39", moveDeltaX, moveDeltaZ, quadList, "A24_to_4_8_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/40", moveDeltaX, moveDeltaZ, quadList, "A24_to_4_8_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/41", moveDeltaX, moveDeltaZ, quadList, "A24_V_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/42", moveDeltaX, moveDeltaZ, quadList, "A24_V_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/43", moveDeltaX, moveDeltaZ, quadList, "A24_V_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/44", moveDeltaX, moveDeltaZ, quadList, "A24_V_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/45", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/46", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/47", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/48", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go3", false, false));
		
		// The _COLL assets come only after all the go pieces of this region, one per A24 section,
		// in the same section order as the runs above: III, IV, to_4_8, V, VI.
		yield return StartCoroutine(loadAsset( "quad_10_16/49", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset( "quad_10_16/50", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3_COLL", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/51", moveDeltaX, moveDeltaZ, quadList, "A24_to_4_8_go3_COLL", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/52", moveDeltaX, moveDeltaZ, quadList, "A24_V_go3_COLL", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/53", moveDeltaX, moveDeltaZ, quadList, "A24_VI_go3_COLL", false, false));
		#endregion
		
		#region DontSplit
		// A second region begins here, led again by the DontSplit entry itself. Its index 54
		// continues the numbering of the region before.
		yield return StartCoroutine(loadAsset( "quad_10_16/54", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_1_1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_1_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_1_4", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_2_1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_2_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_3_1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_3_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_4_1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_4_2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_16/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_16_4_3", false, false));
		#endregion
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reported as (10, 16) only after the load at index 64 has returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 16);
		yield return true;
	}
	
	/// <summary>
	/// Seven loads, paths quad_10_17/7 through /13: the quad_5_8_0_1 base asset, then the DontSplit
	/// entry and five go_Quad_ objects.
	/// </summary>
	public IEnumerator loadQuad_10_17(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_17/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_8_0_1", true, true));
		
		#region DontSplit
		yield return StartCoroutine(loadAsset( "quad_10_17/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_17/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_17_2_2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_17/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_17_3_2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_17/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_17_3_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_17/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_17_4_2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_17/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_17_4_3", false, false));
		#endregion
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 17);
		yield return true;
	}
	
	/// <summary>
	/// Loads nothing, like 10_13 and 10_19. It runs the same reset and report steps with no
	/// loadAsset call between them.
	/// </summary>
	public IEnumerator loadQuad_10_18(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		
		
		// With no yield before this point, the flag is cleared and set again within one
		// uninterrupted run. Other main-thread code never observes it as false for this quad.
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 18);
		yield return true;
	}
	
	/// <summary>
	/// Empty loader with the same steps as 10_18, reporting (10, 19).
	/// </summary>
	public IEnumerator loadQuad_10_19(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 19);
		yield return true;
	}
	
	/// <summary>
	/// Loads four assets with no DontSplit group: the quad_5_1_0_0 base asset and three
	/// go_Quad_10_2_ objects, using paths quad_10_2/6 through /9.
	/// </summary>
	public IEnumerator loadQuad_10_2(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_2/6", moveDeltaX, moveDeltaZ, quadList, "quad_5_1_0_0", true, true));
		
		yield return StartCoroutine(loadAsset( "quad_10_2/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_2_1_1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_2/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_2_1_2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_2/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_2_2_1", false, false));
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// This reports column 2, not 20. The column argument is the number from the method name,
		// so 10_2 and 10_20 stay distinct quads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 2);
		yield return true;
	}
	
	/// <summary>
	/// Loads only its base asset, quad_5_10_0_0, from path quad_10_20/4. The neighbouring loader
	/// 10_21 loads quad_5_10_0_1, and the pairs 10_14/10_15, 10_16/10_17 and 10_22/10_23 split
	/// their quad_5_ base names the same way with _0_0 and _0_1.
	/// </summary>
	public IEnumerator loadQuad_10_20(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_20/4", moveDeltaX, moveDeltaZ, quadList, "quad_5_10_0_0", true, true));
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 20);
		yield return true;
	}
	
	/// <summary>
	/// Twelve loads, using paths /8 through /19. Here the DontSplit group is started before the
	/// road pieces, while in 10_16 and 10_22 the road pieces come first.
	/// </summary>
	public IEnumerator loadQuad_10_21(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_21/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_10_0_1", true, true));
		
		#region DontSplit
		yield return StartCoroutine(loadAsset( "quad_10_21/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_21_1_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_21_1_4", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_21_2_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_21_3_4", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_21_4_4", false, false));
		#endregion
		
		// Four A20 pieces, go0 to go3, started in numeric order after the DontSplit group has
		// finished.
		yield return StartCoroutine(loadAsset( "quad_10_21/15", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10_to_5_11_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/16", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10_to_5_11_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/17", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10_to_5_11_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_21/18", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10_to_5_11_go3", false, false));
		
		// A collision asset whose name carries 5_10 is loaded last, after the four A20 pieces.
		yield return StartCoroutine(loadAsset( "quad_10_21/19", moveDeltaX, moveDeltaZ, quadList, "Exported_5_10_COLL", false, false));
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 21);
		yield return true;
	}
	
	/// <summary>
	/// Twenty-one loads, using paths /8 through /28: the base asset, twelve A20 pieces in three
	/// runs of go0 to go3, three _COLL assets, and then the DontSplit entry with four go_Quad_
	/// objects.
	/// </summary>
	public IEnumerator loadQuad_10_22(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_22/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_11_0_0", true, true));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/9", moveDeltaX, moveDeltaZ, quadList, "A20_from_5_10_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/10", moveDeltaX, moveDeltaZ, quadList, "A20_from_5_10_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/11", moveDeltaX, moveDeltaZ, quadList, "A20_from_5_10_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/12", moveDeltaX, moveDeltaZ, quadList, "A20_from_5_10_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/13", moveDeltaX, moveDeltaZ, quadList, "A20_I_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/14", moveDeltaX, moveDeltaZ, quadList, "A20_I_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/15", moveDeltaX, moveDeltaZ, quadList, "A20_I_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/16", moveDeltaX, moveDeltaZ, quadList, "A20_I_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/17", moveDeltaX, moveDeltaZ, quadList, "A20_II_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/18", moveDeltaX, moveDeltaZ, quadList, "A20_II_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/19", moveDeltaX, moveDeltaZ, quadList, "A20_II_go2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/20", moveDeltaX, moveDeltaZ, quadList, "A20_II_go3", false, false));
		
		// The collision assets follow all the go pieces and match the order of the runs above:
		// from_5_10, I, II.
		yield return StartCoroutine(loadAsset( "quad_10_22/21", moveDeltaX, moveDeltaZ, quadList, "A20_from_5_10_go3_COLL", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/22", moveDeltaX, moveDeltaZ, quadList, "A20_I_go3_COLL", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/23", moveDeltaX, moveDeltaZ, quadList, "A20_II_go3_COLL", false, false));
		
		#region DontSplit
		// This group comes last in this loader, so for the Center slot the flag waits on these
		// five loads too.
		yield return StartCoroutine(loadAsset( "quad_10_22/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_22_1_1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_22_2_4", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_22_3_4", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_22/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_22_4_3", false, false));
		#endregion
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 22);
		yield return true;
	}
	
	/// <summary>
	/// Ten loads, using paths /8 through /17: the base asset, one chainlink piece, three
	/// R11_Country2 pieces, and then the DontSplit entry with four go_Quad_ objects.
	/// </summary>
	public IEnumerator loadQuad_10_23(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		// As in every loader that has assets, the quad_ base asset is started before any other
		// asset of the quad.
		yield return StartCoroutine(loadAsset( "quad_10_23/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_11_0_1", true, true));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/9", moveDeltaX, moveDeltaZ, quadList, "Chainlink10_23_go3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/10", moveDeltaX, moveDeltaZ, quadList, "R11_Country2_go0", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/11", moveDeltaX, moveDeltaZ, quadList, "R11_Country2_go1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/12", moveDeltaX, moveDeltaZ, quadList, "R11_Country2_go2", false, false));
		
		#region DontSplit
		yield return StartCoroutine(loadAsset( "quad_10_23/13", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_23_2_3", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_23_3_2", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_23_4_1", false, false));
		
		yield return StartCoroutine(loadAsset( "quad_10_23/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_23_4_2", false, false));
		#endregion
		
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 23);
		yield return true;
	}

	/// <summary>
	/// Loads only its base asset, quad_5_12_0_0, from path quad_10_24/6, and reports (10, 24).
	/// </summary>
	public IEnumerator loadQuad_10_24(CardinalDirection cd) {
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX, ref moveDeltaZ, cd );
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
		yield return StartCoroutine(loadAsset( "quad_10_24/6", moveDeltaX, moveDeltaZ, quadList, "quad_5_12_0_0", true, true));
		
		// Even with a single asset, the Center flag turns true only after that load's coroutine
		// has finished.
		if(cd == CardinalDirection.Center) Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 24);
		yield return true;
	}
	#endregion
}
