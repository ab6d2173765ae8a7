/*
 * Streams two neighbouring map quads, 19_7 and 19_8, into the scene as coroutines on the
 * completeStreaming component. Each loader asks the streaming handler for a position offset and a
 * GameObject list tied to the requested direction, and empties that list. It then runs loadAsset
 * for every asset of its quad one after another, each call waiting for the previous one to finish.
 * The handler's loadingComplete_Center flag is lowered and raised around the work only when the
 * Center slot is loaded. Every run, whatever the direction, ends by reporting the quad's grid
 * coordinates through execute_OnQuadCompletelyLoaded, and the two methods differ only in their
 * asset lists and the coordinates reported.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad 19_7 into the slot named by cd: 35 assets, paths quad_19_7/8 through
	/// quad_19_7/42, in that order. Callers must run it through StartCoroutine, since the body only
	/// advances as Unity steps the returned enumerator. If the coroutine is stopped partway, the
	/// Center flag stays false and the completion callback never runs.
	/// </summary>
	public IEnumerator loadQuad_19_7(CardinalDirection cd)
	{
		// Only the Center slot drives loadingComplete_Center; loads for any other direction leave
		// the flag as it was, so code polling it is waiting on the center quad alone.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both offsets start at 0 because C# requires ref arguments to be definitely assigned; if
		// the handler leaves them untouched for this direction, every asset is loaded with a zero
		// offset.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets are read once into locals, so every asset of this quad gets the same pair
		// even if the handler's own state changes while loading is under way.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list belongs to the handler and is chosen by direction; the same instance is handed
		// to every loadAsset call below.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing first drops whatever the slot held from an earlier load, so after this run the
		// list holds only what these calls add. Removing entries from the list does not destroy
		// the GameObjects they referred to.
		quadList.Clear();
		// Each yield return StartCoroutine suspends this coroutine until the nested loadAsset
		// coroutine has finished, so assets arrive strictly one at a time in call order. This
		// first call is the only one in this method that passes true for both flags; every later
		// call passes false, false.
		yield return StartCoroutine(loadAsset("quad_19_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_9_3_1_1", true, true));
		// Every remaining call here passes the same offsets and list, and varies only the path
		// under quad_19_7 and the name string.
		yield return StartCoroutine(loadAsset("quad_19_7/9", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/10", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/11", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/12", moveDeltaX, moveDeltaZ, quadList, "R11_Country_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/13", moveDeltaX, moveDeltaZ, quadList, "R11_Country_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/14", moveDeltaX, moveDeltaZ, quadList, "R11_Country_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/15", moveDeltaX, moveDeltaZ, quadList, "R11_SW16-R22SW16wide_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/16", moveDeltaX, moveDeltaZ, quadList, "R11_SW16-R22SW16wide_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/17", moveDeltaX, moveDeltaZ, quadList, "R11_SW16-R22SW16wide_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/18", moveDeltaX, moveDeltaZ, quadList, "R11Company1-I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/19", moveDeltaX, moveDeltaZ, quadList, "R11Company1-I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/20", moveDeltaX, moveDeltaZ, quadList, "R11Company1-I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/21", moveDeltaX, moveDeltaZ, quadList, "R11SW4wide-R22SW16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/22", moveDeltaX, moveDeltaZ, quadList, "R11SW4wide-R22SW16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/23", moveDeltaX, moveDeltaZ, quadList, "R11SW4wide-R22SW16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/24", moveDeltaX, moveDeltaZ, quadList, "R11toR11wideSW16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/25", moveDeltaX, moveDeltaZ, quadList, "R11toR11wideSW16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/26", moveDeltaX, moveDeltaZ, quadList, "R11toR11wideSW16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/27", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideTCross16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/28", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideTCross16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/29", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideTCross16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/30", moveDeltaX, moveDeltaZ, quadList, "R22SW16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/31", moveDeltaX, moveDeltaZ, quadList, "R22SW16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/32", moveDeltaX, moveDeltaZ, quadList, "R22SW16_go2", false, false));
		// The path index rises by one per call throughout this method, from /8 to /42, so call
		// order and numeric order agree; inserting an asset means adding a call at the position
		// where it should load.
		yield return StartCoroutine(loadAsset("quad_19_7/33", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The go_Quad_19_7 entries cover only some index pairs (1_3, 1_4, 2_3, 2_4, then 3_1
		// through 3_4), each as its own call, so adding or dropping one means editing this list by
		// hand.
		yield return StartCoroutine(loadAsset("quad_19_7/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_7/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_7_3_4", false, false));
		// Raised only after every loadAsset call above has returned, so a true flag for Center
		// means the whole asset list has been worked through.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs for every direction, after the Center flag is set, with the fixed coordinates 19
		// and 7 rather than anything derived from cd.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(19, 7);
		// The callback has already run when this final value is yielded, so anything waiting on
		// this coroutine resumes only after the handler was notified.
		yield return true;
	}

	/// <summary>
	/// Loads quad 19_8 in the same way as loadQuad_19_7, with 107 assets from quad_19_8/8 to
	/// quad_19_8/114, and reports coordinates 19 and 8 at the end. The same stop-partway rule
	/// applies: the Center flag stays false and no callback fires.
	/// </summary>
	public IEnumerator loadQuad_19_8(CardinalDirection cd)
	{
		// As in loadQuad_19_7, only Center loads touch the flag, so it reads false for the whole
		// time a center load of this quad is running.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offsets for this quad are fetched fresh for cd at the start of each run and reused
		// unchanged for every asset below.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Empties the direction's list before refilling it; without this step, entries left by a
		// previous quad in the same slot would remain in the list alongside this quad's.
		quadList.Clear();
		// As in 19_7, the first asset is loaded with true, true, and no later call in this method
		// repeats that pair.
		yield return StartCoroutine(loadAsset("quad_19_8/8", moveDeltaX, moveDeltaZ, quadList, "quad_9_4_1_0", true, true));
		// The only call in either method that passes true, false. It also runs before quad_19_8/9
		// on the next line, so paths here are not loaded in numeric order: load order is the order
		// of the calls, and moving a line changes it.
		yield return StartCoroutine(loadAsset("quad_19_8/10", moveDeltaX, moveDeltaZ, quadList, "Tunnelcover", true, false));
		yield return StartCoroutine(loadAsset("quad_19_8/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		// From here to the end, the path index again rises by one per call, from /11 up to /114.
		yield return StartCoroutine(loadAsset("quad_19_8/11", moveDeltaX, moveDeltaZ, quadList, "A33R1CD-Bridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/12", moveDeltaX, moveDeltaZ, quadList, "A33R1CD-Bridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/13", moveDeltaX, moveDeltaZ, quadList, "A33R1CD-Sidewalls_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/14", moveDeltaX, moveDeltaZ, quadList, "A33R1CD-Sidewalls_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/15", moveDeltaX, moveDeltaZ, quadList, "A33R1CityExitCitypart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/16", moveDeltaX, moveDeltaZ, quadList, "A33R1CityExitCitypart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/17", moveDeltaX, moveDeltaZ, quadList, "A33R1CityExitCitypart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/18", moveDeltaX, moveDeltaZ, quadList, "A113Tunnel_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/19", moveDeltaX, moveDeltaZ, quadList, "A113Tunnel_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/20", moveDeltaX, moveDeltaZ, quadList, "A113Tunnel_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/21", moveDeltaX, moveDeltaZ, quadList, "A113TunnelGeo_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/22", moveDeltaX, moveDeltaZ, quadList, "AutobahnbrückeR11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/23", moveDeltaX, moveDeltaZ, quadList, "AutobahnbrückeR11_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/24", moveDeltaX, moveDeltaZ, quadList, "AutobahnbrückeR11Street_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/25", moveDeltaX, moveDeltaZ, quadList, "AutobahnbrückeR11Street_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/26", moveDeltaX, moveDeltaZ, quadList, "AutobahnbrückeR11Street_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/27", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/28", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/29", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/30", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/31", moveDeltaX, moveDeltaZ, quadList, "Cross_dRot_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/32", moveDeltaX, moveDeltaZ, quadList, "Cross_dRot_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/33", moveDeltaX, moveDeltaZ, quadList, "Cross_dRot_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/34", moveDeltaX, moveDeltaZ, quadList, "Cross_GREY_R22_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/35", moveDeltaX, moveDeltaZ, quadList, "Cross_GREY_R22_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/36", moveDeltaX, moveDeltaZ, quadList, "Cross_GREY_R22_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/37", moveDeltaX, moveDeltaZ, quadList, "QuaywallNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/38", moveDeltaX, moveDeltaZ, quadList, "QuaywallSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/39", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/40", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/41", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/42", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeCenterStreet_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/43", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeCenterStreet_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/44", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeCenterStreet_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/45", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeEast_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/46", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeEast_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/47", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeEastStreet_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/48", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeEastStreet_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/49", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeEastStreet_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/50", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/51", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/52", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/53", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/54", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/55", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/56", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/57", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/58", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/59", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/60", moveDeltaX, moveDeltaZ, quadList, "Tcross_hGelb_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/61", moveDeltaX, moveDeltaZ, quadList, "Tcross_hGelb_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/62", moveDeltaX, moveDeltaZ, quadList, "Tcross_hGelb_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/63", moveDeltaX, moveDeltaZ, quadList, "Tcross_hLila_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/64", moveDeltaX, moveDeltaZ, quadList, "Tcross_hLila_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/65", moveDeltaX, moveDeltaZ, quadList, "Tcross_hLila_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/66", moveDeltaX, moveDeltaZ, quadList, "Tcross_hTürk_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/67", moveDeltaX, moveDeltaZ, quadList, "Tcross_hTürk_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/68", moveDeltaX, moveDeltaZ, quadList, "Tcross_hTürk_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/69", moveDeltaX, moveDeltaZ, quadList, "Tcross_Lila_R22-11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/70", moveDeltaX, moveDeltaZ, quadList, "Tcross_Lila_R22-11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/71", moveDeltaX, moveDeltaZ, quadList, "Tcross_Lila_R22-11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/72", moveDeltaX, moveDeltaZ, quadList, "Tcross_marBlau_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/73", moveDeltaX, moveDeltaZ, quadList, "Tcross_marBlau_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/74", moveDeltaX, moveDeltaZ, quadList, "Tcross_marBlau_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/75", moveDeltaX, moveDeltaZ, quadList, "Tcross_NeonGrün_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/76", moveDeltaX, moveDeltaZ, quadList, "Tcross_NeonGrün_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/77", moveDeltaX, moveDeltaZ, quadList, "Tcross_NeonGrün_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/78", moveDeltaX, moveDeltaZ, quadList, "Tcross_Ocker_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/79", moveDeltaX, moveDeltaZ, quadList, "Tcross_Ocker_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/80", moveDeltaX, moveDeltaZ, quadList, "Tcross_Ocker_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/81", moveDeltaX, moveDeltaZ, quadList, "TCross_Weinrot_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/82", moveDeltaX, moveDeltaZ, quadList, "TCross_Weinrot_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/83", moveDeltaX, moveDeltaZ, quadList, "TCross_Weinrot_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/84", moveDeltaX, moveDeltaZ, quadList, "Tcross_White_R11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/85", moveDeltaX, moveDeltaZ, quadList, "Tcross_White_R11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/86", moveDeltaX, moveDeltaZ, quadList, "Tcross_White_R11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/87", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeCenter_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/88", moveDeltaX, moveDeltaZ, quadList, "R11RiverbridgeCenter_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/89", moveDeltaX, moveDeltaZ, quadList, "__3_R22-R11wide16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/90", moveDeltaX, moveDeltaZ, quadList, "__3_R22-R11wide16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/91", moveDeltaX, moveDeltaZ, quadList, "__3_R22-R11wide16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/92", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/93", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/94", moveDeltaX, moveDeltaZ, quadList, "R11SW16_R22SW16_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/95", moveDeltaX, moveDeltaZ, quadList, "Fence_19_8_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/96", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The sixteen go_Quad_19_8 entries run through every pair from 1_1 to 4_4 in row order,
		// one call each.
		yield return StartCoroutine(loadAsset("quad_19_8/97", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/98", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/99", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/100", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/101", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/102", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/103", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/104", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/105", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/106", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/107", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/108", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/109", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/110", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/111", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/112", moveDeltaX, moveDeltaZ, quadList, "go_Quad_19_8_4_4", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/113", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_19_8/114", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));
		// Raising the flag here, after the last asset at quad_19_8/114, is what marks the center
		// quad as complete; a run that was stopped partway never reaches this line.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports 19 and 8 for every direction; this call passes no direction, so the handler
		// cannot tell from it which slot was filled.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(19, 8);
		// Same closing yield as loadQuad_19_7: the handler is notified before the coroutine hands
		// back its last value.
		yield return true;
	}
}
