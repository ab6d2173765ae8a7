/*
 * Each public coroutine streams one quad of the x = -1 column into the scene, for z of -2, 0, 1,
 * 10, 11, 12 and 13, and all seven follow the same sequence. Each one asks the shared streaming
 * handler on GameHelper.Base for a move delta and a quad list for the direction cd, and clears
 * that list. It then yields loadAsset once for each asset path and object name, so the loads run
 * strictly one after another. When cd is Center, the handler's loadingComplete_Center flag is
 * false from entry until the last load returns, and is then set true. Every run ends by reporting
 * the quad's coordinates through execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using VacuumShaders.TerrainToMesh;
using CI.QuickSave;
using UnityStandardAssets.ImageEffects;
using Rewired;
using ADVPart.Utility;
using ActorLib;

public partial class completeStreaming : MonoBehaviour
{
	
	// Streaming in -1/-2/
	public IEnumerator loadQuad_n1_n2(GameHelper.CardinalDirection cd)
	{

		// -------------------------  get moveDelta -------------------------

		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false; }

		// C# requires both deltas to hold a value before they are passed by ref. The handler then
		// fills them for cd, and if it leaves them untouched, every loadAsset call below receives
		// 0 and 0.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list belongs to the handler and is picked by cd, so each direction has its own list,
		// and this one object is handed to every loadAsset call of the quad.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before any load starts, so nothing from an earlier run in the same
		// direction stays in it while this quad's assets load.
		quadList.Clear();
 
		// Only this first call passes the two extra true arguments, and the other calls leave them
		// out. Each call is yielded, so Unity waits for that nested coroutine to finish before the
		// next starts, and assets arrive in exactly the listed order.
		yield return StartCoroutine(loadAsset("quad_-1_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_-1_1_0", true, true));

		// Path indices rise by one per call, from 9 up to 61 in this quad. Each name is given with
		// the index beside it, so moving an entry means moving the path and name together.
		yield return StartCoroutine(loadAsset("quad_-1_-2/9", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7N_to_A38E_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/10", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7N_to_A38E_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/11", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7N_to_A38E_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/12", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7N_to_A38E_go3"));
		// In this quad, each group's _COLL entry loads right after that group's go3 entry.
		yield return StartCoroutine(loadAsset("quad_-1_-2/13", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A7N_to_A38E_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/14", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7N_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/15", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7N_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/16", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7N_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/17", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7N_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/18", moveDeltaX, moveDeltaZ, quadList, "Drammetal_A38W_to_A7N_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/19", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_I_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/20", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_I_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/21", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_I_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/22", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_I_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/23", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/24", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_II_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/25", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_II_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/26", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_II_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/27", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_II_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/28", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Center_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/29", moveDeltaX, moveDeltaZ, quadList, "Drammetal_EastEntry_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/30", moveDeltaX, moveDeltaZ, quadList, "Drammetal_EastEntry_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/31", moveDeltaX, moveDeltaZ, quadList, "Drammetal_EastEntry_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/32", moveDeltaX, moveDeltaZ, quadList, "Drammetal_EastEntry_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/33", moveDeltaX, moveDeltaZ, quadList, "Drammetal_EastEntry_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/34", moveDeltaX, moveDeltaZ, quadList, "Drammetal_SouthEntry_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/35", moveDeltaX, moveDeltaZ, quadList, "Drammetal_SouthEntry_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/36", moveDeltaX, moveDeltaZ, quadList, "Drammetal_SouthEntry_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/37", moveDeltaX, moveDeltaZ, quadList, "Drammetal_SouthEntry_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/38", moveDeltaX, moveDeltaZ, quadList, "Drammetal_SouthEntry_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/39", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Trumpet_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/40", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Trumpet_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/41", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Trumpet_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/42", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Trumpet_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/43", moveDeltaX, moveDeltaZ, quadList, "Drammetal_Trumpet_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/44", moveDeltaX, moveDeltaZ, quadList, "A38_I_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/45", moveDeltaX, moveDeltaZ, quadList, "A38_I_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/46", moveDeltaX, moveDeltaZ, quadList, "A38_I_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/47", moveDeltaX, moveDeltaZ, quadList, "A38_I_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/48", moveDeltaX, moveDeltaZ, quadList, "A38_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/49", moveDeltaX, moveDeltaZ, quadList, "A38_II_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/50", moveDeltaX, moveDeltaZ, quadList, "A38_II_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/51", moveDeltaX, moveDeltaZ, quadList, "A38_II_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/52", moveDeltaX, moveDeltaZ, quadList, "A38_II_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/53", moveDeltaX, moveDeltaZ, quadList, "A38_II_go3_COLL"));
		// BridgeGeo has only a go0 and a go3 entry, and no _COLL entry follows it.
		yield return StartCoroutine(loadAsset("quad_-1_-2/54", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/55", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go3"));
		// These go_Quad names carry this quad's coordinates followed by two more numbers, and only
		// the pairs listed here are loaded.
		yield return StartCoroutine(loadAsset("quad_-1_-2/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-2_1_2"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-2_1_3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-2_1_4"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-2_2_3"));
		yield return StartCoroutine(loadAsset("quad_-1_-2/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_-2_3_2"));
		// DontSplit comes last here, while the other quads place it earlier in their lists.
		yield return StartCoroutine(loadAsset("quad_-1_-2/61", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		
		
		// This is set only when cd is Center, mirroring the false set at entry, so the Center flag
		// reads false for the whole time the loads above are running.
		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true; }  
		// This runs for every direction, not only Center, with the quad's own coordinates as
		// literals, and only after the last asset call has returned.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,-2);

	    // Unity treats a yielded value that is not a yield instruction as a one-frame wait, so the
	    // coroutine ends one frame after the completion call.
	    yield return true;

	} // EOF


	// Streaming in -1/0/
	public IEnumerator loadQuad_n1_0(GameHelper.CardinalDirection cd)
	{

		// -------------------------  get moveDelta -------------------------

		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false; }

		// The set-up matches the other loaders: the deltas are zeroed, the handler fills them for
		// cd, and then the list for that direction is cleared.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
 
		// The object name here is quad_-1_0_1_0, and the path indices continue from 9 to 29 below.
		yield return StartCoroutine(loadAsset("quad_-1_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_0_1_0", true, true));

		// The A7_III and A7_IV groups each load go0 to go3, followed by their own _COLL entry.
		yield return StartCoroutine(loadAsset("quad_-1_0/9", moveDeltaX, moveDeltaZ, quadList, "A7_III_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_0/10", moveDeltaX, moveDeltaZ, quadList, "A7_III_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_0/11", moveDeltaX, moveDeltaZ, quadList, "A7_III_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_0/12", moveDeltaX, moveDeltaZ, quadList, "A7_III_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_0/13", moveDeltaX, moveDeltaZ, quadList, "A7_III_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_0/14", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_0/15", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_0/16", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_0/17", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_0/18", moveDeltaX, moveDeltaZ, quadList, "A7_IV_go3_COLL"));
		// In this quad, DontSplit sits between the road groups and the go_Quad tiles.
		yield return StartCoroutine(loadAsset("quad_-1_0/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		// Both trailing numbers of these go_Quad names lie between 1 and 4, and only the ten
		// combinations listed here are loaded.
		yield return StartCoroutine(loadAsset("quad_-1_0/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_1_3"));
		yield return StartCoroutine(loadAsset("quad_-1_0/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_1_4"));
		yield return StartCoroutine(loadAsset("quad_-1_0/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_2_2"));
		yield return StartCoroutine(loadAsset("quad_-1_0/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_2_3"));
		yield return StartCoroutine(loadAsset("quad_-1_0/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_2_4"));
		yield return StartCoroutine(loadAsset("quad_-1_0/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_3_1"));
		yield return StartCoroutine(loadAsset("quad_-1_0/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_3_2"));
		yield return StartCoroutine(loadAsset("quad_-1_0/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_3_4"));
		yield return StartCoroutine(loadAsset("quad_-1_0/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_4_1"));
		yield return StartCoroutine(loadAsset("quad_-1_0/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_0_4_2"));
		
		
		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true; }  
		// The completion steps match loadQuad_n1_n2 but report the coordinates -1, 0.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,0);

	    yield return true;

	} // EOF


	// Streaming in -1/1/
	public IEnumerator loadQuad_n1_1(GameHelper.CardinalDirection cd)
	{

		// -------------------------  get moveDelta -------------------------

		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false; }

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Deltas are requested at the start of each loader rather than kept, so each run uses
		// whatever the handler reports for cd at that moment.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
 
		// The first name here has the quad_-1_0 prefix with a 1_1 ending, and it is passed to
		// loadAsset as written.
		yield return StartCoroutine(loadAsset("quad_-1_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_0_1_1", true, true));

		yield return StartCoroutine(loadAsset("quad_-1_1/9", moveDeltaX, moveDeltaZ, quadList, "A7_I_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_1/10", moveDeltaX, moveDeltaZ, quadList, "A7_I_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_1/11", moveDeltaX, moveDeltaZ, quadList, "A7_I_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_1/12", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_1/13", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_1/14", moveDeltaX, moveDeltaZ, quadList, "A7_II_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_1/15", moveDeltaX, moveDeltaZ, quadList, "A7_II_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_1/16", moveDeltaX, moveDeltaZ, quadList, "A7_II_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_1/17", moveDeltaX, moveDeltaZ, quadList, "A7_II_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_1/18", moveDeltaX, moveDeltaZ, quadList, "A7_II_go3_COLL"));
		// A22-A33 names also appear in loadQuad_n1_12, but there they are loaded from that quad's
		// own asset paths.
		yield return StartCoroutine(loadAsset("quad_-1_1/19", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_1/20", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_1/21", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_1/22", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_1/23", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3_COLL"));
		// Lakes is a single entry, with no go or _COLL variants.
		yield return StartCoroutine(loadAsset("quad_-1_1/24", moveDeltaX, moveDeltaZ, quadList, "Lakes"));
		// Here DontSplit is followed by four go_Quad tiles, whose trailing numbers all lie between
		// 1 and 3.
		yield return StartCoroutine(loadAsset("quad_-1_1/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_-1_1/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_1_2_1"));
		yield return StartCoroutine(loadAsset("quad_-1_1/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_1_2_2"));
		yield return StartCoroutine(loadAsset("quad_-1_1/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_1_3_1"));
		yield return StartCoroutine(loadAsset("quad_-1_1/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_1_3_2"));
		
		
		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true; }  
		// This reports the coordinates -1, 1 once all twenty-two loads have finished.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,1);

	    yield return true;

	} // EOF


	// Streaming in -1/10/
	public IEnumerator loadQuad_n1_10(GameHelper.CardinalDirection cd)
	{

		// -------------------------  get moveDelta -------------------------

		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false; }

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// As in every loader, the deltas depend on cd alone, so the same quad can be placed with
		// different offsets depending on the direction it is loaded for.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
 
		// Folders quad_-1_10, quad_-1_11 and quad_-1_12 start at index 7 rather than 8. This first
		// name uses the quad_-1_5 prefix with a 1_0 ending.
		yield return StartCoroutine(loadAsset("quad_-1_10/7", moveDeltaX, moveDeltaZ, quadList, "quad_-1_5_1_0", true, true));

		// This quad has only one other asset, so the whole sequence is two loads before the
		// completion call.
		yield return StartCoroutine(loadAsset("quad_-1_10/8", moveDeltaX, moveDeltaZ, quadList, "Assets (0)"));
		
		
		// Even with only two loads, the Center flag stays false until both have returned.
		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true; }  
		// This reports the coordinates -1, 10.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,10);

	    yield return true;

	} // EOF


	// Streaming in -1/11/
	public IEnumerator loadQuad_n1_11(GameHelper.CardinalDirection cd)
	{

		// -------------------------  get moveDelta -------------------------

		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false; }

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The handler alone decides the offsets here, just as it does for the other quads.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
 
		// This uses the same two-load layout as loadQuad_n1_10. It differs only in the folder, the
		// 1_1 ending of the first name and the coordinates reported below.
		yield return StartCoroutine(loadAsset("quad_-1_11/7", moveDeltaX, moveDeltaZ, quadList, "quad_-1_5_1_1", true, true));

		yield return StartCoroutine(loadAsset("quad_-1_11/8", moveDeltaX, moveDeltaZ, quadList, "Assets (0)"));
		
		
		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true; }  
		// This reports the coordinates -1, 11.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,11);

	    yield return true;

	} // EOF


	// Streaming in -1/12/
	public IEnumerator loadQuad_n1_12(GameHelper.CardinalDirection cd)
	{

		// -------------------------  get moveDelta -------------------------

		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false; }

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets for cd are read once here and reused unchanged for all twenty loads below.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
 
		// Numbering starts at 7 here as well, and the first name uses the quad_-1_6 prefix, which
		// loadQuad_n1_13 also uses with a 1_1 ending.
		yield return StartCoroutine(loadAsset("quad_-1_12/7", moveDeltaX, moveDeltaZ, quadList, "quad_-1_6_1_0", true, true));

		// In this quad, DontSplit and the three go_Quad tiles load before any road group.
		yield return StartCoroutine(loadAsset("quad_-1_12/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_-1_12/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_12_2_3"));
		yield return StartCoroutine(loadAsset("quad_-1_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_12_2_4"));
		yield return StartCoroutine(loadAsset("quad_-1_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_12_3_4"));
		// Unlike the earlier quads, each group here loads go0 to go3 only, and all _COLL entries
		// wait until the end of the list.
		yield return StartCoroutine(loadAsset("quad_-1_12/12", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_II_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_12/13", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_II_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_12/14", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_II_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_12/15", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_II_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_12/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_12/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_12/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_12/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_12/20", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_12/21", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_12/22", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_12/23", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3"));
		// The three _COLL entries load in a different order from their groups: A7_after_split_II,
		// then A22-A33, then Centerpart.
		yield return StartCoroutine(loadAsset("quad_-1_12/24", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_12/25", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_12/26", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL"));
		
		
		// The flag is set only after index 26, the last load, has returned.
		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true; }  
		// This reports the coordinates -1, 12.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,12);

	    yield return true;

	} // EOF


	// Streaming in -1/13/
	public IEnumerator loadQuad_n1_13(GameHelper.CardinalDirection cd)
	{

		// -------------------------  get moveDelta -------------------------

		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false; }

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets for cd come from the handler, exactly as in the other loaders.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
 
		// This folder returns to a first index of 8, and its first name ends in 1_1 under the
		// quad_-1_6 prefix.
		yield return StartCoroutine(loadAsset("quad_-1_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_6_1_1", true, true));

		// DontSplit and two go_Quad tiles load first, ahead of the road groups.
		yield return StartCoroutine(loadAsset("quad_-1_13/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_-1_13/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_13_3_1"));
		yield return StartCoroutine(loadAsset("quad_-1_13/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_13_4_4"));
		// Four groups each load go0 to go3 here. The A7_from_-1_7 names are passed as written.
		yield return StartCoroutine(loadAsset("quad_-1_13/12", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_I_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_13/13", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_I_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_13/14", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_I_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_13/15", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_I_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_13/16", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_7_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_13/17", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_7_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_13/18", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_7_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_13/19", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_7_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_13/20", moveDeltaX, moveDeltaZ, quadList, "A7_split_left_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_13/21", moveDeltaX, moveDeltaZ, quadList, "A7_split_left_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_13/22", moveDeltaX, moveDeltaZ, quadList, "A7_split_left_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_13/23", moveDeltaX, moveDeltaZ, quadList, "A7_split_left_go3"));
		yield return StartCoroutine(loadAsset("quad_-1_13/24", moveDeltaX, moveDeltaZ, quadList, "A7_split_right_go0"));
		yield return StartCoroutine(loadAsset("quad_-1_13/25", moveDeltaX, moveDeltaZ, quadList, "A7_split_right_go1"));
		yield return StartCoroutine(loadAsset("quad_-1_13/26", moveDeltaX, moveDeltaZ, quadList, "A7_split_right_go2"));
		yield return StartCoroutine(loadAsset("quad_-1_13/27", moveDeltaX, moveDeltaZ, quadList, "A7_split_right_go3"));
		// All four _COLL entries come last, in the same order as their groups were loaded.
		yield return StartCoroutine(loadAsset("quad_-1_13/28", moveDeltaX, moveDeltaZ, quadList, "A7_after_split_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_13/29", moveDeltaX, moveDeltaZ, quadList, "A7_from_-1_7_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_13/30", moveDeltaX, moveDeltaZ, quadList, "A7_split_left_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-1_13/31", moveDeltaX, moveDeltaZ, quadList, "A7_split_right_go3_COLL"));
		
		
		// The Center flag turns true only after index 31, the final load.
		if (cd == GameHelper.CardinalDirection.Center) { GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true; }  
		// This reports the coordinates -1, 13, after which the coroutine waits one more frame and
		// ends.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,13);

	    yield return true;

	} // EOF
	

}
