/*
 * Streams a set of map quads into the scene, one coroutine per quad, each walking an ordered list
 * of asset paths under that quad's folder. Every loader asks the streaming handler for the
 * position offset and the object list tied to the requested cardinal direction, and empties that
 * list before loading. It then runs loadAsset once per entry and waits for each to finish before
 * starting the next. While the direction is Center, the handler's loadingComplete_Center flag is
 * false from the start of a load until every asset is done. Each loader ends by reporting its
 * quad's two numbers to the handler's completion callback.
 */
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad 3_21 as 110 assets, quad_3_21/8 through quad_3_21/117, in listed order, all with
	/// the same offset and target list, then fires the completion callback with (3, 21).
	/// </summary>
	public System.Collections.IEnumerator loadQuad_3_21(GameHelper.CardinalDirection cd)
	{
		// Only a Center load clears the flag, so loads for other directions never change it. If
		// this coroutine is stopped before the end, a Center load leaves the flag false.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;;
		}

		// Both deltas need a value before they can be passed by ref. The handler overwrites them
		// for the given direction.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is read once, before any asset loads. Each loadAsset call receives these ints
		// by value, so every object in the quad gets the same offset even if the handler's state
		// changes mid-load.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		// The list comes from the handler for this direction, so this loader and loadAsset work on
		// the handler's own list instance and not on a copy.
		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before the first load. Everything loadAsset puts into it afterwards
		// belongs to this quad, and entries from the direction's previous quad are dropped.
		quadList.Clear();

		// The first entry passes true, true for the two final flags, and every other entry in this
		// method passes false, false. Its object name follows a different numbering from the quad
		// itself and is used exactly as written.
		yield return StartCoroutine(loadAsset("quad_3_21/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_10_1_1", true, true));
		// Yielding the Coroutine returned by StartCoroutine makes this loader wait until that
		// nested load finishes. The assets therefore arrive strictly one after another, in the
		// order of these lines.
		yield return StartCoroutine(loadAsset("quad_3_21/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/10", moveDeltaX, moveDeltaZ, quadList, "A1_to_2_10_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/11", moveDeltaX, moveDeltaZ, quadList, "A1_to_2_10_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/12", moveDeltaX, moveDeltaZ, quadList, "A1_to_2_10_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/13", moveDeltaX, moveDeltaZ, quadList, "A1_to_2_10_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/14", moveDeltaX, moveDeltaZ, quadList, "A1Center_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/15", moveDeltaX, moveDeltaZ, quadList, "A1Center_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/16", moveDeltaX, moveDeltaZ, quadList, "A1Center_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/17", moveDeltaX, moveDeltaZ, quadList, "A1Center_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/18", moveDeltaX, moveDeltaZ, quadList, "A1Center_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/19", moveDeltaX, moveDeltaZ, quadList, "A1Center_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/20", moveDeltaX, moveDeltaZ, quadList, "A1Center_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/21", moveDeltaX, moveDeltaZ, quadList, "A1Center_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/22", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/23", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/24", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/25", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/26", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/27", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/28", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/29", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/30", moveDeltaX, moveDeltaZ, quadList, "A1EasttoA20South_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/31", moveDeltaX, moveDeltaZ, quadList, "A1EasttoA20South_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/32", moveDeltaX, moveDeltaZ, quadList, "A1EasttoA20South_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/33", moveDeltaX, moveDeltaZ, quadList, "A1EasttoA20South_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/34", moveDeltaX, moveDeltaZ, quadList, "A1WestCeonnections_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/35", moveDeltaX, moveDeltaZ, quadList, "A1WestCeonnections_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/36", moveDeltaX, moveDeltaZ, quadList, "A1WestCeonnections_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/37", moveDeltaX, moveDeltaZ, quadList, "A1WestCeonnections_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/38", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/39", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/40", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/41", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/42", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/43", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/44", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/45", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_II_go3", false, false));
		// The folder index rises by one per line, 8 to 117 here. Inserting or removing an entry
		// means renumbering the paths after it only if the asset folder is numbered the same way.
		yield return StartCoroutine(loadAsset("quad_3_21/46", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/47", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/48", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/49", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/50", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/51", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/52", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/53", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/54", moveDeltaX, moveDeltaZ, quadList, "A20Center_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/55", moveDeltaX, moveDeltaZ, quadList, "A20Center_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/56", moveDeltaX, moveDeltaZ, quadList, "A20Center_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/57", moveDeltaX, moveDeltaZ, quadList, "A20Center_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/58", moveDeltaX, moveDeltaZ, quadList, "A20NorthConnections_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/59", moveDeltaX, moveDeltaZ, quadList, "A20NorthConnections_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/60", moveDeltaX, moveDeltaZ, quadList, "A20NorthConnections_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/61", moveDeltaX, moveDeltaZ, quadList, "A20NorthConnections_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/62", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/63", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/64", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/65", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/66", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/67", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/68", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/69", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_II_go3", false, false));
		// Only the go0 and go3 entries of this group are listed, so just those two objects are
		// requested.
		yield return StartCoroutine(loadAsset("quad_3_21/70", moveDeltaX, moveDeltaZ, quadList, "Bridge_geo_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/71", moveDeltaX, moveDeltaZ, quadList, "Bridge_geo_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/72", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/73", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/74", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/75", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/76", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/77", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/78", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/79", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/80", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/81", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/82", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/83", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/84", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/85", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/86", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/87", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/88", moveDeltaX, moveDeltaZ, quadList, "Sidewall_go0", false, false));
		// From here to 119, each entry is a _COLL name matching a go3 name listed above. They load
		// only after every plain entry has finished.
		yield return StartCoroutine(loadAsset("quad_3_21/89", moveDeltaX, moveDeltaZ, quadList, "A1_to_2_10_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/90", moveDeltaX, moveDeltaZ, quadList, "A1Center_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/91", moveDeltaX, moveDeltaZ, quadList, "A1Center_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/92", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/93", moveDeltaX, moveDeltaZ, quadList, "A1EastConnections_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/94", moveDeltaX, moveDeltaZ, quadList, "A1EasttoA20South_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/95", moveDeltaX, moveDeltaZ, quadList, "A1WestCeonnections_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/96", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/97", moveDeltaX, moveDeltaZ, quadList, "A1WestConnections_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/98", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/99", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/100", moveDeltaX, moveDeltaZ, quadList, "A20Center_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/101", moveDeltaX, moveDeltaZ, quadList, "A20NorthConnections_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/102", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/103", moveDeltaX, moveDeltaZ, quadList, "A20SouthConnections_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/104", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/105", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/106", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/107", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go3_COLL", false, false));
		// The four single-name entries, 108 to 111, run after the _COLL group. Their names are
		// passed through unchanged, spaces and parentheses included, as in "Barriers (0)".
		yield return StartCoroutine(loadAsset("quad_3_21/108", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/109", moveDeltaX, moveDeltaZ, quadList, "Signs", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/110", moveDeltaX, moveDeltaZ, quadList, "Barriers (0)", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/111", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		// Six go_Quad_3_21 names follow, 112 to 117. Only these combinations are requested.
		yield return StartCoroutine(loadAsset("quad_3_21/112", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_21_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/113", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_21_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/114", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_21_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/115", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_21_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_21/116", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_21_3_1", false, false));
		// This is the last asset. Nothing after this line runs until its loadAsset coroutine has
		// completed.
		yield return StartCoroutine(loadAsset("quad_3_21/117", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_21_3_3", false, false));

		// Setting the flag only after the final awaited load means a Center reader sees true only
		// once all 110 entries have finished. The callback below fires for every direction, Center
		// or not, with the quad's numbers (3, 21).
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;;
		}

		//Event callback
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 21);

		// The loader yields one last value after the callback has run, then the enumerator ends. A
		// caller waiting on this coroutine resumes only after the callback has fired.
		yield return true;
	}

	/// <summary>
	/// Quad 3_22 runs the same sequence as 3_21 but with four assets, quad_3_22/6 to /9, and
	/// reports (3, 22) when done.
	/// </summary>
	public System.Collections.IEnumerator loadQuad_3_22(GameHelper.CardinalDirection cd)
	{
		// Clears the Center flag only for Center loads, as in the other loaders.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is fetched before any load, so all four entries share it.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Emptied even though only four entries follow, so the direction's list holds nothing from
		// an earlier quad.
		quadList.Clear();

		// The first entry again carries true, true, and the three after it carry false, false.
		yield return StartCoroutine(loadAsset("quad_3_22/6", moveDeltaX, moveDeltaZ, quadList, "quad_1_11_1_0", true, true));
		// Waits for the first entry before loading DontSplit, so the order here is the order of
		// arrival.
		yield return StartCoroutine(loadAsset("quad_3_22/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_3_22/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_22_1_3", false, false));
		// This is the last of four loads. Its completion is what allows the flag and callback
		// below to run.
		yield return StartCoroutine(loadAsset("quad_3_22/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_22_2_3", false, false));

		// For a Center load, true here means all four entries from /6 to /9 have finished.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;;
		}

		//Event callback
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 22);

		// Runs after the (3, 22) callback and closes the coroutine.
		yield return true;
	}

	/// <summary>
	/// Quad 3_23 loads a single asset, quad_3_23/5, then reports (3, 23).
	/// </summary>
	public System.Collections.IEnumerator loadQuad_3_23(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// The only entry, passed true, true. Because it is awaited, the flag and callback wait for
		// it.
		yield return StartCoroutine(loadAsset("quad_3_23/5", moveDeltaX, moveDeltaZ, quadList, "quad_1_11_1_1", true, true));

		// With one awaited load, the Center flag is false only for the duration of that load.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;;
		}

		//Event callback
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 23);

		// Final yield after the (3, 23) callback.
		yield return true;
	}

	/// <summary>
	/// Quad 3_5 has no asset entries. It still clears the Center flag, fetches the offset and
	/// empties the direction's list, then reports (3, 5).
	/// </summary>
	public System.Collections.IEnumerator loadQuad_3_5(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// With no loads following, the direction's list stays empty after this quad is handled.
		quadList.Clear();


		// No yield happens between clearing the flag and setting it again, so for Center the flag
		// goes false and back to true within one step of the enumerator.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;;
		}

		//Event callback
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 5);

		// This is the first yield in this method. The callback above has already run by the time
		// the caller first resumes.
		yield return true;
	}

	/// <summary>
	/// Quad 3_6 loads 31 assets, quad_3_6/8 through /38, in listed order, then reports (3, 6).
	/// </summary>
	public System.Collections.IEnumerator loadQuad_3_6(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Like the other first entries, this one passes true, true, and the entries after it pass
		// false, false.
		yield return StartCoroutine(loadAsset("quad_3_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_3_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_3_6/9", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/10", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/11", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/12", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/13", moveDeltaX, moveDeltaZ, quadList, "A2_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/14", moveDeltaX, moveDeltaZ, quadList, "A2_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/15", moveDeltaX, moveDeltaZ, quadList, "A2_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/16", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/17", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/18", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/19", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/20", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/21", moveDeltaX, moveDeltaZ, quadList, "A2_to_2_3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/22", moveDeltaX, moveDeltaZ, quadList, "A2_to_2_3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/23", moveDeltaX, moveDeltaZ, quadList, "A2_to_2_3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/24", moveDeltaX, moveDeltaZ, quadList, "A2_to_2_3_go3", false, false));
		// This is the only entry of its group, and only its go3 name is listed.
		yield return StartCoroutine(loadAsset("quad_3_6/25", moveDeltaX, moveDeltaZ, quadList, "NoiseBarrierBraunschweig_go3", false, false));
		// Four _COLL entries, /26 to /29, follow all plain entries. Each repeats a go3 name from
		// the lines above.
		yield return StartCoroutine(loadAsset("quad_3_6/26", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/27", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/28", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/29", moveDeltaX, moveDeltaZ, quadList, "A2_to_2_3_go3_COLL", false, false));
		// DontSplit loads after the _COLL group here, in the same relative place as in quad 3_21.
		yield return StartCoroutine(loadAsset("quad_3_6/30", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Eight go_Quad_3_6 names follow, /31 to /38, and they finish the list.
		yield return StartCoroutine(loadAsset("quad_3_6/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_3_6/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_3_2", false, false));
		// This is the last awaited load. Only after it completes does a Center load mark itself
		// done.
		yield return StartCoroutine(loadAsset("quad_3_6/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_6_3_3", false, false));

		// For a Center load, true here means all 31 entries have finished.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;;
		}

		//Event callback
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 6);

		// Yields once more after the (3, 6) callback, then ends.
		yield return true;
	}

	/// <summary>
	/// Quad 3_7 loads three assets, quad_3_7/7 to /9, then reports (3, 7).
	/// </summary>
	public System.Collections.IEnumerator loadQuad_3_7(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// The first entry takes true, true. The next two take false, false.
		yield return StartCoroutine(loadAsset("quad_3_7/7", moveDeltaX, moveDeltaZ, quadList, "quad_1_3_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_3_7/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// This is the last of three sequential loads, after which the flag and callback run.
		yield return StartCoroutine(loadAsset("quad_3_7/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_7_1_2", false, false));

		// Set only for Center, and only after the third load has completed.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;;
		}

		//Event callback
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 7);

		// Final yield after the (3, 7) callback.
		yield return true;
	}

	/// <summary>
	/// Quad 3_8 has no assets, like 3_5. It only resets the flag, offset and list, then reports (3,
	/// 8).
	/// </summary>
	public System.Collections.IEnumerator loadQuad_3_8(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		System.Collections.Generic.List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Emptied with nothing loaded after it, so this direction's list ends up empty.
		quadList.Clear();


		// For Center, the flag returns to true before the coroutine first yields.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;;
		}

		//Event callback
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 8);

		// This is the single yield, reached after the (3, 8) callback.
		yield return true;
	}
}
