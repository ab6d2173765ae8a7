/*
 * Streams world quads into the scene as coroutines. Each loadQuad_X_Z method asks the streaming
 * handler for a position offset and a target list for one direction, clears that list, then loads
 * prefabs from Resources one at a time, shifting, renaming and appending each. loadQuad and
 * stopCurrentQuadLoading turn grid coordinates into those method names through changeQuadSign so
 * coroutines can be started and stopped by string. loadQuadV2 walks an array of directions,
 * loading one neighbouring quad after another, and can finally raise the handler's loadingComplete
 * flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Rendering;
using System.Collections.Generic;

public partial class completeStreaming : MonoBehaviour {
	
	/// <summary>
	/// Loads the assets of quad (9,5) for direction cd. Every step waits on the previous one, so
	/// objects are instantiated and listed strictly in the order written; the first entry is the
	/// only one passed isTerrain and drawFoliage as true. Each call's first argument is a Resources
	/// path and the fifth is the name the instance receives.
	/// </summary>
	public IEnumerator loadQuad_9_5(GameHelper.CardinalDirection cd)
	{
		// Only a Center load touches loadingComplete_Center; it stays false from here until every
		// asset below has been added.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The handler fills both offsets by ref for this direction; they are added to each
		// prefab's saved x and z, so a prefab stored at x = 20 with moveDeltaX = 100 ends at x =
		// 120.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list belongs to the handler and is picked by direction. Clear only drops the
		// references it held; the objects themselves stay in the scene.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// yield return StartCoroutine suspends this method until loadAsset finishes, so at most
		// one asset of this quad is loading at any moment.
		yield return StartCoroutine(loadAsset("quad_9_5/19", moveDeltaX, moveDeltaZ, quadList, "quad_4_2_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_9_5/20", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/21", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/22", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/23", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/24", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2East_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/25", moveDeltaX, moveDeltaZ, quadList, "A2Center_III_go3_001", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/26", moveDeltaX, moveDeltaZ, quadList, "A2_after_Exit_to_4_3_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/27", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_III_go3_001", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/28", moveDeltaX, moveDeltaZ, quadList, "A2West_Connections_II_go3_001", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/29", moveDeltaX, moveDeltaZ, quadList, "A2_after_Exit_to_4_3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/30", moveDeltaX, moveDeltaZ, quadList, "A2_after_Exit_to_4_3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/31", moveDeltaX, moveDeltaZ, quadList, "A2_after_Exit_to_4_3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/32", moveDeltaX, moveDeltaZ, quadList, "A2_after_Exit_to_4_3_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/33", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/34", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/35", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/36", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/37", moveDeltaX, moveDeltaZ, quadList, "cross_orange_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/38", moveDeltaX, moveDeltaZ, quadList, "cross_orange_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/39", moveDeltaX, moveDeltaZ, quadList, "cross_orange_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/40", moveDeltaX, moveDeltaZ, quadList, "GELB_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/41", moveDeltaX, moveDeltaZ, quadList, "GELB_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/42", moveDeltaX, moveDeltaZ, quadList, "GELB_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/43", moveDeltaX, moveDeltaZ, quadList, "GRUEN_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/44", moveDeltaX, moveDeltaZ, quadList, "GRUEN_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/45", moveDeltaX, moveDeltaZ, quadList, "GRUEN_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/46", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/47", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/48", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/49", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/50", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/51", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/52", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/53", moveDeltaX, moveDeltaZ, quadList, "R11WideConcBridgeNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/54", moveDeltaX, moveDeltaZ, quadList, "R11WideConcBridgeNorth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/55", moveDeltaX, moveDeltaZ, quadList, "ROT_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/56", moveDeltaX, moveDeltaZ, quadList, "ROT_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/57", moveDeltaX, moveDeltaZ, quadList, "ROT_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/58", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/59", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/60", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/61", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/62", moveDeltaX, moveDeltaZ, quadList, "Tanke_Nord_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/63", moveDeltaX, moveDeltaZ, quadList, "Tanke_Nord_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/64", moveDeltaX, moveDeltaZ, quadList, "Tanke_Nord_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/65", moveDeltaX, moveDeltaZ, quadList, "tcross_rosa_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/66", moveDeltaX, moveDeltaZ, quadList, "tcross_rosa_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/67", moveDeltaX, moveDeltaZ, quadList, "tcross_rosa_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/68", moveDeltaX, moveDeltaZ, quadList, "A2Center_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/69", moveDeltaX, moveDeltaZ, quadList, "A2Center_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/70", moveDeltaX, moveDeltaZ, quadList, "A2Center_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/71", moveDeltaX, moveDeltaZ, quadList, "A2Center_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/72", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/73", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/74", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/75", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/76", moveDeltaX, moveDeltaZ, quadList, "A2West_Connections_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/77", moveDeltaX, moveDeltaZ, quadList, "A2West_Connections_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/78", moveDeltaX, moveDeltaZ, quadList, "A2West_Connections_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/79", moveDeltaX, moveDeltaZ, quadList, "A2West_Connections_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/80", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2East_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/81", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2East_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/82", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2East_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/83", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2East_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/84", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/85", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/86", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/87", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/88", moveDeltaX, moveDeltaZ, quadList, "Fences_9_5_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/89", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/90", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/91", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/92", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/93", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/94", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/95", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/96", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/97", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/98", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/99", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/100", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/101", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/102", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_5_4_4", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/103", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/104", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
		yield return StartCoroutine(loadAsset("quad_9_5/105", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (3)", false, false));
		// Reached only when all assets above were added without the coroutine being stopped, so a
		// stopped Center load leaves the flag false.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs for every direction, not only Center, with this quad's grid coordinates.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 5);
		// Yielding a plain value makes Unity resume one frame later, so the coroutine ends a frame
		// after the completion call.
		yield return true;
	}
	
	/// <summary>
	/// Same sequence for quad (9,6): one terrain entry followed by four more objects.
	/// </summary>
	public IEnumerator loadQuad_9_6(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_9_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_3_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_9_6/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_9_6/10", moveDeltaX, moveDeltaZ, quadList, "Channel_9_6", false, false));
		yield return StartCoroutine(loadAsset("quad_9_6/11", moveDeltaX, moveDeltaZ, quadList, "Water_9_6", false, false));
		yield return StartCoroutine(loadAsset("quad_9_6/12", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 6);
		yield return true;
	}
	
	/// <summary>
	/// Same sequence for quad (9,7), which holds only a terrain entry and one further object.
	/// </summary>
	public IEnumerator loadQuad_9_7(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_9_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_3_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_9_7/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 7);
		yield return true;
	}
	
	/// <summary>
	/// Same sequence for quad (9,8): a terrain entry and one further object.
	/// </summary>
	public IEnumerator loadQuad_9_8(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_9_8/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_4_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_9_8/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 8);
		yield return true;
	}
	
	/// <summary>
	/// Same sequence for quad (9,9): a terrain entry, then ten more objects in the order listed.
	/// </summary>
	public IEnumerator loadQuad_9_9(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_9_9/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_4_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_9_9/9", moveDeltaX, moveDeltaZ, quadList, "Fences9_9_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/10", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_5_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/11", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_5_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/12", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_5_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/13", moveDeltaX, moveDeltaZ, quadList, "R11_X_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/14", moveDeltaX, moveDeltaZ, quadList, "R11_X_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/15", moveDeltaX, moveDeltaZ, quadList, "R11_X_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/16", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_9_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_9_9/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_9_1_4", false, false));
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 9);
		yield return true;
	}
	
	/// <summary>
	/// Starts the matching loadQuad_X_Z coroutine by name, passing cd as its single argument; quadX
	/// = -3, quadZ = 5 gives "loadQuad_n3_5". Only coordinates for which such a method exists on
	/// this class can load.
	/// </summary>
	public void loadQuad (int quadX, int quadZ, GameHelper.CardinalDirection cd) {
		string qX = changeQuadSign (quadX);
		string qZ = changeQuadSign (quadZ);
		StartCoroutine ("loadQuad_" + qX + "_" + qZ, cd);
	}
	
	/// <summary>
	/// StopCoroutine with a string stops only coroutines started through the string overload, as
	/// loadQuad and loadQuadV2 do. Stopping midway leaves quadList with the assets already added
	/// and skips execute_OnQuadCompletelyLoaded.
	/// </summary>
	public void stopCurrentQuadLoading (int quadX, int quadZ) {
		string qX = changeQuadSign (quadX);
		string qZ = changeQuadSign (quadZ);
		StopCoroutine ("loadQuad_" + qX + "_" + qZ);
	}
	
	/// <summary>
	/// Negative coordinates become "n" plus their magnitude, so -2 gives "n2"; zero and positive
	/// values stay plain digits, so 7 gives "7".
	/// </summary>
	private string changeQuadSign (int quad) {
		if (quad < 0) {
			return "n" + Mathf.Abs (quad);
		} else {
			return quad.ToString ();
		}
	}
	
	/// <summary>
	/// Loads one prefab asynchronously from the Resources path in quad, then instantiates a copy,
	/// moves it by the offsets, renames it to goName and appends it to quadList.
	/// </summary>
	public IEnumerator loadAsset(string quad, int moveDeltaX, int moveDeltaZ, List<GameObject> quadList, string goName, bool isTerrain = false, bool drawFoliage = false) {
		ResourceRequest rr = Resources.LoadAsync<GameObject> (quad);
		yield return rr;
		
		rr.allowSceneActivation = false;
		// A path with no GameObject leaves rr.asset null, and Instantiate then throws, so nothing
		// is added for that entry.
		GameObject go = (GameObject)rr.asset;
		GameObject goTemp;
		goTemp = (GameObject)Instantiate (go);
		// Only x and z are shifted; y keeps the height saved in the prefab.
		goTemp.transform.position = new Vector3 (goTemp.transform.position.x + moveDeltaX, goTemp.transform.position.y,
		                                         goTemp.transform.position.z + moveDeltaZ);
		goTemp.name = goName;
		
		// Entries are appended, never replaced, so the caller must clear the list before a quad
		// load as the loadQuad_X_Z methods do.
		quadList.Add (goTemp);
		
		rr.allowSceneActivation = true;
	}
	
	/// <summary>
	/// Same flow as loadAsset, but reads the asset by name from an AssetBundle the caller has
	/// already loaded, and acts on the terrain flags.
	/// </summary>
	public IEnumerator loadAssetFromAssetBundle (AssetBundle assetBundle, string quad, int moveDeltaX, int moveDeltaZ, List<GameObject> quadList, string goName, bool isTerrain, bool drawFoliage) {
		AssetBundleRequest abq = assetBundle.LoadAssetAsync(quad, typeof(GameObject));
		yield return abq;
		GameObject go = (GameObject)abq.asset;
		GameObject goTemp;
		goTemp = (GameObject)Instantiate (go);
		goTemp.transform.position = new Vector3 (goTemp.transform.position.x + moveDeltaX, goTemp.transform.position.y,
		                                         goTemp.transform.position.z + moveDeltaZ);
		goTemp.name = goName;
		// For a terrain it waits one second after instantiating before setting
		// drawTreesAndFoliage, and the object is listed only after that wait. isTerrain must be
		// true only for an object whose root carries a Terrain component, otherwise GetComponent
		// returns null and the assignment throws.
		if (isTerrain) {
			yield return new WaitForSeconds (1f);
			goTemp.GetComponent<Terrain> ().drawTreesAndFoliage = drawFoliage;
		}
		
		quadList.Add (goTemp);
	}

	// HANDLE CORUNTINES NORMAL
	public IEnumerator loadQuadV2(int currentQuadX, int currentQuadZ, int numCDs, int beginWith, bool hasToLoadAllNineQuads, params GameHelper.CardinalDirection[] cd) {
		// A first call with numCDs = 0 loads nothing and, if hasToLoadAllNineQuads is set, marks
		// loading complete at once.
		if (numCDs > 0) {
			// A direction matching none of the nine checks below leaves both coordinates at 0, so
			// quad (0,0) is requested.
			int tempQuadX = 0;
			int tempQuadZ = 0;
			if (cd[beginWith] == GameHelper.CardinalDirection.Center) {
				tempQuadX = currentQuadX;
				tempQuadZ = currentQuadZ;
			}
			// North and South move z by ±1, East and West move x by ±1, and the diagonals change
			// both.
			if (cd[beginWith] == GameHelper.CardinalDirection.North) {
				tempQuadX = currentQuadX;
				tempQuadZ = currentQuadZ + 1;
			}
			if (cd[beginWith] == GameHelper.CardinalDirection.South) {
				tempQuadX = currentQuadX;
				tempQuadZ = currentQuadZ - 1;
			}
			if (cd[beginWith] == GameHelper.CardinalDirection.East) {
				tempQuadX = currentQuadX + 1;
				tempQuadZ = currentQuadZ;
			}
			if (cd[beginWith] == GameHelper.CardinalDirection.West) {
				tempQuadX = currentQuadX - 1;
				tempQuadZ = currentQuadZ;
			}
			if (cd[beginWith] == GameHelper.CardinalDirection.NorthEast) {
				tempQuadX = currentQuadX + 1;
				tempQuadZ = currentQuadZ + 1;
			}
			if (cd[beginWith] == GameHelper.CardinalDirection.NorthWest) {
				tempQuadX = currentQuadX - 1;
				tempQuadZ = currentQuadZ + 1;
			}
			if (cd[beginWith] == GameHelper.CardinalDirection.SouthEast) {
				tempQuadX = currentQuadX + 1;
				tempQuadZ = currentQuadZ - 1;
			}
			if (cd[beginWith] == GameHelper.CardinalDirection.SouthWest) {
				tempQuadX = currentQuadX - 1;
				tempQuadZ = currentQuadZ - 1;
			}
			string quadToLoadX = changeQuadSign (tempQuadX);
			string quadToLoadZ = changeQuadSign (tempQuadZ);
			// Started by name so stopCurrentQuadLoading with the same coordinates can stop it; the
			// direction is passed through so the quad uses that direction's offset and list.
			yield return StartCoroutine("loadQuad_" + quadToLoadX + "_" + quadToLoadZ, cd[beginWith]);
			// The next step is started rather than yielded, so this coroutine ends here and a
			// caller waiting on it resumes before the remaining directions load; the end of the
			// whole chain is visible only through loadingComplete.
			StartCoroutine (loadQuadV2 (currentQuadX, currentQuadZ, numCDs - 1, beginWith + 1, hasToLoadAllNineQuads, cd));
		} else if (hasToLoadAllNineQuads) {
			// Set only by the last step of the chain and only when hasToLoadAllNineQuads is true;
			// nothing in this method sets it back to false.
			GameHelper.Base.script_StreamingHandler.loadingComplete = true;
		}
	}

}
