/*
 * Streams the contents of one world tile per coroutine, each for a fixed pair of tile coordinates
 * from 10,25 through 11,-2. Each coroutine asks the shared streaming handler for the position
 * offset and the object list that go with the requested direction, and empties that list. It then
 * loads a fixed sequence of asset bundles through loadAsset, one after another, passing that
 * offset and list to each. When the direction is Center, the handler's loadingComplete_Center flag
 * is cleared at the start and set again after the last load. Every coroutine ends by reporting its
 * tile coordinates through execute_OnQuadCompletelyLoaded.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Because this is an iterator, none of the body runs when the method is called. It starts only
	/// once the returned enumerator is driven, for example by StartCoroutine, so even the flag
	/// reset below waits for that. This tile has a single bundle, so the Center flag is false only
	/// while that one load is in progress.
	/// </summary>
	public IEnumerator loadQuad_10_25(GameHelper.CardinalDirection cd)
	{
		// Only the Center direction touches the shared flag; loads for any other direction leave
		// its current value alone.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			// The flag is cleared before any awaited work. From the first pause onward, code that
			// reads it sees this tile as still loading.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero and are overwritten through ref by the handler for this
		// direction. The same pair is then passed unchanged to every loadAsset call in the method.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is fetched from the handler for cd rather than created here, so whatever
		// loadAsset does with it stays visible to the handler after this coroutine ends.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clear only removes the references this list holds. It does not destroy the GameObjects
		// they point to.
		quadList.Clear();
		// The first bundle of each tile is the only one loaded with isTerrain and
		// drawFoliage set to true. Every later bundle passes false for both. Each yield on
		// StartCoroutine waits for that load to finish before the next one starts, so the bundles
		// reach quadList in the listed order.
		yield return StartCoroutine(loadAsset("quad_10_25/5", moveDeltaX, moveDeltaZ, quadList, "quad_5_12_0_1", isTerrain: true, drawFoliage: true));
		// The flag is set only after the awaited load has finished, so a reader sees true no
		// earlier than when this tile's bundle is done.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction, not only Center, and after the flag update. Whatever it
		// triggers already sees the Center flag as true when this was a Center load.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 25);
		// In Unity a yielded plain value resumes on the next frame, so a caller waiting on this
		// coroutine continues one frame after the callback.
		yield return true;
	}

	/// <summary>
	/// Loads seven bundles, paths 7 through 13 under the quad_10_3 folder. Only the path and name
	/// change from call to call; the deltas and list are shared by all of them.
	/// </summary>
	public IEnumerator loadQuad_10_3(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once, before the first load. A change the handler makes while the
		// bundles are loading does not reach the later calls.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// If this first load never completes, none of the remaining loads, the flag update or the
		// callback run, because each step waits on the one before it.
		yield return StartCoroutine(loadAsset("quad_10_3/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_1_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_10_3/8", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_3/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_3_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_3_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_3_2_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_3_4_3", isTerrain: false, drawFoliage: false));
		// The flag is reached only after all seven loads have returned, so true here means the
		// whole sequence above finished.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The coordinates are literals, not derived from cd, so the same pair is reported
		// whichever direction this tile was loaded for.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 3);
		yield return true;
	}

	/// <summary>
	/// Seventeen bundles, paths 8 through 24, are loaded strictly one at a time. Since no two loads
	/// overlap, the total time is the sum of the single loads.
	/// </summary>
	public IEnumerator loadQuad_10_4(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// As in every loader here, the deltas come from the handler before the list is touched,
		// and neither is re-read later.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Path numbers in this method run from 8 to 24 in steps of one, in the same order as the
		// calls.
		yield return StartCoroutine(loadAsset("quad_10_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_2_0_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_10_4/9", moveDeltaX, moveDeltaZ, quadList, "blau_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/10", moveDeltaX, moveDeltaZ, quadList, "blau_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/11", moveDeltaX, moveDeltaZ, quadList, "blau_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/12", moveDeltaX, moveDeltaZ, quadList, "QuayWall2_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/13", moveDeltaX, moveDeltaZ, quadList, "QuayWall2_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/14", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/15", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/16", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/17", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/18", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/19", moveDeltaX, moveDeltaZ, quadList, "FMOD", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/20", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_4_1_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_4_1_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_4_2_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_4/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_4_2_4", isTerrain: false, drawFoliage: false));
		// The Center flag stays false across all seventeen awaited loads above and turns true only
		// here.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This is reported after the last bundle's coroutine has ended, not when the first bundle
		// becomes available.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 4);
		yield return true;
	}

	/// <summary>
	/// Thirty bundles, paths 8 through 37, are loaded in the listed order, each waiting for the
	/// previous one to finish.
	/// </summary>
	public IEnumerator loadQuad_10_5(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The direction decides the offset. The same tile loaded for two different directions gets
		// the deltas the handler gives for each.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied once before the first load, not between loads, so the later bundles
		// in this method share the same list.
		quadList.Clear();
		// Reordering these calls changes the order in which loadAsset runs, since every
		// StartCoroutine here is awaited before the next call starts.
		yield return StartCoroutine(loadAsset("quad_10_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_2_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_10_5/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/10", moveDeltaX, moveDeltaZ, quadList, "orange_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/11", moveDeltaX, moveDeltaZ, quadList, "orange_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/12", moveDeltaX, moveDeltaZ, quadList, "orange_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/13", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/14", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/15", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/16", moveDeltaX, moveDeltaZ, quadList, "QuayWall_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/17", moveDeltaX, moveDeltaZ, quadList, "QuayWall_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/18", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/19", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/20", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/21", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross16_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/22", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross16_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/23", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross16_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/24", moveDeltaX, moveDeltaZ, quadList, "ROT_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/25", moveDeltaX, moveDeltaZ, quadList, "ROT_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/26", moveDeltaX, moveDeltaZ, quadList, "ROT_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/27", moveDeltaX, moveDeltaZ, quadList, "FMOD", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_1_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_1_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_1_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_2_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_2_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_5/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_5_3_2", isTerrain: false, drawFoliage: false));
		// Any coroutine that waits on this one, or polls the flag, sees completion only after all
		// thirty loads.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The pair 10, 5 matches the quad_10_5 folder used in the paths above; both are written
		// out by hand.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 5);
		yield return true;
	}

	/// <summary>
	/// Thirty-two bundles, paths 8 through 39. Like the other tiles, only the first is flagged as
	/// terrain.
	/// </summary>
	public IEnumerator loadQuad_10_6(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The ref arguments must be plain locals, which is why the deltas are declared first and
		// passed in to be filled.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Until this awaited load returns, the rest of the method, including the callback, is
		// suspended.
		yield return StartCoroutine(loadAsset("quad_10_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_3_0_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_10_6/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/10", moveDeltaX, moveDeltaZ, quadList, "Channel_10_6", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/11", moveDeltaX, moveDeltaZ, quadList, "SchleuseHebewerk", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/12", moveDeltaX, moveDeltaZ, quadList, "Water_10_6", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/13", moveDeltaX, moveDeltaZ, quadList, "A2_from_4_2_to_bridge_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/14", moveDeltaX, moveDeltaZ, quadList, "A2_from_4_2_to_bridge_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/15", moveDeltaX, moveDeltaZ, quadList, "A2_from_4_2_to_bridge_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/16", moveDeltaX, moveDeltaZ, quadList, "A2_from_4_2_to_bridge_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/17", moveDeltaX, moveDeltaZ, quadList, "Bridge-Aufstiegskanal_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/18", moveDeltaX, moveDeltaZ, quadList, "Bridge-Aufstiegskanal_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/19", moveDeltaX, moveDeltaZ, quadList, "Bridge-Aufstiegskanal_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/20", moveDeltaX, moveDeltaZ, quadList, "Bridge-Aufstiegskanal_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/21", moveDeltaX, moveDeltaZ, quadList, "BridgeElbeI_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/22", moveDeltaX, moveDeltaZ, quadList, "BridgeElbeI_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/23", moveDeltaX, moveDeltaZ, quadList, "BridgeElbeI_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/24", moveDeltaX, moveDeltaZ, quadList, "BridgeElbeI_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/25", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo-Aufstiegskanal_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/26", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo-Aufstiegskanal_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/27", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo-ElbeI_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/28", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo-ElbeI_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/29", moveDeltaX, moveDeltaZ, quadList, "A2_Centerpart_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/30", moveDeltaX, moveDeltaZ, quadList, "A2_Centerpart_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/31", moveDeltaX, moveDeltaZ, quadList, "A2_Centerpart_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/32", moveDeltaX, moveDeltaZ, quadList, "A2_Centerpart_go3", isTerrain: false, drawFoliage: false));
		// The _COLL names are passed like any other name: isTerrain and drawFoliage stay false, so
		// this method gives them no separate handling.
		yield return StartCoroutine(loadAsset("quad_10_6/33", moveDeltaX, moveDeltaZ, quadList, "A2_Centerpart_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/34", moveDeltaX, moveDeltaZ, quadList, "A2_from_4_2_to_bridge_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/35", moveDeltaX, moveDeltaZ, quadList, "Bridge-Aufstiegskanal_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/36", moveDeltaX, moveDeltaZ, quadList, "BridgeElbeI_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/37", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_6_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_10_6/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_10_6_1_3", isTerrain: false, drawFoliage: false));
		// The flag is set only after the thirty-second load has returned.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback runs once per call of this coroutine. Starting it twice reports 10, 6
		// twice.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 6);
		yield return true;
	}

	/// <summary>
	/// Two bundles, paths 7 and 8. The numbering starts at 7 here, as in quad_10_3.
	/// </summary>
	public IEnumerator loadQuad_10_7(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_10_7/7", moveDeltaX, moveDeltaZ, quadList, "quad_5_3_0_1", isTerrain: true, drawFoliage: true));
		// This second load starts only after the terrain bundle's coroutine has ended.
		yield return StartCoroutine(loadAsset("quad_10_7/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The tile is reported after both loads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 7);
		yield return true;
	}

	/// <summary>
	/// No bundle is loaded for this tile. The coroutine only empties the list for cd, updates the
	/// Center flag and reports the tile.
	/// </summary>
	public IEnumerator loadQuad_10_8(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// With nothing loaded afterwards, the list for this direction is left empty when the tile
		// is reported.
		quadList.Clear();
		// There is no yield between the reset above and this line, so the flag goes false and true
		// again within one step. No other coroutine on the main thread can run in between and see
		// it false.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 8);
		// This is the only yield, so everything up to the callback runs during the first step of
		// the coroutine.
		yield return true;
	}

	/// <summary>
	/// Behaves like the 10, 8 loader: nothing is loaded, and the emptied list stays empty when the
	/// tile is reported.
	/// </summary>
	public IEnumerator loadQuad_10_9(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing still happens even though nothing is loaded, so this tile replaces the list's
		// previous contents with nothing.
		quadList.Clear();
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback fires even though no asset was requested for this tile.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(10, 9);
		yield return true;
	}

	/// <summary>
	/// The n1 in the method name corresponds to the -1 used in the asset paths and in the reported
	/// coordinates. Thirty-one bundles, paths 8 through 38, are loaded in order.
	/// </summary>
	public IEnumerator loadQuad_11_n1(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset depends only on cd. A negative tile coordinate plays no part in it here.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The minus sign is part of the folder name in every path of this method, so the paths
		// read quad_11_-1 rather than the n1 of the method name.
		yield return StartCoroutine(loadAsset("quad_11_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_-1_1_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_11_-1/9", moveDeltaX, moveDeltaZ, quadList, "A14_from_6_-1_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/10", moveDeltaX, moveDeltaZ, quadList, "A14_from_6_-1_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/11", moveDeltaX, moveDeltaZ, quadList, "A14_from_6_-1_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/12", moveDeltaX, moveDeltaZ, quadList, "A14_from_6_-1_go3", isTerrain: false, drawFoliage: false));
		// As a non-terrain bundle, this load gets false for both isTerrain and drawFoliage, like
		// every bundle after the first.
		yield return StartCoroutine(loadAsset("quad_11_-1/13", moveDeltaX, moveDeltaZ, quadList, "A14_from_6_-1_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/14", moveDeltaX, moveDeltaZ, quadList, "A14_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/15", moveDeltaX, moveDeltaZ, quadList, "A14_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/16", moveDeltaX, moveDeltaZ, quadList, "A14_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/17", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/18", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/19", moveDeltaX, moveDeltaZ, quadList, "A14_to_5_0_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/20", moveDeltaX, moveDeltaZ, quadList, "A14_to_5_0_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/21", moveDeltaX, moveDeltaZ, quadList, "A14_to_5_0_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/22", moveDeltaX, moveDeltaZ, quadList, "A14_to_5_0_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/23", moveDeltaX, moveDeltaZ, quadList, "A14_to_5_0_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/24", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/25", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/26", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/27", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/28", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_1_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_2_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_3_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_4_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_4_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-1/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-1_4_3", isTerrain: false, drawFoliage: false));
		// The flag is set only after all thirty-one loads have finished.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The negative z is passed as-is; nothing here checks or adjusts the sign.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, -1);
		yield return true;
	}

	/// <summary>
	/// Ten bundles, paths 8 through 17, under the quad_11_-2 folder. As in the 11, -1 loader, n2 in
	/// the name stands for -2 in the paths and in the callback.
	/// </summary>
	public IEnumerator loadQuad_11_n2(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before the first load, as in every loader in this class.
		quadList.Clear();
		// This awaited terrain load must finish before the second bundle is requested.
		yield return StartCoroutine(loadAsset("quad_11_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_5_-1_1_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_11_-2/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_2_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_2_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_2_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_3_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_3_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_11_-2/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_11_-2_3_4", isTerrain: false, drawFoliage: false));
		// The Center flag turns true only after the tenth load has returned.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The coordinates reported, 11 and -2, match the folder in every path above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(11, -2);
		// This last yield means a waiting caller resumes one frame after the tile has been
		// reported.
		yield return true;
	}
}
