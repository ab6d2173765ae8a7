/*
 * Streams map quads into the scene, one coroutine per quad, each starting loadAsset for a fixed
 * list of bundle paths and object names, one after another. Every method runs the same sequence.
 * For the Center direction it first clears loadingComplete_Center on Base.script_StreamingHandler.
 * It then gets the X and Z move deltas and the per-direction object list from that handler, clears
 * the list, awaits each loadAsset call in order, sets the flag back to true for Center, and
 * reports the quad's coordinates through execute_OnQuadCompletelyLoaded. The handler owns all of
 * the shared state (the flag, the deltas and the lists); these methods only reset it and pass it
 * on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using VacuumShaders;
using GameHelper;

public partial class completeStreaming : MonoBehaviour 
{

/// <summary>
/// Loads quad (-8,14) for direction cd. It must be started as a coroutine, for example through
/// StartCoroutine. Calling it directly only builds the iterator, and nothing loads. It makes 27
/// loadAsset calls whose path numbers run from 8 to 34 under the quad_-8_14 folder.
/// </summary>
public IEnumerator loadQuad_n8_14(CardinalDirection cd) 
	{
		// Only a Center load touches loadingComplete_Center; loads for any other direction leave
		// it as it is. From this line until the flag is set again below, it stays false while
		// every load in this method is awaited.
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both deltas start at 0 and the handler overwrites them through ref for direction cd. The
		// same pair is then passed unchanged to every loadAsset call in this method, so each
		// object of the quad is loaded with identical delta values.
		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		// The list comes from the handler for this direction, so it is shared state and not a
		// local. Clearing it before the first load means that each loadAsset call receives a list
		// that starts empty for this quad, with no entries left from whatever was last loaded for
		// cd.
		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
// In every method in this file, the first call is the only one that passes true for both trailing
// flags; each later call passes false, false. Because of yield return StartCoroutine, this
// coroutine pauses until the nested one ends. The flagged asset therefore always finishes before
// any other asset of the quad starts.
yield return StartCoroutine(loadAsset("quad_-8_14/8",moveDeltaX, moveDeltaZ, quadList, "quad_-4_7_0_0",true,true));
// Each path is the quad folder, a slash and a running number that rises by one per call. The
// string after quadList is passed as written, and names such as this one are not tied to the
// quad's coordinates.
yield return StartCoroutine(loadAsset("quad_-8_14/9",moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/10",moveDeltaX, moveDeltaZ, quadList, "FMOD",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/11",moveDeltaX, moveDeltaZ, quadList, "DontSplit",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/12",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_14_2_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/13",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_14_3_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/14",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_14_3_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/15",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_14_4_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/16",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_14_4_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/17",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_14_4_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/18",moveDeltaX, moveDeltaZ, quadList, "Entrance_GVZ_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/19",moveDeltaX, moveDeltaZ, quadList, "Entrance_GVZ_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/20",moveDeltaX, moveDeltaZ, quadList, "Entrance_GVZ_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/21",moveDeltaX, moveDeltaZ, quadList, "Fences_go3_South",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/22",moveDeltaX, moveDeltaZ, quadList, "GVZ-R11toR22_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/23",moveDeltaX, moveDeltaZ, quadList, "GVZ-R11toR22_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/24",moveDeltaX, moveDeltaZ, quadList, "GVZ-R11toR22_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/25",moveDeltaX, moveDeltaZ, quadList, "GVZ-TCross1_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/26",moveDeltaX, moveDeltaZ, quadList, "GVZ-TCross1_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/27",moveDeltaX, moveDeltaZ, quadList, "GVZ-TCross1_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/28",moveDeltaX, moveDeltaZ, quadList, "GVZ_Company5_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/29",moveDeltaX, moveDeltaZ, quadList, "GVZ_Company5_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/30",moveDeltaX, moveDeltaZ, quadList, "GVZ_Company5_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/31",moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/32",moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_14/33",moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go2",false,false));
// The last awaited load; nothing after it runs until this nested coroutine has ended.
yield return StartCoroutine(loadAsset("quad_-8_14/34",moveDeltaX, moveDeltaZ, quadList, "QuaywallSouth_go0",false,false));
		// Reached only after all 27 awaited loads have returned. A Center load therefore sets the
		// flag back to true only once the quad's whole list has gone through loadAsset.
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		// Runs for every direction, not only Center, with the quad coordinates as ints. Here -8
		// and 14 match the quad_-8_14 paths above, and the n in the method name corresponds to the
		// minus sign in the values.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8,14);
		// Yielding a plain value makes Unity resume the coroutine once more on a later frame,
		// after which it ends. The value true has no meaning to the scheduler.
		yield return true;
	}

/// <summary>
/// Loads quad (-8,15) with four calls, following the same sequence as the method above. Its paths
/// start at 7 instead of 8, so the running number is set per quad and not shared across methods.
/// </summary>
public IEnumerator loadQuad_n8_15(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
// The flagged first call here uses path number 7, and in quad (-9,-1) it uses 6. The true,true
// pair goes with being first in the list, not with any particular path number.
yield return StartCoroutine(loadAsset("quad_-8_15/7",moveDeltaX, moveDeltaZ, quadList, "quad_-4_7_0_1",true,true));
// The name is passed exactly as written, spaces and parentheses included.
yield return StartCoroutine(loadAsset("quad_-8_15/8",moveDeltaX, moveDeltaZ, quadList, "Assets (0)",false,false));
yield return StartCoroutine(loadAsset("quad_-8_15/9",moveDeltaX, moveDeltaZ, quadList, "DeadEnd27_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_15/10",moveDeltaX, moveDeltaZ, quadList, "DeadEnd27_go1",false,false));
		// The flag is set before the callback on the next line. When a Center load reports
		// completion, loadingComplete_Center is therefore already true.
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8,15);
		yield return true;
	}

/// <summary>
/// Loads quad (-8,2) with two calls: the flagged first asset and one go_Quad object.
/// </summary>
public IEnumerator loadQuad_n8_2(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
yield return StartCoroutine(loadAsset("quad_-8_2/7",moveDeltaX, moveDeltaZ, quadList, "quad_-4_1_0_0",true,true));
yield return StartCoroutine(loadAsset("quad_-8_2/8",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_2_2_4",false,false));
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		// The coordinates here are literals. They must be kept in step with the method name and
		// the path folder by hand, because nothing in the method derives one from the others.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8,2);
		yield return true;
	}

/// <summary>
/// Loads quad (-8,3) with 31 calls, numbered 8 to 38. Each is awaited in turn, so the whole quad
/// takes at least as long as all of its loads run back to back.
/// </summary>
public IEnumerator loadQuad_n8_3(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
yield return StartCoroutine(loadAsset("quad_-8_3/8",moveDeltaX, moveDeltaZ, quadList, "quad_-4_1_0_1",true,true));
yield return StartCoroutine(loadAsset("quad_-8_3/9",moveDeltaX, moveDeltaZ, quadList, "DontSplit",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/10",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_3_1_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/11",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_3_1_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/12",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_3_2_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/13",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_3_2_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/14",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_3_2_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/15",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_3_2_4",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/16",moveDeltaX, moveDeltaZ, quadList, "A2_from_-4_2_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/17",moveDeltaX, moveDeltaZ, quadList, "A2_from_-4_2_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/18",moveDeltaX, moveDeltaZ, quadList, "A2_from_-4_2_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/19",moveDeltaX, moveDeltaZ, quadList, "A2_from_-4_2_go3",false,false));
// Each name ending in _COLL follows the go3 entry of the same group in this list. It is loaded
// like any other entry, with both flags false.
yield return StartCoroutine(loadAsset("quad_-8_3/20",moveDeltaX, moveDeltaZ, quadList, "A2_from_-4_2_go3_COLL",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/21",moveDeltaX, moveDeltaZ, quadList, "A2_to_-5_1_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/22",moveDeltaX, moveDeltaZ, quadList, "A2_to_-5_1_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/23",moveDeltaX, moveDeltaZ, quadList, "A2_to_-5_1_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/24",moveDeltaX, moveDeltaZ, quadList, "A2_to_-5_1_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/25",moveDeltaX, moveDeltaZ, quadList, "A2_to_-5_1_go3_COLL",false,false));
// BridgeGeo has only go0 and go3 here, so the go suffixes within a group are not always
// consecutive.
yield return StartCoroutine(loadAsset("quad_-8_3/26",moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/27",moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/28",moveDeltaX, moveDeltaZ, quadList, "BridgeSection_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/29",moveDeltaX, moveDeltaZ, quadList, "BridgeSection_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/30",moveDeltaX, moveDeltaZ, quadList, "BridgeSection_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/31",moveDeltaX, moveDeltaZ, quadList, "BridgeSection_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/32",moveDeltaX, moveDeltaZ, quadList, "BridgeSection_go3_COLL",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/33",moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/34",moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/35",moveDeltaX, moveDeltaZ, quadList, "DecoRoad_I_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/36",moveDeltaX, moveDeltaZ, quadList, "DecoRoad_II_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/37",moveDeltaX, moveDeltaZ, quadList, "DecoRoad_II_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_3/38",moveDeltaX, moveDeltaZ, quadList, "DecoRoad_II_go2",false,false));
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		// Reports (-8,3) only after DecoRoad_II_go2, the last entry in the list, has finished
		// loading.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8,3);
		yield return true;
	}

/// <summary>
/// Loads quad (-8,4) with 32 calls, numbered 8 to 39, the longest list in this file.
/// </summary>
public IEnumerator loadQuad_n8_4(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
yield return StartCoroutine(loadAsset("quad_-8_4/8",moveDeltaX, moveDeltaZ, quadList, "quad_-4_2_0_0",true,true));
yield return StartCoroutine(loadAsset("quad_-8_4/9",moveDeltaX, moveDeltaZ, quadList, "A2_to_-4_1_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/10",moveDeltaX, moveDeltaZ, quadList, "A2_to_-4_1_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/11",moveDeltaX, moveDeltaZ, quadList, "A2_to_-4_1_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/12",moveDeltaX, moveDeltaZ, quadList, "A2_to_-4_1_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/13",moveDeltaX, moveDeltaZ, quadList, "A2_to_-4_1_go3_COLL",false,false));
// A2_V follows the pattern also used by the A2_to and Centerpart groups: go0 to go3, then
// go3_COLL, five entries per group.
yield return StartCoroutine(loadAsset("quad_-8_4/14",moveDeltaX, moveDeltaZ, quadList, "A2_V_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/15",moveDeltaX, moveDeltaZ, quadList, "A2_V_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/16",moveDeltaX, moveDeltaZ, quadList, "A2_V_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/17",moveDeltaX, moveDeltaZ, quadList, "A2_V_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/18",moveDeltaX, moveDeltaZ, quadList, "A2_V_go3_COLL",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/19",moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/20",moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/21",moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/22",moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/23",moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/24",moveDeltaX, moveDeltaZ, quadList, "Section-01_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/25",moveDeltaX, moveDeltaZ, quadList, "Section-01_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/26",moveDeltaX, moveDeltaZ, quadList, "Section-01_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/27",moveDeltaX, moveDeltaZ, quadList, "Section-01_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/28",moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL",false,false));
// DontSplit comes after the named groups here and in (-9,-10), but directly after the flagged
// first entry in (-8,3), (-8,5) and (-8,6). Its position in a list differs from quad to quad.
yield return StartCoroutine(loadAsset("quad_-8_4/29",moveDeltaX, moveDeltaZ, quadList, "DontSplit",false,false));
// The go_Quad names repeat this quad's coordinates and add two more numbers. Only some number
// pairs appear in any one quad, and the list loads exactly the names given.
yield return StartCoroutine(loadAsset("quad_-8_4/30",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_1_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/31",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_1_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/32",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_1_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/33",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_2_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/34",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_2_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/35",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_2_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/36",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_2_4",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/37",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_3_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/38",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_3_4",false,false));
yield return StartCoroutine(loadAsset("quad_-8_4/39",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_4_4_4",false,false));
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		// Runs once per call of this method, whichever direction was passed.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8,4);
		yield return true;
	}

/// <summary>
/// Loads quad (-8,5) with 15 calls: the flagged first entry, DontSplit and thirteen go_Quad
/// entries.
/// </summary>
public IEnumerator loadQuad_n8_5(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
// The flagged first asset for this quad; every entry after it passes false for both flags.
yield return StartCoroutine(loadAsset("quad_-8_5/8",moveDeltaX, moveDeltaZ, quadList, "quad_-4_2_0_1",true,true));
yield return StartCoroutine(loadAsset("quad_-8_5/9",moveDeltaX, moveDeltaZ, quadList, "DontSplit",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/10",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_1_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/11",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_1_4",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/12",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_2_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/13",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_2_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/14",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_2_4",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/15",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_3_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/16",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_3_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/17",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_3_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/18",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_3_4",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/19",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_4_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/20",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_4_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/21",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_4_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_5/22",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_5_4_4",false,false));
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8,5);
		yield return true;
	}

/// <summary>
/// Loads quad (-8,6) with eight calls. As in (-8,15), its path numbers start at 7.
/// </summary>
public IEnumerator loadQuad_n8_6(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
yield return StartCoroutine(loadAsset("quad_-8_6/7",moveDeltaX, moveDeltaZ, quadList, "quad_-4_3_0_0",true,true));
yield return StartCoroutine(loadAsset("quad_-8_6/8",moveDeltaX, moveDeltaZ, quadList, "DontSplit",false,false));
yield return StartCoroutine(loadAsset("quad_-8_6/9",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_6_1_1",false,false));
yield return StartCoroutine(loadAsset("quad_-8_6/10",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_6_2_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_6/11",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_6_2_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_6/12",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_6_3_2",false,false));
yield return StartCoroutine(loadAsset("quad_-8_6/13",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_6_3_3",false,false));
yield return StartCoroutine(loadAsset("quad_-8_6/14",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-8_6_4_2",false,false));
		// For a non-Center load, this line and the flag reset at the top are both skipped. The
		// method then only fills the shared list through loadAsset and fires the callback.
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-8,6);
		yield return true;
	}

/// <summary>
/// Loads quad (-9,-1) with one flagged asset and no further entries. The full sequence still runs
/// around it, so even this single-asset quad clears the direction's list and reports completion.
/// </summary>
public IEnumerator loadQuad_n9_n1(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
yield return StartCoroutine(loadAsset("quad_-9_-1/6",moveDeltaX, moveDeltaZ, quadList, "quad_-5_-1_1_1",true,true));
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		// Both coordinates are negative here; the method name writes -1 as n1.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9,-1);
		yield return true;
	}

/// <summary>
/// Loads quad (-9,-10) with 19 calls, numbered 8 to 26. The list mixes two named groups, DontSplit
/// and seven go_Quad entries.
/// </summary>
public IEnumerator loadQuad_n9_n10(CardinalDirection cd) 
	{
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX=0;int moveDeltaZ=0;Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);

		List<GameObject> quadList=Base.script_StreamingHandler.getQuadList(cd);quadList.Clear();
yield return StartCoroutine(loadAsset("quad_-9_-10/8",moveDeltaX, moveDeltaZ, quadList, "quad_-5_-5_1_0",true,true));
// A45_V and GambachWestEntry each follow the go0 to go3 plus go3_COLL pattern, five entries per
// group.
yield return StartCoroutine(loadAsset("quad_-9_-10/9",moveDeltaX, moveDeltaZ, quadList, "A45_V_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/10",moveDeltaX, moveDeltaZ, quadList, "A45_V_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/11",moveDeltaX, moveDeltaZ, quadList, "A45_V_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/12",moveDeltaX, moveDeltaZ, quadList, "A45_V_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/13",moveDeltaX, moveDeltaZ, quadList, "A45_V_go3_COLL",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/14",moveDeltaX, moveDeltaZ, quadList, "GambachWestEntry_go0",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/15",moveDeltaX, moveDeltaZ, quadList, "GambachWestEntry_go1",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/16",moveDeltaX, moveDeltaZ, quadList, "GambachWestEntry_go2",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/17",moveDeltaX, moveDeltaZ, quadList, "GambachWestEntry_go3",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/18",moveDeltaX, moveDeltaZ, quadList, "GambachWestEntry_go3_COLL",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/19",moveDeltaX, moveDeltaZ, quadList, "DontSplit",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/20",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-10_1_2",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/21",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-10_1_3",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/22",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-10_1_4",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/23",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-10_2_3",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/24",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-10_2_4",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/25",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-10_3_4",false,false));
yield return StartCoroutine(loadAsset("quad_-9_-10/26",moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-10_4_4",false,false));
		if(cd==CardinalDirection.Center)Base.script_StreamingHandler.loadingComplete_Center = true;
		// The last callback in this file. It reports (-9,-10), matching the quad_-9_-10 folder
		// used by every path above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9,-10);
		yield return true;
	}


}
