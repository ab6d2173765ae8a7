/*
 * Streams five map quads, one coroutine per quad, and waits for each asset load to finish before
 * it starts the next. Each method clears the handler's center-complete flag when run for the
 * Center direction. It then reads the position offsets and the object list for its direction from
 * the streaming handler, empties the list, and passes a fixed sequence of bundle paths and object
 * names to loadAsset with those same offsets and list. Finally it sets the flag again and reports
 * the finished quad's coordinates to the handler. The methods call StartCoroutine on this
 * MonoBehaviour, so they must run as coroutines on an active instance.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour {
	// quad_-18_-6
	public System.Collections.IEnumerator loadQuad_n18_n6(GameHelper.CardinalDirection cd) {
		// Only the Center direction touches this flag; loads for any other direction leave it
		// unchanged. It stays false until the last asset of this quad has been awaited, so
		// anything reading it sees the center quad as unfinished for the whole sequence. If this
		// coroutine is stopped partway, or its object is deactivated, the lines that set it back
		// to true and notify the handler are never reached.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		// C# requires both locals to be assigned before they are passed by ref; the handler then
		// overwrites them with the offsets for direction cd.
		int moveDeltaX = 0, moveDeltaZ = 0;
		// The offsets are copied into value-type locals once, before the first yield, so every
		// asset of this quad gets the same offsets even if the handler's values change while this
		// coroutine is suspended between loads.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list reference is fetched once and the same list is handed to every loadAsset call
		// below, so all assets of this quad share the one list chosen by direction.
		var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Emptying the list here means that nothing left from an earlier load for the same
		// direction is in it when the first asset of this quad is requested.
		quadList.Clear();
		// -9_-3
		yield return StartCoroutine(loadAsset("quad_-18_-6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-3_0_0", true, true));
		// From here, the number after the slash rises by one per call, up to 105. A path and its
		// object name are tied together only by sitting in the same call, so any added load needs
		// its own matching pair.
		yield return StartCoroutine(loadAsset("quad_-18_-6/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/10", moveDeltaX, moveDeltaZ, quadList, "Severinsbrücke_Struct_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/11", moveDeltaX, moveDeltaZ, quadList, "Severinsbrücke_Struct_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/12", moveDeltaX, moveDeltaZ, quadList, "Deutzerbrücke_Struct_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/13", moveDeltaX, moveDeltaZ, quadList, "Deutzerbrücke_Struct_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/14", moveDeltaX, moveDeltaZ, quadList, "A1BridgeBocklemünd_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/15", moveDeltaX, moveDeltaZ, quadList, "A1BridgeBocklemünd_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/16", moveDeltaX, moveDeltaZ, quadList, "A1BridgeDecoRoad_I_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/17", moveDeltaX, moveDeltaZ, quadList, "A1BridgeDecoRoad_I_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/18", moveDeltaX, moveDeltaZ, quadList, "DeutzerBrücke_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/19", moveDeltaX, moveDeltaZ, quadList, "DeutzerBrücke_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/20", moveDeltaX, moveDeltaZ, quadList, "DeutzerBrücke_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/21", moveDeltaX, moveDeltaZ, quadList, "L-N_Tc_innen_SW16_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/22", moveDeltaX, moveDeltaZ, quadList, "L-N_Tc_innen_SW16_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/23", moveDeltaX, moveDeltaZ, quadList, "L-N_Tc_innen_SW16_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/24", moveDeltaX, moveDeltaZ, quadList, "L-S_innen_SW16-to-4_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/25", moveDeltaX, moveDeltaZ, quadList, "L-S_innen_SW16-to-4_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/26", moveDeltaX, moveDeltaZ, quadList, "L-S_innen_SW16-to-4_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/27", moveDeltaX, moveDeltaZ, quadList, "A1Bocklemünd-CrossLeverkusen_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/28", moveDeltaX, moveDeltaZ, quadList, "A1Bocklemünd-CrossLeverkusen_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/29", moveDeltaX, moveDeltaZ, quadList, "A1Bocklemünd-CrossLeverkusen_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/30", moveDeltaX, moveDeltaZ, quadList, "A1Bocklemünd-CrossLeverkusen_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/31", moveDeltaX, moveDeltaZ, quadList, "C_8_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/32", moveDeltaX, moveDeltaZ, quadList, "C_8_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/33", moveDeltaX, moveDeltaZ, quadList, "C_8_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/34", moveDeltaX, moveDeltaZ, quadList, "DEADENDA1_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/35", moveDeltaX, moveDeltaZ, quadList, "DEADENDA1_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/36", moveDeltaX, moveDeltaZ, quadList, "DEADENDA1_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/37", moveDeltaX, moveDeltaZ, quadList, "DEADENDA1_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/38", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_ExitCountryprofiles_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/39", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_ExitCountryprofiles_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/40", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_ExitCountryprofiles_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/41", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_ExitCountryprofiles_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/42", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_Section1_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/43", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_Section1_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/44", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_Section1_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/45", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_Section1_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/46", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_TCross_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/47", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_TCross_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/48", moveDeltaX, moveDeltaZ, quadList, "K_Bocklemünd_TCross_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/49", moveDeltaX, moveDeltaZ, quadList, "K_BocklemündCenterpart_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/50", moveDeltaX, moveDeltaZ, quadList, "K_BocklemündCenterpart_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/51", moveDeltaX, moveDeltaZ, quadList, "K_BocklemündCenterpart_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/52", moveDeltaX, moveDeltaZ, quadList, "K_BocklemündCenterpart_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/53", moveDeltaX, moveDeltaZ, quadList, "L-N_Anschl_R11-22_SW4-center_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/54", moveDeltaX, moveDeltaZ, quadList, "L-N_Anschl_R11-22_SW4-center_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/55", moveDeltaX, moveDeltaZ, quadList, "L-N_Anschl_R11-22_SW4-center_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/56", moveDeltaX, moveDeltaZ, quadList, "L-N_außen_SW16-to-4__go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/57", moveDeltaX, moveDeltaZ, quadList, "L-N_außen_SW16-to-4__go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/58", moveDeltaX, moveDeltaZ, quadList, "L-N_außen_SW16-to-4__go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/59", moveDeltaX, moveDeltaZ, quadList, "L-S-außen_Street_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/60", moveDeltaX, moveDeltaZ, quadList, "L-S-außen_Street_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/61", moveDeltaX, moveDeltaZ, quadList, "L-S-außen_Street_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/62", moveDeltaX, moveDeltaZ, quadList, "L-S_innen-außen_SW16-to-4_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/63", moveDeltaX, moveDeltaZ, quadList, "L-S_innen-außen_SW16-to-4_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/64", moveDeltaX, moveDeltaZ, quadList, "L-S_innen-außen_SW16-to-4_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/65", moveDeltaX, moveDeltaZ, quadList, "L-S_Tc_innen_SW16_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/66", moveDeltaX, moveDeltaZ, quadList, "L-S_Tc_innen_SW16_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/67", moveDeltaX, moveDeltaZ, quadList, "L-S_Tc_innen_SW16_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/68", moveDeltaX, moveDeltaZ, quadList, "L_Abfahrt_R11-22_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/69", moveDeltaX, moveDeltaZ, quadList, "L_Abfahrt_R11-22_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/70", moveDeltaX, moveDeltaZ, quadList, "L_Abfahrt_R11-22_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/71", moveDeltaX, moveDeltaZ, quadList, "L_NarrowCross_SW16_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/72", moveDeltaX, moveDeltaZ, quadList, "L_NarrowCross_SW16_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/73", moveDeltaX, moveDeltaZ, quadList, "L_NarrowCross_SW16_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/74", moveDeltaX, moveDeltaZ, quadList, "L_WideCross_SW16_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/75", moveDeltaX, moveDeltaZ, quadList, "L_WideCross_SW16_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/76", moveDeltaX, moveDeltaZ, quadList, "L_WideCross_SW16_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/77", moveDeltaX, moveDeltaZ, quadList, "PO_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/78", moveDeltaX, moveDeltaZ, quadList, "PO_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/79", moveDeltaX, moveDeltaZ, quadList, "PO_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/80", moveDeltaX, moveDeltaZ, quadList, "PS_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/81", moveDeltaX, moveDeltaZ, quadList, "PS_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/82", moveDeltaX, moveDeltaZ, quadList, "PS_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/83", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/84", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/85", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/86", moveDeltaX, moveDeltaZ, quadList, "SeverinsBrücke_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/87", moveDeltaX, moveDeltaZ, quadList, "SeverinsBrücke_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/88", moveDeltaX, moveDeltaZ, quadList, "SeverinsBrücke_go2"));
		// Decals and DontSplit are requested again under the folders of other quads, so the same
		// object name can appear in several quads' sequences, each time under a different path.
		yield return StartCoroutine(loadAsset("quad_-18_-6/89", moveDeltaX, moveDeltaZ, quadList, "Decals"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/90", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		// The go_Quad_-18_-6 names carry two indices from 1 to 4. This method requests 15 of the
		// 16 pairs, and has no call for 1_4.
		yield return StartCoroutine(loadAsset("quad_-18_-6/91", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_1_1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/92", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_1_2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/93", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_1_3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/94", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_2_1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/95", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_2_2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/96", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_2_3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/97", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_2_4"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/98", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_3_1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/99", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_3_2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/100", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_3_3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/101", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_3_4"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/102", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_4_1"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/103", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_4_2"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/104", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_4_3"));
		yield return StartCoroutine(loadAsset("quad_-18_-6/105", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-6_4_4"));
		// This line is reached only after all 98 loads above have completed, so the Center flag
		// becomes true only after this quad's last asset.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The handler is notified for every direction, not only Center. The two arguments must
		// match this method's quad, -18 and -6, just as the path folder above does.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-18, -6);
		// Yielding a plain value makes Unity resume once more on a later frame and then end the
		// coroutine. A caller awaiting this method therefore continues only after the notification
		// above has run.
		yield return true;
	}

	// quad_-18_-7
	public System.Collections.IEnumerator loadQuad_n18_n7(GameHelper.CardinalDirection cd) {
		// The flow matches loadQuad_n18_n6, with a shorter sequence of 25 loads numbered 9 to 33
		// under quad_-18_-7.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// -9_-4
		yield return StartCoroutine(loadAsset("quad_-18_-7/9", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-4_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-18_-7/10", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/11", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/12", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/13", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/14", moveDeltaX, moveDeltaZ, quadList, "L_Tc_SW4_to_SouthBridge_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/15", moveDeltaX, moveDeltaZ, quadList, "L_Tc_SW4_to_SouthBridge_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/16", moveDeltaX, moveDeltaZ, quadList, "L_Tc_SW4_to_SouthBridge_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/17", moveDeltaX, moveDeltaZ, quadList, "LL_Tc_SW4_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/18", moveDeltaX, moveDeltaZ, quadList, "LL_Tc_SW4_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/19", moveDeltaX, moveDeltaZ, quadList, "LL_Tc_SW4_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/20", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/21", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/22", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/23", moveDeltaX, moveDeltaZ, quadList, "R22_center_SW4_SouthSpeedway__go0"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/24", moveDeltaX, moveDeltaZ, quadList, "R22_center_SW4_SouthSpeedway__go1"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/25", moveDeltaX, moveDeltaZ, quadList, "R22_center_SW4_SouthSpeedway__go2"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/26", moveDeltaX, moveDeltaZ, quadList, "Decals"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/27", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		// Six of the sixteen go_Quad index pairs are requested here: 2_4, 3_3, 3_4, 4_2, 4_3 and
		// 4_4.
		yield return StartCoroutine(loadAsset("quad_-18_-7/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-7_2_4"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-7_3_3"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-7_3_4"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-7_4_2"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-7_4_3"));
		yield return StartCoroutine(loadAsset("quad_-18_-7/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_-7_4_4"));
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The coordinates -18 and -7 must match this method's quad and its quad_-18_-7 path
		// folder.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-18, -7);
		yield return true;
	}

	// quad_-18_-8
	public System.Collections.IEnumerator loadQuad_n18_n8(GameHelper.CardinalDirection cd) {
		// This is the shortest variant: a single load, with path number 6, sits between resetting
		// the flag and notifying the handler.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// -9_-4
		yield return StartCoroutine(loadAsset("quad_-18_-8/6", moveDeltaX, moveDeltaZ, quadList, "quad_-9_-4_0_0", true, true));
		// With one awaited load, the Center flag stays false only for the time that single load
		// takes.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-18, -8);
		yield return true;
	}

	// quad_-18_0
	public System.Collections.IEnumerator loadQuad_n18_0(GameHelper.CardinalDirection cd) {
		// Same flow, with 26 loads numbered 8 to 33 under quad_-18_0.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// -9_0
		yield return StartCoroutine(loadAsset("quad_-18_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-9_0_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-18_0/9", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_0/10", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_0/11", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_0/12", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go3"));
		// Here, and at paths 18 and 23, a name ending in _COLL follows the go0 to go3 names with
		// the same prefix, so three groups each request five names.
		yield return StartCoroutine(loadAsset("quad_-18_0/13", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-18_0/14", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_0/15", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_0/16", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_0/17", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_0/18", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-18_0/19", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0"));
		yield return StartCoroutine(loadAsset("quad_-18_0/20", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1"));
		yield return StartCoroutine(loadAsset("quad_-18_0/21", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2"));
		yield return StartCoroutine(loadAsset("quad_-18_0/22", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3"));
		yield return StartCoroutine(loadAsset("quad_-18_0/23", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_-18_0/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		// In this quad the cell names start with Quad_ rather than the go_Quad_ used by -18_-6 and
		// -18_-7. The nine requested pairs are 1_1, 2_1, 2_2, 3_2, 3_4 and 4_1 to 4_4, and each
		// string is passed exactly as written.
		yield return StartCoroutine(loadAsset("quad_-18_0/25", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_1_1"));
		yield return StartCoroutine(loadAsset("quad_-18_0/26", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_2_1"));
		yield return StartCoroutine(loadAsset("quad_-18_0/27", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_2_2"));
		yield return StartCoroutine(loadAsset("quad_-18_0/28", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_3_2"));
		yield return StartCoroutine(loadAsset("quad_-18_0/29", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_3_4"));
		yield return StartCoroutine(loadAsset("quad_-18_0/30", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_4_1"));
		yield return StartCoroutine(loadAsset("quad_-18_0/31", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_4_2"));
		yield return StartCoroutine(loadAsset("quad_-18_0/32", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_4_3"));
		yield return StartCoroutine(loadAsset("quad_-18_0/33", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_0_4_4"));
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The coordinates -18 and 0 must match this method's quad and its quad_-18_0 path folder.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-18, 0);
		yield return true;
	}

	// quad_-18_1
	public System.Collections.IEnumerator loadQuad_n18_1(GameHelper.CardinalDirection cd) {
		// Same flow, with only four loads numbered 8 to 11 under quad_-18_1.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		var quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// -9_0
		yield return StartCoroutine(loadAsset("quad_-18_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-9_0_0_1", true, true));
		// After DontSplit, this quad requests only the 3_1 and 4_1 cells.
		yield return StartCoroutine(loadAsset("quad_-18_1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_-18_1/10", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_1_3_1"));
		yield return StartCoroutine(loadAsset("quad_-18_1/11", moveDeltaX, moveDeltaZ, quadList, "Quad_-18_1_4_1"));
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The coordinates -18 and 1 must match this method's quad. This is the last step before
		// the final yield ends the coroutine.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-18, 1);
		yield return true;
	}
}
