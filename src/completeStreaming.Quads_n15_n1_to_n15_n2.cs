/*
 * Loads the world quads with coordinates (-15,-1), (-15,-10), (-15,-11), (-15,-12) and (-15,-2) as
 * Unity coroutines, one public method per quad. Every method runs the same sequence. When asked
 * for the Center direction, it first clears the handler's Center-complete flag. It then reads the
 * move deltas and the quad list for the requested direction from Base.script_StreamingHandler,
 * empties that list, and awaits loadAsset once per asset in a fixed path order. Finally it raises
 * the Center flag again and reports the quad's coordinates to the handler. The shared state is the
 * handler's flag and per-direction list. Because each load is awaited, assets within a quad never
 * load in parallel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Coroutine for quad (-15,-1), the largest here. It awaits 121 loads, for asset paths
	/// "quad_-15_-1/8" through "/128" (128 - 8 + 1 = 121). The cd argument picks which direction's
	/// deltas and list are used. It also decides whether the Center flag is touched at all. Callers
	/// should start it with StartCoroutine, or yield on it, so that the inner yields are honoured.
	/// </summary>
	public IEnumerator loadQuad_n15_n1(CardinalDirection cd)
	{
		// The flag is lowered before the first yield. Any code that checks loadingComplete_Center
		// sees the Center quad as unfinished from the moment this coroutine starts. For other
		// directions the flag is left as it was.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero and are filled through ref by the handler for this direction.
		// They are ints copied into locals and read once here. Every loadAsset call below
		// therefore receives the same pair, even if the handler's own values change while this
		// coroutine is suspended.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The handler owns this list, one per direction as selected by cd, and it is handed to
		// each loadAsset call. It is emptied before any load starts, so whatever loadAsset does
		// with it begins from an empty list rather than from a previous quad's entries.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Yielding the started coroutine suspends this method until that load finishes. The 121
		// loads therefore run strictly in the written order, one per step, never overlapping. This
		// first entry is the only one in the method passing true, true for the two trailing flags.
		// Its name argument also does not repeat the quad's own coordinates.
		yield return StartCoroutine(loadAsset("quad_-15_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-1_1_1", true, true));
		// From here on every entry passes false, false for the trailing flags. Each path suffix is
		// one higher than the previous line's, pairing path /9 with this name, /10 with the next,
		// and so on.
		yield return StartCoroutine(loadAsset("quad_-15_-1/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/10", moveDeltaX, moveDeltaZ, quadList, "AdditionalRailsHochstrasse_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/11", moveDeltaX, moveDeltaZ, quadList, "AdditionalRailsHochstrasse_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/12", moveDeltaX, moveDeltaZ, quadList, "AdditionalRailsHochstrasse_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/13", moveDeltaX, moveDeltaZ, quadList, "AusfahrtRoadProfiles_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/14", moveDeltaX, moveDeltaZ, quadList, "AusfahrtRoadProfiles_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/15", moveDeltaX, moveDeltaZ, quadList, "AusfahrtRoadProfiles_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/16", moveDeltaX, moveDeltaZ, quadList, "AusfahrtzuBruecke_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/17", moveDeltaX, moveDeltaZ, quadList, "AusfahrtzuBruecke_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/18", moveDeltaX, moveDeltaZ, quadList, "AusfahrtzuBruecke_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/19", moveDeltaX, moveDeltaZ, quadList, "AusfahrtzuBruecke_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/20", moveDeltaX, moveDeltaZ, quadList, "AusfahrtzuBruecke_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/21", moveDeltaX, moveDeltaZ, quadList, "Bridge_Hochstrasse1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/22", moveDeltaX, moveDeltaZ, quadList, "Bridge_Hochstrasse1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/23", moveDeltaX, moveDeltaZ, quadList, "Bridge_Hochstrasse2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/24", moveDeltaX, moveDeltaZ, quadList, "Bridge_Hochstrasse2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/25", moveDeltaX, moveDeltaZ, quadList, "BridgeContainerSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/26", moveDeltaX, moveDeltaZ, quadList, "BridgeContainerSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/27", moveDeltaX, moveDeltaZ, quadList, "BridgeHarborNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/28", moveDeltaX, moveDeltaZ, quadList, "BridgeHarborNorth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/29", moveDeltaX, moveDeltaZ, quadList, "BridgeHarborNorth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/30", moveDeltaX, moveDeltaZ, quadList, "Chainlink_ConntainerHarbor_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/31", moveDeltaX, moveDeltaZ, quadList, "Chainlink_HarborSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/32", moveDeltaX, moveDeltaZ, quadList, "Chainlink_North_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/33", moveDeltaX, moveDeltaZ, quadList, "Chainlink_PlayerOffice_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/34", moveDeltaX, moveDeltaZ, quadList, "Chainlink_TankTerminal_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/35", moveDeltaX, moveDeltaZ, quadList, "Chainlink_West_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/36", moveDeltaX, moveDeltaZ, quadList, "Containerterminal_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/37", moveDeltaX, moveDeltaZ, quadList, "Containerterminal_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/38", moveDeltaX, moveDeltaZ, quadList, "Containerterminal_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/39", moveDeltaX, moveDeltaZ, quadList, "CrossNorthWest_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/40", moveDeltaX, moveDeltaZ, quadList, "CrossNorthWest_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/41", moveDeltaX, moveDeltaZ, quadList, "CrossNorthWest_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/42", moveDeltaX, moveDeltaZ, quadList, "CrossWest_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/43", moveDeltaX, moveDeltaZ, quadList, "CrossWest_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/44", moveDeltaX, moveDeltaZ, quadList, "CrossWest_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/45", moveDeltaX, moveDeltaZ, quadList, "DeadEndToBochum_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/46", moveDeltaX, moveDeltaZ, quadList, "DeadEndToBochum_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/47", moveDeltaX, moveDeltaZ, quadList, "DeadEndToBochum_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/48", moveDeltaX, moveDeltaZ, quadList, "GasTerminal_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/49", moveDeltaX, moveDeltaZ, quadList, "GasTerminal_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/50", moveDeltaX, moveDeltaZ, quadList, "GasTerminal_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/51", moveDeltaX, moveDeltaZ, quadList, "GasTerminalCrossMed_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/52", moveDeltaX, moveDeltaZ, quadList, "GasTerminalCrossMed_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/53", moveDeltaX, moveDeltaZ, quadList, "GasTerminalCrossMed_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/54", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/55", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/56", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/57", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/58", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/59", moveDeltaX, moveDeltaZ, quadList, "NorthBridgeHarbor_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/60", moveDeltaX, moveDeltaZ, quadList, "NorthBridgeHarbor_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/61", moveDeltaX, moveDeltaZ, quadList, "PetrolNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/62", moveDeltaX, moveDeltaZ, quadList, "PetrolNorth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/63", moveDeltaX, moveDeltaZ, quadList, "PetrolNorth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/64", moveDeltaX, moveDeltaZ, quadList, "PetrolSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/65", moveDeltaX, moveDeltaZ, quadList, "PetrolSouth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/66", moveDeltaX, moveDeltaZ, quadList, "PetrolSouth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/67", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/68", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/69", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/70", moveDeltaX, moveDeltaZ, quadList, "QuayWalls1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/71", moveDeltaX, moveDeltaZ, quadList, "QuayWalls2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/72", moveDeltaX, moveDeltaZ, quadList, "QuayWalls3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/73", moveDeltaX, moveDeltaZ, quadList, "QuayWalls4_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/74", moveDeltaX, moveDeltaZ, quadList, "QuayWalls5_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/75", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/76", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/77", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/78", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossPetrolSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/79", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossPetrolSouth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/80", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossPetrolSouth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/81", moveDeltaX, moveDeltaZ, quadList, "R22-R11TCrossSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/82", moveDeltaX, moveDeltaZ, quadList, "R22-R11TCrossSouth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/83", moveDeltaX, moveDeltaZ, quadList, "R22-R11TCrossSouth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/84", moveDeltaX, moveDeltaZ, quadList, "R22SE-Entry_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/85", moveDeltaX, moveDeltaZ, quadList, "R22SE-Entry_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/86", moveDeltaX, moveDeltaZ, quadList, "R22SE-Entry_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/87", moveDeltaX, moveDeltaZ, quadList, "T-Cross-SouthEast_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/88", moveDeltaX, moveDeltaZ, quadList, "T-Cross-SouthEast_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/89", moveDeltaX, moveDeltaZ, quadList, "T-Cross-SouthEast_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/90", moveDeltaX, moveDeltaZ, quadList, "TCrossContainerTerm_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/91", moveDeltaX, moveDeltaZ, quadList, "TCrossContainerTerm_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/92", moveDeltaX, moveDeltaZ, quadList, "TCrossContainerTerm_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/93", moveDeltaX, moveDeltaZ, quadList, "TCrossHarbornorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/94", moveDeltaX, moveDeltaZ, quadList, "TCrossHarbornorth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/95", moveDeltaX, moveDeltaZ, quadList, "TCrossHarbornorth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/96", moveDeltaX, moveDeltaZ, quadList, "TCrossHarborWest_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/97", moveDeltaX, moveDeltaZ, quadList, "TCrossHarborWest_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/98", moveDeltaX, moveDeltaZ, quadList, "TCrossHarborWest_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/99", moveDeltaX, moveDeltaZ, quadList, "TCrossWest2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/100", moveDeltaX, moveDeltaZ, quadList, "TCrossWest2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/101", moveDeltaX, moveDeltaZ, quadList, "TCrossWest2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/102", moveDeltaX, moveDeltaZ, quadList, "WestRampe_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/103", moveDeltaX, moveDeltaZ, quadList, "WestRampe_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/104", moveDeltaX, moveDeltaZ, quadList, "WestRampe_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/105", moveDeltaX, moveDeltaZ, quadList, "WestRampe_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/106", moveDeltaX, moveDeltaZ, quadList, "WestRampe_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/107", moveDeltaX, moveDeltaZ, quadList, "Connection_toA45_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/108", moveDeltaX, moveDeltaZ, quadList, "Connection_toA45_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/109", moveDeltaX, moveDeltaZ, quadList, "Connection_toA45_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/110", moveDeltaX, moveDeltaZ, quadList, "Chainlink_WestII_go3", false, false));
		// Entries /111 and /112 carry names that do not follow the name_goN pattern of the lines
		// above. They are still loaded the same way, with the same deltas and list.
		yield return StartCoroutine(loadAsset("quad_-15_-1/111", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/112", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		// The last sixteen entries, paths /113 to /128, use names go_Quad_-15_-1_A_B with A and B
		// each running 1 to 4, B varying fastest. Removing or reordering a line shifts which path
		// goes with which name, because the two are written out side by side.
		yield return StartCoroutine(loadAsset("quad_-15_-1/113", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/114", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/115", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/116", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/117", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/118", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/119", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/120", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/121", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/122", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/123", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/124", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/125", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/126", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/127", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-1/128", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-1_4_4", false, false));
		// Reached only after all 121 awaited loads have returned. If the coroutine is stopped part
		// way, for example by StopCoroutine or by destroying this component, the Center flag stays
		// false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs for every direction, not just Center, and passes the coordinates written into this
		// method. If this method is copied for another quad, these two numbers must be changed
		// together with the path prefix.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -1);
		// A last value is yielded after the completion callback has already run. Anything waiting
		// on this coroutine resumes only after this final step.
		yield return true;
	}

	/// <summary>
	/// Coroutine for quad (-15,-10). It follows the same sequence as the (-15,-1) loader but awaits
	/// only two loads, paths /7 and /8. Path numbering here starts at 7, not 8, so the first suffix
	/// differs between quads and cannot be assumed.
	/// </summary>
	public IEnumerator loadQuad_n15_n10(CardinalDirection cd)
	{
		// Same Center-only flag handling as the other loaders. Only a Center request changes
		// loadingComplete_Center. Other directions load without affecting it.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas come from the handler for this cd before the list is fetched. Both are fixed
		// for the two loads that follow.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The direction's shared list is emptied here too. Loading this quad into a direction
		// therefore starts that direction's list over, whatever quad was in it before.
		quadList.Clear();
		// The first load again uses true, true for the trailing flags, and the second uses false,
		// false. In every loader in this file, only the first awaited load carries true, true.
		yield return StartCoroutine(loadAsset("quad_-15_-10/7", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-5_1_0", true, true));
		// The second and last load in this quad. It finishes before the flag and callback steps
		// below run.
		yield return StartCoroutine(loadAsset("quad_-15_-10/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Set back to true only after both loads have completed.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-15,-10) to the handler after the loads. The coordinates are repeated by hand
		// and must stay in step with the "quad_-15_-10" path prefix above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -10);
		yield return true;
	}

	/// <summary>
	/// Coroutine for quad (-15,-11), a single-asset quad: one load, at path /6. The list is still
	/// fetched and cleared, so the direction's list goes through the same steps as for larger
	/// quads.
	/// </summary>
	public IEnumerator loadQuad_n15_n11(CardinalDirection cd)
	{
		// Center requests lower the flag even for this one load. Code polling the flag therefore
		// sees at least one step in which the Center quad counts as unfinished.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are fetched for this direction even though only one load uses them.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The only load here, and so also the first-entry case with true, true. The method then
		// goes straight to the completion steps.
		yield return StartCoroutine(loadAsset("quad_-15_-11/6", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-6_1_1", true, true));
		// With a single awaited load, the flag returns to true as soon as that one call's
		// coroutine has finished.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reported as (-15,-11), matching the path prefix of the single load above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -11);
		yield return true;
	}

	/// <summary>
	/// Coroutine for quad (-15,-12). It is identical in shape to the (-15,-11) loader. The only
	/// differences are the path prefix, the name passed to its single load at /6, and the
	/// coordinates reported at the end.
	/// </summary>
	public IEnumerator loadQuad_n15_n12(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			// As in every loader here, the flag is written only when cd is Center.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas for the chosen direction are copied into locals before the single load.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is cleared before the one load, as in the multi-asset loaders.
		quadList.Clear();
		// The single awaited load at path /6, passing true, true. The name argument differs from
		// the (-15,-11) loader's only in its last digit.
		yield return StartCoroutine(loadAsset("quad_-15_-12/6", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-6_1_0", true, true));
		// The flag is restored only after the single load completes.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-15,-12) once loading is done, whichever direction cd named.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -12);
		yield return true;
	}

	/// <summary>
	/// Coroutine for quad (-15,-2). It awaits 33 loads, for paths /8 through /40 (40 - 8 + 1 = 33).
	/// The methods in this file are ordered by the text of their names, which is why this quad
	/// comes after (-15,-12).
	/// </summary>
	public IEnumerator loadQuad_n15_n2(CardinalDirection cd)
	{
		// Lowered before any awaited work, so the Center quad counts as incomplete through all 33
		// loads.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once for the chosen direction and shared by all 33 loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The direction's list is emptied before the first of the 33 loads.
		quadList.Clear();
		// The first entry passes true, true. The remaining 32 entries pass false, false.
		yield return StartCoroutine(loadAsset("quad_-15_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-8_-1_1_0", true, true));
		// Most of the names that follow come in runs of go0, go1, go2, go3 and go3_COLL under a
		// shared stem. Each entry is still its own awaited load at the next path number.
		yield return StartCoroutine(loadAsset("quad_-15_-2/9", moveDeltaX, moveDeltaZ, quadList, "A44End_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/10", moveDeltaX, moveDeltaZ, quadList, "A44End_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/11", moveDeltaX, moveDeltaZ, quadList, "A44End_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/12", moveDeltaX, moveDeltaZ, quadList, "A44End_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/13", moveDeltaX, moveDeltaZ, quadList, "A44End_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/14", moveDeltaX, moveDeltaZ, quadList, "A45_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/15", moveDeltaX, moveDeltaZ, quadList, "A45_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/16", moveDeltaX, moveDeltaZ, quadList, "A45_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/17", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/18", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/19", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/20", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/21", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/22", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/23", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/24", moveDeltaX, moveDeltaZ, quadList, "A45_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/25", moveDeltaX, moveDeltaZ, quadList, "A45_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/26", moveDeltaX, moveDeltaZ, quadList, "A45_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/27", moveDeltaX, moveDeltaZ, quadList, "A45_V_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/28", moveDeltaX, moveDeltaZ, quadList, "A45_V_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/29", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/30", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/31", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/32", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/33", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_I_go3_COLL", false, false));
		// This stem has only go0 and go3 entries, not the full run used by the stems above it.
		yield return StartCoroutine(loadAsset("quad_-15_-2/34", moveDeltaX, moveDeltaZ, quadList, "A45_BridgeGeo_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/35", moveDeltaX, moveDeltaZ, quadList, "A45_BridgeGeo_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/36", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The loads at /36 and /37 carry names outside the stem_goN pattern, and they load the
		// same way as the rest.
		yield return StartCoroutine(loadAsset("quad_-15_-2/37", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));
		// Only three go_Quad_-15_-2 entries exist, at /38 to /40, covering 1_3, 1_4 and 4_4. In
		// contrast, the (-15,-1) loader has sixteen, one for each A_B from 1_1 to 4_4.
		yield return StartCoroutine(loadAsset("quad_-15_-2/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-2_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-2_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-2/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-2_4_4", false, false));
		// Raised only after the load at /40 has finished.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-15,-2) to the handler for every direction, after all 33 loads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -2);
		// A final yield after the callback. A caller yielding on this coroutine continues only
		// once this step is reached.
		yield return true;
	}
}
