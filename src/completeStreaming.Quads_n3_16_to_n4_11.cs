/*
 * Streams one map quad at a time into the scene. Each public coroutine here covers one grid cell
 * and takes a CardinalDirection. It gets an X/Z move delta and a GameObject list for that
 * direction from Base.script_StreamingHandler and empties the list. It then starts loadAsset for
 * each of its asset paths in turn, waiting for each one to finish before starting the next. For a
 * Center load, the handler's loadingComplete_Center flag stays false for the whole sequence and is
 * set true at the end. Last, every method reports its own grid coordinates through
 * execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;
using GameHelper.ColorModularThings;
using VacuumShaders.TerrainToMesh;
using UnityEngine.UI;

public partial class completeStreaming : MonoBehaviour {

////////////////////////////////////////////////////////////
////// START PART OF COMPLETESTREAMING.CS ////// 
////////////////////////////////////////////////////////////

public IEnumerator loadQuad_n3_16(CardinalDirection cd)
{
	// For a Center load the completion flag is cleared before the first yield, so anything polling
	// it sees false for as long as the nested loads below take. Other directions never touch the
	// flag; for them cd only selects the move delta and the list.
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	// Both deltas start at 0 because C# requires ref arguments to be definitely assigned. Any
	// delta the handler does not write stays 0 and is passed on as 0.
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	// The handler writes both deltas for this direction through the ref parameters. They are read
	// once, and the same pair of int values goes to every loadAsset call below. A change inside
	// the handler after this call therefore does not reach the later loads of this quad.
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	// The list is fetched by direction, and this one reference is handed to every loadAsset call
	// below. Whatever happens to it during loading happens to the list the handler returned.
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	// List<T>.Clear only drops the references the list held; it does not destroy the GameObjects
	// themselves. Anything listed before stays in the scene unless other code removes it.
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-3_16/8", moveDeltaX, moveDeltaZ, quadList, "quad_-2_8_1_0", true, true));
	// Each yield return StartCoroutine(...) suspends this method until that nested loadAsset has
	// run to its end. The 41 paths here, 8 to 48, therefore load strictly one after another, and
	// the total time is the sum of their times. Only the first call, above, passes true for both
	// trailing flags; this call and every later one pass false, false.
	yield return StartCoroutine(loadAsset ("quad_-3_16/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_1_1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_1_2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_1_4", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_2_1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_2_3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_2_4", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_3_1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_3_3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_4_2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_16_4_3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/20", moveDeltaX, moveDeltaZ, quadList, "A1_after_Roadhouse_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/21", moveDeltaX, moveDeltaZ, quadList, "A1_after_Roadhouse_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/22", moveDeltaX, moveDeltaZ, quadList, "A1_after_Roadhouse_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/23", moveDeltaX, moveDeltaZ, quadList, "A1_after_Roadhouse_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/24", moveDeltaX, moveDeltaZ, quadList, "A1_from_-1_8_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/25", moveDeltaX, moveDeltaZ, quadList, "A1_from_-1_8_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/26", moveDeltaX, moveDeltaZ, quadList, "A1_from_-1_8_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/27", moveDeltaX, moveDeltaZ, quadList, "A1_from_-1_8_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/28", moveDeltaX, moveDeltaZ, quadList, "A1_to_-2_7_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/29", moveDeltaX, moveDeltaZ, quadList, "A1_to_-2_7_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/30", moveDeltaX, moveDeltaZ, quadList, "A1_to_-2_7_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/31", moveDeltaX, moveDeltaZ, quadList, "A1_to_-2_7_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/32", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/33", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/34", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/35", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/36", moveDeltaX, moveDeltaZ, quadList, "Section01_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/37", moveDeltaX, moveDeltaZ, quadList, "Section01_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/38", moveDeltaX, moveDeltaZ, quadList, "Section01_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/39", moveDeltaX, moveDeltaZ, quadList, "Section01_go3", false, false));
	// The five _COLL entries load only after every go0 to go3 group above has finished, because
	// list order is load order.
	yield return StartCoroutine(loadAsset ("quad_-3_16/40", moveDeltaX, moveDeltaZ, quadList, "A1_after_Roadhouse_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/41", moveDeltaX, moveDeltaZ, quadList, "A1_from_-1_8_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/42", moveDeltaX, moveDeltaZ, quadList, "A1_to_-2_7_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/43", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/44", moveDeltaX, moveDeltaZ, quadList, "Section01_go3_COLL", false, false));
	// The four DecoBridge entries are the last loads of this quad and start only after all 37
	// earlier paths (8 to 44) have finished.
	yield return StartCoroutine(loadAsset ("quad_-3_16/45", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/46", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/47", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_16/48", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));

	// Reached only after the last nested load returns. If this coroutine is stopped earlier, for
	// example because its MonoBehaviour is disabled, neither this block nor the notification runs.
	// A Center load then leaves the flag false.
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// The coordinates -3, 16 are literals. A copy of this method for another quad must change them
	// together with the asset paths, or the wrong cell is reported. The notification comes after
	// the flag is set, so for a Center load any reaction to it already sees loadingComplete_Center
	// as true.
	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 16);
	
	// All loading and the notification are done by now; this last yield only hands one more value
	// to whatever drives the iterator before it ends.
	yield return true;
}

/// <summary>
/// Same sequence as loadQuad_n3_16, with four assets (paths 6 to 9) and coordinates -3, 17.
/// </summary>
public IEnumerator loadQuad_n3_17(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-3_17/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_8_1_1", true, true));
	// Only the first call above passes true, true. Its name string differs from the first one in
	// loadQuad_n3_16 only in the last digit. The remaining three calls here load in order, each
	// waiting for the previous one.
	yield return StartCoroutine(loadAsset ("quad_-3_17/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_17/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_17_1_1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_17/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_17_1_2", false, false));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Runs after the fourth and last load of this quad finishes.
	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 17);
	
	yield return true;
}

/// <summary>
/// A single asset, path 6, which is also the true, true kind of call. The method still suspends
/// twice: once for the nested load and once at the final yield.
/// </summary>
public IEnumerator loadQuad_n3_5(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-3_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_2_1_1", true, true));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 5);
	
	yield return true;
}

/// <summary>
/// Two assets, paths 7 and 8, followed by the notification for -3, 6.
/// </summary>
public IEnumerator loadQuad_n3_6(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-3_6/7", moveDeltaX, moveDeltaZ, quadList, "quad_-2_3_1_0", true, true));
	// DontSplit is the second load here, as in loadQuad_n3_16 and loadQuad_n3_17.
	yield return StartCoroutine(loadAsset ("quad_-3_6/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 6);
	
	yield return true;
}

/// <summary>
/// The longest list in this part: 57 assets, paths 9 to 65, all loaded one after another before the
/// notification for -3, 7. For a Center load the flag stays false across all 57.
/// </summary>
public IEnumerator loadQuad_n3_7(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-3_7/9", moveDeltaX, moveDeltaZ, quadList, "quad_-2_3_1_1", true, true));
	// Names containing spaces, such as this one and the SpeedTriggerParent entries at the end, are
	// passed to loadAsset exactly as written.
	yield return StartCoroutine(loadAsset ("quad_-3_7/10", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/11", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
	// DontSplit is third here, after the waterplane entry, rather than second as in the other
	// methods that list it.
	yield return StartCoroutine(loadAsset ("quad_-3_7/12", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_7_1_2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_7_1_3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_7_2_3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_7_2_4", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_7_3_3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_7_3_4", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_7_4_3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/20", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/21", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/22", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/23", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/24", moveDeltaX, moveDeltaZ, quadList, "Bridge_Mittelland_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/25", moveDeltaX, moveDeltaZ, quadList, "Bridge_Mittelland_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/26", moveDeltaX, moveDeltaZ, quadList, "Bridge_Mittelland_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/27", moveDeltaX, moveDeltaZ, quadList, "Bridge_Mittelland_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/28", moveDeltaX, moveDeltaZ, quadList, "Bridges_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/29", moveDeltaX, moveDeltaZ, quadList, "Bridges_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/30", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/31", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/32", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/33", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/34", moveDeltaX, moveDeltaZ, quadList, "CenterpartRH_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/35", moveDeltaX, moveDeltaZ, quadList, "CenterpartRH_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/36", moveDeltaX, moveDeltaZ, quadList, "CenterpartRH_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/37", moveDeltaX, moveDeltaZ, quadList, "CenterpartRH_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/38", moveDeltaX, moveDeltaZ, quadList, "Channel__-3_7", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/39", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/40", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/41", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/42", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/43", moveDeltaX, moveDeltaZ, quadList, "R11to_-1_3_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/44", moveDeltaX, moveDeltaZ, quadList, "R11to_-1_3_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/45", moveDeltaX, moveDeltaZ, quadList, "R11to_-1_3_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/46", moveDeltaX, moveDeltaZ, quadList, "R11to_-1_3_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/47", moveDeltaX, moveDeltaZ, quadList, "Section-01_Exit_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/48", moveDeltaX, moveDeltaZ, quadList, "Section-01_Exit_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/49", moveDeltaX, moveDeltaZ, quadList, "Section-01_Exit_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/50", moveDeltaX, moveDeltaZ, quadList, "Section-01_Exit_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/51", moveDeltaX, moveDeltaZ, quadList, "Section-01RH_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/52", moveDeltaX, moveDeltaZ, quadList, "Section-01RH_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/53", moveDeltaX, moveDeltaZ, quadList, "Section-01RH_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/54", moveDeltaX, moveDeltaZ, quadList, "Section-01RH_go3", false, false));
	// Eight _COLL entries follow once every go0 to go3 group has loaded. They keep the same
	// relative order as their groups above.
	yield return StartCoroutine(loadAsset ("quad_-3_7/55", moveDeltaX, moveDeltaZ, quadList, "A2_from_-1_3_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/56", moveDeltaX, moveDeltaZ, quadList, "Bridge_Mittelland_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/57", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/58", moveDeltaX, moveDeltaZ, quadList, "CenterpartRH_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/59", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/60", moveDeltaX, moveDeltaZ, quadList, "R11to_-1_3_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/61", moveDeltaX, moveDeltaZ, quadList, "Section-01_Exit_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/62", moveDeltaX, moveDeltaZ, quadList, "Section-01RH_go3_COLL", false, false));
	// The three SpeedTriggerParent entries are the final loads, so they start only after all 54
	// earlier assets of this quad (paths 9 to 62) have finished.
	yield return StartCoroutine(loadAsset ("quad_-3_7/63", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/64", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_7/65", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (3)", false, false));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Reports -3, 7; for a Center load the flag was set true just before this.
	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 7);
	
	yield return true;
}

/// <summary>
/// Five assets, paths 6 to 10, with no DontSplit entry among them.
/// </summary>
public IEnumerator loadQuad_n3_8(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-3_8/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_4_1_0", true, true));
	// The four go_Quad names here load in the listed order after the first call, each waiting for
	// the one before.
	yield return StartCoroutine(loadAsset ("quad_-3_8/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_8_2_2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_8/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_8_3_1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_8/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_8_3_2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-3_8/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-3_8_4_1", false, false));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 8);
	
	yield return true;
}

/// <summary>
/// A single asset, path 5, then the notification for -3, 9.
/// </summary>
public IEnumerator loadQuad_n3_9(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-3_9/5", moveDeltaX, moveDeltaZ, quadList, "quad_-2_4_1_1", true, true));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-3, 9);
	
	yield return true;
}

/// <summary>
/// Two assets, the true, true first call and DontSplit, for coordinates -4, -1.
/// </summary>
public IEnumerator loadQuad_n4_n1(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-4_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-2_-1_0_1", true, true));
	yield return StartCoroutine(loadAsset ("quad_-4_-1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Runs after the second load, with -4, -1.
	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, -1);
	
	yield return true;
}

/// <summary>
/// Twelve assets, paths 8 to 19.
/// </summary>
public IEnumerator loadQuad_n4_n2(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-4_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-2_-1_0_0", true, true));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/9", moveDeltaX, moveDeltaZ, quadList, "A44_I_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/10", moveDeltaX, moveDeltaZ, quadList, "A44_I_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/11", moveDeltaX, moveDeltaZ, quadList, "A44_I_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/12", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3", false, false));
	// Here each _COLL entry follows directly after its own go3 entry, unlike loadQuad_n3_16 and
	// loadQuad_n3_7, where all _COLL entries come at the end.
	yield return StartCoroutine(loadAsset ("quad_-4_-2/13", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3_COLL", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/14", moveDeltaX, moveDeltaZ, quadList, "A44_II_go0", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/15", moveDeltaX, moveDeltaZ, quadList, "A44_II_go1", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/16", moveDeltaX, moveDeltaZ, quadList, "A44_II_go2", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/17", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3", false, false));
	yield return StartCoroutine(loadAsset ("quad_-4_-2/18", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3_COLL", false, false));
	// DontSplit is the last load here rather than coming near the start.
	yield return StartCoroutine(loadAsset ("quad_-4_-2/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, -2);
	
	yield return true;
}

/// <summary>
/// No assets are listed for -4, 0. The flag is cleared and set again, and the notification runs,
/// all during the iterator's first step, before its only yield.
/// </summary>
public IEnumerator loadQuad_n4_0(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// Nothing yields between the clear above and this point. A Center load therefore flips the
	// flag back to true in the same step, and no other coroutine or frame update runs while it is
	// false.
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// The notification fires although nothing was loaded, and this method leaves the handler's
	// list for cd empty after the Clear above.
	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 0);
	
	yield return true;
}

/// <summary>
/// A single asset, path 5, for coordinates -4, 10.
/// </summary>
public IEnumerator loadQuad_n4_10(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-4_10/5", moveDeltaX, moveDeltaZ, quadList, "quad_-2_5_0_0", true, true));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Runs after the one nested load completes.
	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 10);
	
	yield return true;
}

/// <summary>
/// Same structure as loadQuad_n4_10, with only the path (6), the first name string and the
/// coordinates -4, 11 changed.
/// </summary>
public IEnumerator loadQuad_n4_11(CardinalDirection cd)
{
	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = false;
	}
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX,ref moveDeltaZ ,cd);
	List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
	quadList.Clear ();
	// here comes the loading of prefabs

	yield return StartCoroutine(loadAsset ("quad_-4_11/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_5_0_1", true, true));

	if (cd == CardinalDirection.Center)
	{
		Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Reports -4, 11 once the single load has finished.
	Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 11);
	
	yield return true;
}

////////////////////////////////////////////////////////////
////// END PART OF COMPLETESTREAMING.CS ////// 
////////////////////////////////////////////////////////////
}
