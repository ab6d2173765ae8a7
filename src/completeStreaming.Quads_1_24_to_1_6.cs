/*
 * Streams map tiles into the scene as Unity coroutines: each loadQuad_1_N method loads a fixed,
 * ordered list of asset paths for tile row 1, column N into the slot chosen by a
 * CardinalDirection. The methods share state held on Base.script_StreamingHandler: a per-direction
 * GameObject list that is cleared and handed to every loadAsset call, a move offset read once per
 * tile, and the loadingComplete_Center flag, which only the Center slot lowers and raises. Assets
 * load strictly one after another, because each loadAsset coroutine is awaited before the next one
 * starts. When a tile's list is done, the handler's execute_OnQuadCompletelyLoaded is given that
 * tile's row and column.
 */
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads tile 1,24 as twenty sequential asset loads on paths quad_1_24/8 to quad_1_24/27. Start
	/// it with StartCoroutine or yield on it from another coroutine; calling it directly only
	/// builds the iterator and loads nothing. The cd argument selects both the offset and the list
	/// that receives the tile, so the same tile can be loaded into any direction slot.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_24(CardinalDirection cd)
	{
		// The Center flag is lowered before any other step, so any reader of
		// loadingComplete_Center sees this tile as unfinished for the whole load, across every
		// frame the awaits below span. Other directions skip both flag writes.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas must be definitely assigned before they can be passed by ref, hence the zero
		// start; the handler then writes the values for cd.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is read once and kept in locals, so every asset of this tile gets the same
		// pair even if the handler's own values change while the loads run.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing before the first load makes the list start empty for this tile. List.Clear only
		// drops the references; it does not destroy the GameObjects that the list held for the
		// previous tile in this slot.
		quadList.Clear();
		// Only this first call passes true, true; every later call passes false, false. Its name
		// follows quad_0_{N/2}_1_{N%2} for column N: 24 / 2 = 12 and 24 % 2 = 0 give
		// quad_0_12_1_0.
		yield return StartCoroutine(loadAsset("quad_1_24/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_12_1_0", true, true));
		// yield return StartCoroutine suspends this method until the nested loadAsset coroutine
		// has finished, so reordering these lines changes the order in which pieces are loaded.
		yield return StartCoroutine(loadAsset("quad_1_24/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_24_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_24_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_24_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_24_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_24_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_24_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/17", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/18", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/19", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/20", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/21", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/22", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/23", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/24", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go3", false, false));
		// Each path number is paired with the object name passed after the list; the numbers rise
		// by one per call and stay within this tile's folder prefix.
		yield return StartCoroutine(loadAsset("quad_1_24/25", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFencesSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/26", moveDeltaX, moveDeltaZ, quadList, "R11_Country_2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_1_24/27", moveDeltaX, moveDeltaZ, quadList, "R11_Country_3_go3_COLL", false, false));
		// Reached only after the last await returns, so the flag is raised after all twenty
		// loadAsset coroutines have completed.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs for every direction, not only Center. The row and column are literals and must
		// match this method's tile, because nothing here derives them from cd.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 24);
		// Unity treats a yielded bool like null and resumes the coroutine one frame later, after
		// which it ends; a caller awaiting this method therefore continues one frame after the
		// callback above.
		yield return true;
	}

	/// <summary>
	/// Loads tile 1,25 with the same steps as loadQuad_1_24, using twenty-eight assets on paths
	/// quad_1_25/9 to quad_1_25/36.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_25(CardinalDirection cd)
	{
		// Lowered here and raised below only when cd is Center; a load into any other slot leaves
		// the flag as it is.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset depends on cd as passed to the handler; every one of the twenty-eight assets
		// below reuses this single pair.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptied first, so after the load this list reflects only tile 1,25 for the slot cd.
		quadList.Clear();
		// First asset name from the column pattern: 25 / 2 = 12 and 25 % 2 = 1 give quad_0_12_1_1.
		// It is the only call here that passes true, true.
		yield return StartCoroutine(loadAsset("quad_1_25/9", moveDeltaX, moveDeltaZ, quadList, "quad_0_12_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_1_25/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/11", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_25_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/22", moveDeltaX, moveDeltaZ, quadList, "Additional_Sidewalk_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/23", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFencesSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/24", moveDeltaX, moveDeltaZ, quadList, "Northeast_TCross_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/25", moveDeltaX, moveDeltaZ, quadList, "Northeast_TCross_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/26", moveDeltaX, moveDeltaZ, quadList, "Northeast_TCross_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/27", moveDeltaX, moveDeltaZ, quadList, "R11_Country_1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/28", moveDeltaX, moveDeltaZ, quadList, "R11_Country_1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/29", moveDeltaX, moveDeltaZ, quadList, "R11_Country_1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/30", moveDeltaX, moveDeltaZ, quadList, "R11toR22Northeast_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/31", moveDeltaX, moveDeltaZ, quadList, "R11toR22Northeast_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/32", moveDeltaX, moveDeltaZ, quadList, "R11toR22Northeast_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/33", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/34", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_25/35", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go2", false, false));
		// Object names are passed through unchanged, including spaces and parentheses, so they
		// must match the loaded objects exactly.
		yield return StartCoroutine(loadAsset("quad_1_25/36", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Fires after the Center flag is raised when cd is Center, so the callback sees the slot
		// marked complete.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 25);
		yield return true;
	}

	/// <summary>
	/// Loads tile 1,26 through forty sequential loads on paths quad_1_26/9 to quad_1_26/48, the
	/// longest list in this file, so the Center flag stays down longest for this tile.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_26(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// One offset for all forty assets, read before the list is touched.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Cleared before the first await; from here on the list is filled only through the
		// loadAsset calls below.
		quadList.Clear();
		// Column pattern: 26 / 2 = 13 and 26 % 2 = 0 give quad_0_13_1_0; only this call passes
		// true, true.
		yield return StartCoroutine(loadAsset("quad_1_26/9", moveDeltaX, moveDeltaZ, quadList, "quad_0_13_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_1_26/10", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/11", moveDeltaX, moveDeltaZ, quadList, "HandrailGasTerminal_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/12", moveDeltaX, moveDeltaZ, quadList, "CMPY09_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/13", moveDeltaX, moveDeltaZ, quadList, "CMPY09_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/14", moveDeltaX, moveDeltaZ, quadList, "CMPY09_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/15", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/16", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/17", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/18", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeKiel_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/19", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeKiel_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/20", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeKiel_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/21", moveDeltaX, moveDeltaZ, quadList, "Industrie_Ostufer_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/22", moveDeltaX, moveDeltaZ, quadList, "Industrie_Ostufer_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/23", moveDeltaX, moveDeltaZ, quadList, "Industrie_Ostufer_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/24", moveDeltaX, moveDeltaZ, quadList, "Gasterminal_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/25", moveDeltaX, moveDeltaZ, quadList, "Gasterminal_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/26", moveDeltaX, moveDeltaZ, quadList, "Gasterminal_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/27", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false, false));
		// This name contains a non-ASCII character; the string has to keep it exactly, so keep
		// this file's text encoding when editing.
		yield return StartCoroutine(loadAsset("quad_1_26/28", moveDeltaX, moveDeltaZ, quadList, "Hausanschlüsse_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/29", moveDeltaX, moveDeltaZ, quadList, "Quay_East_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/30", moveDeltaX, moveDeltaZ, quadList, "Quay_West_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/31", moveDeltaX, moveDeltaZ, quadList, "NortheastSidewalk_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/32", moveDeltaX, moveDeltaZ, quadList, "Hedges02_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/33", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/34", moveDeltaX, moveDeltaZ, quadList, "Decals", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/35", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/36", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/37", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/38", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/39", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/40", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/41", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/42", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/43", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/44", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/45", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/46", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_26/47", moveDeltaX, moveDeltaZ, quadList, "Quad_1_26_3_4", false, false));
		// TerrainComposer_Save is the last load here, and in loadQuad_1_27 as well; it runs only
		// after all thirty-nine loads before it have finished.
		yield return StartCoroutine(loadAsset("quad_1_26/48", moveDeltaX, moveDeltaZ, quadList, "TerrainComposer_Save", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Row 1, column 26 passed as literals, matching the method's tile.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 26);
		yield return true;
	}

	/// <summary>
	/// Loads tile 1,27 with only two assets, on paths quad_1_27/4 and quad_1_27/5; the full flag,
	/// offset, clear and callback sequence still runs around them.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_27(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offset read once for cd and shared by both loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Column pattern: 27 / 2 = 13 and 27 % 2 = 1 give quad_0_13_1_1, loaded with true, true.
		yield return StartCoroutine(loadAsset("quad_1_27/4", moveDeltaX, moveDeltaZ, quadList, "quad_0_13_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_1_27/5", moveDeltaX, moveDeltaZ, quadList, "TerrainComposer_Save", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Called once both loads have finished, with row 1 and column 27.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 27);
		yield return true;
	}

	/// <summary>
	/// Loads tile 1,3 with thirteen sequential loads on paths quad_1_3/8 to quad_1_3/20.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_3(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Same single offset read; every one of the thirteen loads reuses it.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Column pattern: 3 / 2 = 1 and 3 % 2 = 1 give quad_0_1_1_1, the only call here with true,
		// true.
		yield return StartCoroutine(loadAsset("quad_1_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_1_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_1_3/9", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/10", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/11", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/12", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_2_go3", false, false));
		// Loaded immediately after the four pieces that share its name prefix, because each await
		// completes before the next call starts.
		yield return StartCoroutine(loadAsset("quad_1_3/13", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/14", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (5)", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/15", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (7)", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/16", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (7)", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/17", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_3_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_3_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_3/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_3_2_1", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Tile literals 1 and 3, matching this method.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 3);
		yield return true;
	}

	/// <summary>
	/// Loads tile 1,4 with twelve sequential loads on paths quad_1_4/9 to quad_1_4/20.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_4(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// One offset for the whole tile, read for cd before the list is cleared.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Column pattern: 4 / 2 = 2 and 4 % 2 = 0 give quad_0_2_1_0, loaded with true, true.
		yield return StartCoroutine(loadAsset("quad_1_4/9", moveDeltaX, moveDeltaZ, quadList, "quad_0_2_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_1_4/10", moveDeltaX, moveDeltaZ, quadList, "A2__22__II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/11", moveDeltaX, moveDeltaZ, quadList, "A2__22__II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/12", moveDeltaX, moveDeltaZ, quadList, "A2__22__II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/13", moveDeltaX, moveDeltaZ, quadList, "A2__22__II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/14", moveDeltaX, moveDeltaZ, quadList, "A2__22__III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/15", moveDeltaX, moveDeltaZ, quadList, "A2__22__III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/16", moveDeltaX, moveDeltaZ, quadList, "A2__22__III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/17", moveDeltaX, moveDeltaZ, quadList, "A2__22__III_go3", false, false));
		// The two names ending in _COLL load after all eight pieces that share their prefixes, in
		// the order listed.
		yield return StartCoroutine(loadAsset("quad_1_4/18", moveDeltaX, moveDeltaZ, quadList, "A2__22__II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/19", moveDeltaX, moveDeltaZ, quadList, "A2__22__III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_1_4/20", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 1, column 4 once all twelve loads are done.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 4);
		yield return true;
	}

	/// <summary>
	/// Loads tile 1,5 with five sequential loads on paths quad_1_5/7 to quad_1_5/11.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_5(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Same once-per-tile offset read for cd.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Column pattern: 5 / 2 = 2 and 5 % 2 = 1 give quad_0_2_1_1; only this call passes true,
		// true.
		yield return StartCoroutine(loadAsset("quad_1_5/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_2_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_1_5/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_5_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_1_5/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_5_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_5/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_5_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_5/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_5_2_1", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 1, column 5 for every direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 5);
		yield return true;
	}

	/// <summary>
	/// Loads tile 1,6 with ten sequential loads on paths quad_1_6/6 to quad_1_6/15.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_1_6(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offset read once for cd and reused by all ten loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptied before loading, so only tile 1,6 fills the list for this slot.
		quadList.Clear();
		// Column pattern: 6 / 2 = 3 and 6 % 2 = 0 give quad_0_3_1_0, the only call with true,
		// true.
		yield return StartCoroutine(loadAsset("quad_1_6/6", moveDeltaX, moveDeltaZ, quadList, "quad_0_3_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_1_6/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_1_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_1_6_4_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			// Raised only after the tenth load has completed, and only for the Center slot.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 1, column 6; as in the other methods, the caller resumes one frame later
		// after the final yield.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(1, 6);
		yield return true;
	}
}
