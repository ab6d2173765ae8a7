/*
 * Streams in a set of world tiles, one coroutine per tile, each run on this MonoBehaviour and
 * given the direction slot it should fill. Every routine follows the same order: it marks the
 * centre as loading when the slot is Center, asks the streaming handler for a position offset and
 * for that slot's object list, and empties the list. It then awaits loadAsset once per piece, in
 * the order the calls are written. After the last piece, it sets the centre flag back for Center
 * and tells the handler which tile coordinates finished. The handler's centre flag and its
 * per-slot lists are the state these routines share with it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class completeStreaming : MonoBehaviour {

	/// <summary>
	/// Loads the tile reported as (19, 9), which is 55 pieces from quad_19_9/8 to quad_19_9/62, one
	/// at a time. Each StartCoroutine is yielded, so a piece starts only after the previous piece's
	/// coroutine has finished. If this coroutine is stopped partway, the Center flag stays false
	/// and the completion call for (19, 9) is never made.
	/// </summary>
	public IEnumerator loadQuad_19_9(GameHelper.CardinalDirection cd) {
		// Only the Center slot touches this flag. Loads into other direction slots leave it as it
		// is, so a neighbour load never marks the centre as busy or done.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		// Both values start at zero so they are defined before the ref call, and any value the
		// handler does not write stays 0.
		int moveDeltaX = 0, moveDeltaZ = 0;
		// The offset is asked for once per tile, with the slot direction, so it depends on cd and
		// not on the piece. Every loadAsset call below receives this same pair, so all pieces of
		// the tile share one offset.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is the handler's own object, picked by direction. Clearing it below therefore
		// empties it for every holder of that same list, not just for this routine.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before any piece loads, so entries left from an earlier tile in this
		// slot do not stay alongside the new ones.
		quadList.Clear ();

		// This first piece is the only call in the tile that passes true, true for the last two
		// arguments. Every later call passes false, false, and the other tiles here that load
		// pieces keep the same pattern.
		yield return StartCoroutine (  loadAsset( "quad_19_9/8", moveDeltaX, moveDeltaZ, quadList, "quad_9_4_1_1",  true, true)); 
		// How many frames each awaited call takes is decided by how often loadAsset itself yields,
		// not by this routine.
		yield return StartCoroutine (  loadAsset( "quad_19_9/9", moveDeltaX, moveDeltaZ, quadList, "__5_I_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/10", moveDeltaX, moveDeltaZ, quadList, "__5_I_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/11", moveDeltaX, moveDeltaZ, quadList, "__5_I_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/12", moveDeltaX, moveDeltaZ, quadList, "__5_I_go3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/13", moveDeltaX, moveDeltaZ, quadList, "A10_33_to_10_4_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/14", moveDeltaX, moveDeltaZ, quadList, "A10_33_to_10_4_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/15", moveDeltaX, moveDeltaZ, quadList, "A10_33_to_10_4_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/16", moveDeltaX, moveDeltaZ, quadList, "A10_33_to_10_4_go3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/17", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/18", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/19", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/20", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/21", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/22", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/23", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/24", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/25", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/26", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/27", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/28", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/29", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/30", moveDeltaX, moveDeltaZ, quadList, "Tcross_dBlau_R11_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/31", moveDeltaX, moveDeltaZ, quadList, "Tcross_dBlau_R11_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/32", moveDeltaX, moveDeltaZ, quadList, "Tcross_dBlau_R11_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/33", moveDeltaX, moveDeltaZ, quadList, "Tcross_dGrün_R22-11_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/34", moveDeltaX, moveDeltaZ, quadList, "Tcross_dGrün_R22-11_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/35", moveDeltaX, moveDeltaZ, quadList, "Tcross_dGrün_R22-11_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/36", moveDeltaX, moveDeltaZ, quadList, "Tcross_hGrün_R22-11_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/37", moveDeltaX, moveDeltaZ, quadList, "Tcross_hGrün_R22-11_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/38", moveDeltaX, moveDeltaZ, quadList, "Tcross_hGrün_R22-11_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/39", moveDeltaX, moveDeltaZ, quadList, "Tcross_Pink_R22-11_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/40", moveDeltaX, moveDeltaZ, quadList, "Tcross_Pink_R22-11_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/41", moveDeltaX, moveDeltaZ, quadList, "Tcross_Pink_R22-11_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/42", moveDeltaX, moveDeltaZ, quadList, "Tcross_BLAU_R22_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/43", moveDeltaX, moveDeltaZ, quadList, "Tcross_BLAU_R22_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/44", moveDeltaX, moveDeltaZ, quadList, "Tcross_BLAU_R22_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/45", moveDeltaX, moveDeltaZ, quadList, "Fence_19_9_go3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/46", moveDeltaX, moveDeltaZ, quadList, "FMOD",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/47", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_1_1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_1_2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_1_3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_1_4",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_2_1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_2_2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_2_3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_3_1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_3_2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_3_3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_3_4",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_4_1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_4_2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_4_3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_19_9/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_9_4_4",  false, false)); 

		// The flag is set before the completion call, so code run by that call already sees the
		// centre marked as loaded.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The coordinates are literals tied to this routine and are not derived from cd. The same
		// (19, 9) is reported whichever slot was filled.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(19, 9);
		// Yielding a plain value makes Unity resume the coroutine on the next frame, so the
		// routine ends one frame after reporting completion.
		yield return true;
	}


	/// <summary>
	/// This routine clears its list, sets the centre flag and reports the tile loaded, but it loads
	/// no pieces.
	/// </summary>
	public IEnumerator loadQuad_1_n1(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		// No yield lies between the reset at the top and this line. The flag therefore goes false
		// and back to true within one frame, and a check made once per frame never sees it false.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The slot list is left empty here, because the clear above is the only thing done to it
		// before (1, -1) is reported.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, -1);
		yield return true;
	}


	/// <summary>
	/// Loads two pieces, quad_1_0/7 and then quad_1_0/8, into the slot list and reports (1, 0). The
	/// second piece starts only after the first has finished.
	/// </summary>
	public IEnumerator loadQuad_1_0(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_0/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_0_1_0",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_0/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 

		// Reaching this line means both awaited loads have returned, so for Center the flag stays
		// false for at least as long as those two loads take.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 0);
		yield return true;
	}


	/// <summary>
	/// This routine has the same two-step shape as loadQuad_1_0, but it uses quad_1_1/7 and
	/// quad_1_1/8 and reports (1, 1).
	/// </summary>
	public IEnumerator loadQuad_1_1(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_1/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_0_1_1",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 1);
		yield return true;
	}


	/// <summary>
	/// Loads nothing. Nothing runs between clearing the list and reporting (1, 11) and no yield
	/// comes before it, so everything up to the final yield runs in the frame the coroutine is
	/// started in.
	/// </summary>
	public IEnumerator loadQuad_1_11(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 11);
		yield return true;
	}


	/// <summary>
	/// Pieces for this tile are numbered from 6 rather than 7 or 8. Path numbers are passed through
	/// exactly as written, and nothing here checks them against each other.
	/// </summary>
	public IEnumerator loadQuad_1_12(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_12/6", moveDeltaX, moveDeltaZ, quadList, "quad_0_6_1_0",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_12/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The completion report for (1, 12) comes only after quad_1_12/7 has finished, never
		// between the two pieces.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 12);
		yield return true;
	}


	/// <summary>
	/// Loads 29 pieces, quad_1_13/8 through quad_1_13/36, in sequence and then reports (1, 13).
	/// Load order is fixed by the order of these calls, so loading a piece earlier means moving its
	/// call.
	/// </summary>
	public IEnumerator loadQuad_1_13(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_6_1_1",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/9", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3_001",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/10", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/11", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/12", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/13", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/14", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/15", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/16", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/17", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/18", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/19", moveDeltaX, moveDeltaZ, quadList, "R11_to_1_6_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/20", moveDeltaX, moveDeltaZ, quadList, "R11_to_1_6_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/21", moveDeltaX, moveDeltaZ, quadList, "R11_to_1_6_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/22", moveDeltaX, moveDeltaZ, quadList, "R11_V_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/23", moveDeltaX, moveDeltaZ, quadList, "R11_V_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/24", moveDeltaX, moveDeltaZ, quadList, "R11_V_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/25", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/26", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/27", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/28", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/29", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/30", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/31", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 
		// The five pieces from here to the end load only after every earlier piece of the tile,
		// including quad_1_13/31, has finished.
		yield return StartCoroutine (  loadAsset( "quad_1_13/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_13_1_1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_13_1_2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_13_2_1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_13_3_1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_13/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_13_4_1",  false, false)); 

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// This call comes after all 29 awaited loads, so the handler learns of (1, 13) only once
		// the last piece's coroutine has ended.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 13);
		yield return true;
	}


	/// <summary>
	/// Loads two pieces, quad_1_14/6 and quad_1_14/7, and reports (1, 14). The second piece is
	/// passed the name "Assets (0)", where the other two-piece tiles here pass DontSplit.
	/// </summary>
	public IEnumerator loadQuad_1_14(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_14/6", moveDeltaX, moveDeltaZ, quadList, "quad_0_7_1_0",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_14/7", moveDeltaX, moveDeltaZ, quadList, "Assets (0)",  false, false)); 

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 14);
		yield return true;
	}


	/// <summary>
	/// Loads 20 pieces, quad_1_15/8 through quad_1_15/27, one after another and reports (1, 15).
	/// </summary>
	public IEnumerator loadQuad_1_15(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_15/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_7_1_1",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/9", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/10", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/11", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/12", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_go3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/13", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_II_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/14", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_II_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/15", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_II_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/16", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_II_go3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/17", moveDeltaX, moveDeltaZ, quadList, "A7_I_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/18", moveDeltaX, moveDeltaZ, quadList, "A7_I_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/19", moveDeltaX, moveDeltaZ, quadList, "A7_I_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/20", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3",  false, false)); 
		// These three pieces come after all twelve numbered A7 pieces, so they start only once
		// those twelve have finished loading.
		yield return StartCoroutine (  loadAsset( "quad_1_15/21", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_go3_COLL",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/22", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_8_II_go3_COLL",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/23", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3_COLL",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_15_1_2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_15_2_3",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_15/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_15_2_4",  false, false)); 

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// As in every routine here, the report goes to the handler whether or not cd is Center.
		// Only the flag update depends on the slot.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 15);
		yield return true;
	}


	/// <summary>
	/// Loads 8 pieces, quad_1_16/8 through quad_1_16/15, in order and reports (1, 16).
	/// </summary>
	public IEnumerator loadQuad_1_16(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_16/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_8_1_0",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_16/9", moveDeltaX, moveDeltaZ, quadList, "SuedOst-nach0_7_go0",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_16/10", moveDeltaX, moveDeltaZ, quadList, "SuedOst-nach0_7_go1",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_16/11", moveDeltaX, moveDeltaZ, quadList, "SuedOst-nach0_7_go2",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_16/12", moveDeltaX, moveDeltaZ, quadList, "SuedOst-nach0_7_go3",  false, false)); 
		// This piece follows the four SuedOst pieces, so it starts only once the last of them has
		// finished.
		yield return StartCoroutine (  loadAsset( "quad_1_16/13", moveDeltaX, moveDeltaZ, quadList, "SuedOst-nach0_7_go3_COLL",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_16/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 
		yield return StartCoroutine (  loadAsset( "quad_1_16/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_16_1_1",  false, false)); 

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 16);
		yield return true;
	}


	/// <summary>
	/// Loads two pieces, quad_1_17/7 and then quad_1_17/8, and reports (1, 17) once both have
	/// finished.
	/// </summary>
	public IEnumerator loadQuad_1_17(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();

		yield return StartCoroutine (  loadAsset( "quad_1_17/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_8_1_1",  true, true)); 
		yield return StartCoroutine (  loadAsset( "quad_1_17/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit",  false, false)); 

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 17);
		// Nothing follows this yield, so the coroutine finishes on the frame in which it resumes.
		yield return true;
	}


}
