/*
 * Streams six map tiles into the scene, one coroutine per tile, each waiting on a shared loadAsset
 * coroutine for every piece. Every method follows the same sequence. It asks the streaming handler
 * for the move offsets and the GameObject list that belong to the requested direction slot, then
 * empties that list. It loads each piece in a fixed order, passing the same offsets and list to
 * every call. Finally it reports the tile coordinates through execute_OnQuadCompletelyLoaded. When
 * the slot is Center, the handler's loadingComplete_Center flag is held false from the start of
 * the load until every piece has returned.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads tile 8,21 as 54 sequential loadAsset calls, with asset paths "quad_8_21/8" through
	/// "quad_8_21/61". The calls run in order and each is waited on before the next starts. The
	/// tile's work is therefore spread over several frames and finishes only when the last piece is
	/// done.
	/// </summary>
	public IEnumerator loadQuad_8_21(CardinalDirection cd)
	{
		// This runs synchronously inside StartCoroutine, before the first yield, so the Center
		// flag is already false by the time the caller regains control.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// The offsets start at zero and are filled through ref by the handler for this direction.
		// Because they are ints copied into locals once, every piece of the tile gets the same
		// offset, even if the handler's own values change while the loads are suspended.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The handler keeps a separate list per direction, and the same list object is handed to
		// every loadAsset call below. Clear only drops the references it held; it does not destroy
		// the GameObjects they pointed to.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Only the first piece passes isTerrain and drawFoliage as true. The rest use loadAsset's
		// defaults, so those two side effects happen once per tile and before any road piece
		// exists.
		yield return StartCoroutine(loadAsset("quad_8_21/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_10_0_1", isTerrain: true, drawFoliage: true));
		// From here on, each path number rises by one per call in the same order as the names.
		// Inserting, removing or reordering a piece shifts which path pairs with which name.
		yield return StartCoroutine(loadAsset("quad_8_21/9", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/10", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/11", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/12", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_21/13", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/14", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/15", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_II_go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/16", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_II_go3"));
		yield return StartCoroutine(loadAsset("quad_8_21/17", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/18", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/19", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/20", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_21/21", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/22", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/23", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/24", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_21/25", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/26", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/27", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_II_go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/28", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_II_go3"));
		yield return StartCoroutine(loadAsset("quad_8_21/29", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/30", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/31", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/32", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3"));
		yield return StartCoroutine(loadAsset("quad_8_21/33", moveDeltaX, moveDeltaZ, quadList, "EntryNorth__go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/34", moveDeltaX, moveDeltaZ, quadList, "EntryNorth__go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/35", moveDeltaX, moveDeltaZ, quadList, "EntryNorth__go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/36", moveDeltaX, moveDeltaZ, quadList, "EntryNorth__go3"));
		yield return StartCoroutine(loadAsset("quad_8_21/37", moveDeltaX, moveDeltaZ, quadList, "EntryNorth_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_21/38", moveDeltaX, moveDeltaZ, quadList, "EntryNorth_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_21/39", moveDeltaX, moveDeltaZ, quadList, "EntryNorth_II_go2"));
		yield return StartCoroutine(loadAsset("quad_8_21/40", moveDeltaX, moveDeltaZ, quadList, "EntryNorth_II_go3"));
		// These eight entries repeat the go3 name of each road group above with a _COLL suffix,
		// one per group. All of them load only after every unsuffixed road piece has finished.
		yield return StartCoroutine(loadAsset("quad_8_21/41", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/42", moveDeltaX, moveDeltaZ, quadList, "A20_from_3_10_to_Cross_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/43", moveDeltaX, moveDeltaZ, quadList, "A20Center_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/44", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/45", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/46", moveDeltaX, moveDeltaZ, quadList, "EntryNorth__go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/47", moveDeltaX, moveDeltaZ, quadList, "EntryNorth_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/48", moveDeltaX, moveDeltaZ, quadList, "EntryWest_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_21/49", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		// Twelve of the sixteen pairs of indices 1 to 4 appear in these go_Quad_8_21 names. For
		// example, 1_2 and 2_2 are absent, so they are never requested for this tile.
		yield return StartCoroutine(loadAsset("quad_8_21/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_1_1"));
		yield return StartCoroutine(loadAsset("quad_8_21/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_1_3"));
		yield return StartCoroutine(loadAsset("quad_8_21/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_1_4"));
		yield return StartCoroutine(loadAsset("quad_8_21/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_2_1"));
		yield return StartCoroutine(loadAsset("quad_8_21/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_2_3"));
		yield return StartCoroutine(loadAsset("quad_8_21/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_2_4"));
		yield return StartCoroutine(loadAsset("quad_8_21/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_3_1"));
		yield return StartCoroutine(loadAsset("quad_8_21/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_3_2"));
		yield return StartCoroutine(loadAsset("quad_8_21/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_3_4"));
		yield return StartCoroutine(loadAsset("quad_8_21/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_4_2"));
		yield return StartCoroutine(loadAsset("quad_8_21/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_4_3"));
		yield return StartCoroutine(loadAsset("quad_8_21/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_21_4_4"));
		// The flag is set only after every yield above has returned. It is set before the
		// completion call, so anything that call runs already sees Center as loaded.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction, not only Center, and passes the tile's own coordinates,
		// here 8 and 21.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 21);
		// Unity treats a yielded bool like null and resumes on the next frame. A caller waiting on
		// this coroutine therefore continues one frame after the completion call.
		yield return true;
	}

	/// <summary>
	/// Loads tile 8,22 as 28 pieces, paths 8 to 35, with the same bookkeeping as tile 8,21 but in
	/// its own order. DontSplit, the two go_Quad cells and SpeedTriggers load before any road
	/// piece. The R11_I and R11_II groups stop at go2.
	/// </summary>
	public IEnumerator loadQuad_8_22(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_8_22/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_11_0_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_8_22/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane"));
		yield return StartCoroutine(loadAsset("quad_8_22/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_8_22/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_22_4_1"));
		yield return StartCoroutine(loadAsset("quad_8_22/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_22_4_2"));
		yield return StartCoroutine(loadAsset("quad_8_22/13", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers"));
		yield return StartCoroutine(loadAsset("quad_8_22/14", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10__go0"));
		yield return StartCoroutine(loadAsset("quad_8_22/15", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10__go1"));
		yield return StartCoroutine(loadAsset("quad_8_22/16", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10__go2"));
		yield return StartCoroutine(loadAsset("quad_8_22/17", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10__go3"));
		yield return StartCoroutine(loadAsset("quad_8_22/18", moveDeltaX, moveDeltaZ, quadList, "A22End_go0"));
		yield return StartCoroutine(loadAsset("quad_8_22/19", moveDeltaX, moveDeltaZ, quadList, "A22End_go1"));
		yield return StartCoroutine(loadAsset("quad_8_22/20", moveDeltaX, moveDeltaZ, quadList, "A22End_go2"));
		yield return StartCoroutine(loadAsset("quad_8_22/21", moveDeltaX, moveDeltaZ, quadList, "A22End_go3"));
		yield return StartCoroutine(loadAsset("quad_8_22/22", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go0"));
		yield return StartCoroutine(loadAsset("quad_8_22/23", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go1"));
		yield return StartCoroutine(loadAsset("quad_8_22/24", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go2"));
		yield return StartCoroutine(loadAsset("quad_8_22/25", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go3"));
		// This is the only piece of its group: it has no go0 to go2 and no _COLL entry follows it.
		yield return StartCoroutine(loadAsset("quad_8_22/26", moveDeltaX, moveDeltaZ, quadList, "Chainlink8_22_go3"));
		yield return StartCoroutine(loadAsset("quad_8_22/27", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_22/28", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_22/29", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_22/30", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_22/31", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_22/32", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2"));
		// The three _COLL entries match the three groups that run go0 to go3 in full.
		// Chainlink8_22_go3 and the go2-ending R11 groups get none.
		yield return StartCoroutine(loadAsset("quad_8_22/33", moveDeltaX, moveDeltaZ, quadList, "A20_from_4_10__go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_22/34", moveDeltaX, moveDeltaZ, quadList, "A22End_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_22/35", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go3_COLL"));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 22);
		yield return true;
	}

	/// <summary>
	/// Loads tile 8,23 as two pieces, paths 5 and 6: the terrain piece with both flags set, then
	/// DontSplit.
	/// </summary>
	public IEnumerator loadQuad_8_23(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The path numbering for this tile starts at 5 rather than 8. The number comes from the
		// string alone and not from a shared counter.
		yield return StartCoroutine(loadAsset("quad_8_23/5", moveDeltaX, moveDeltaZ, quadList, "quad_4_11_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_8_23/6", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 23);
		yield return true;
	}

	/// <summary>
	/// Tile 8,24 loads no pieces. It has no yield before the last one, so a Center flag goes false
	/// and back to true within the same synchronous step. The slot's list is still emptied, and the
	/// completion call still fires with 8 and 24.
	/// </summary>
	public IEnumerator loadQuad_8_24(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is cleared here and nothing is added back in this method.
		quadList.Clear();
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 24);
		yield return true;
	}

	/// <summary>
	/// Loads tile 8,3 as seven pieces, paths 7 to 13. The terrain piece comes first, then
	/// DontSplit, then five go_Quad cells, with no road groups.
	/// </summary>
	public IEnumerator loadQuad_8_3(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_8_3/7", moveDeltaX, moveDeltaZ, quadList, "quad_4_1_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_8_3/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_8_3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_3_1_2"));
		yield return StartCoroutine(loadAsset("quad_8_3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_3_2_2"));
		yield return StartCoroutine(loadAsset("quad_8_3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_3_2_3"));
		yield return StartCoroutine(loadAsset("quad_8_3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_3_3_2"));
		yield return StartCoroutine(loadAsset("quad_8_3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_3_3_3"));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 3);
		yield return true;
	}

	/// <summary>
	/// Loads tile 8,4 as eleven pieces, paths 8 to 18. Unlike tile 8,21, the single _COLL entry
	/// follows its go3 piece directly instead of being grouped after all road pieces.
	/// </summary>
	public IEnumerator loadQuad_8_4(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_8_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_2_0_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_8_4/9", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go0"));
		yield return StartCoroutine(loadAsset("quad_8_4/10", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go1"));
		yield return StartCoroutine(loadAsset("quad_8_4/11", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go2"));
		yield return StartCoroutine(loadAsset("quad_8_4/12", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go3"));
		yield return StartCoroutine(loadAsset("quad_8_4/13", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go3_COLL"));
		// DontSplit and the four go_Quad cells load only after the whole A14 group, including its
		// _COLL piece, has finished.
		yield return StartCoroutine(loadAsset("quad_8_4/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_8_4/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_4_2_2"));
		yield return StartCoroutine(loadAsset("quad_8_4/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_4_2_3"));
		yield return StartCoroutine(loadAsset("quad_8_4/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_4_4_3"));
		yield return StartCoroutine(loadAsset("quad_8_4/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_4_4_4"));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The Center flag was set just above. The completion call reports 8 and 4 whichever
		// direction slot the tile was loaded into.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 4);
		yield return true;
	}
}
