/*
 * Loads the assets of five quads, one coroutine per quad, each placed according to the compass
 * slot it is asked to fill. Each coroutine asks Base.script_StreamingHandler for an X and Z shift
 * for that slot, fetches and empties the handler's list for that slot, then runs loadAsset once
 * per asset path, waiting for each call to finish before starting the next. Only a Center load
 * clears loadingComplete_Center at the start and sets it again at the end. Every load then reports
 * its quad coordinates through execute_OnQuadCompletelyLoaded. Callers must start these with
 * StartCoroutine, because calling an iterator method alone only builds the enumerator and runs
 * none of its body.
 */
using GameHelper;
using System.Collections;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Coroutine for quad (-7, 13). It makes 63 loads, with paths quad_-7_13/8 through /70, and
	/// every load gets the same shift. The CardinalDirection argument changes only three things:
	/// the shift, the target list, and whether the Center flag is touched. The asset list itself is
	/// fixed.
	/// </summary>
	public IEnumerator loadQuad_n7_13(CardinalDirection cd)
	{

		// The flag is cleared before the first yield, so once this coroutine first pauses the flag
		// already reads false, and it stays false until the end of this coroutine sets it back.
		// Loads for any other direction leave the flag as it is.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// Both deltas must be definitely assigned before they are passed by ref. If
		// getMoveDeltaAtQuadLoading leaves one unchanged, 0 is the value every loadAsset call
		// below receives for it.
		int moveDeltaX = 0, moveDeltaZ = 0;
		// The shift is read once, before any load, and the same two values go to all 63 calls. A
		// shift change inside the handler while the loads are pending does not reach this quad.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		// This list, chosen by direction, is handed to every loadAsset call below and is the only
		// list this coroutine writes into.
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptying the list before the first load drops whatever it held from earlier, so at the
		// end it reflects only what these 63 calls added.
		quadList.Clear();

		// yield return on StartCoroutine suspends this coroutine until loadAsset finishes, so the
		// assets load strictly in the listed order. Only this first call passes true for both
		// flags and a name that does not contain -7_13. Every later call passes false, false.
		yield return StartCoroutine(loadAsset("quad_-7_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_-4_6_1_1", true, true));
		// The path number rises by one on each line, and each number is paired with one name on
		// the same line. Moving a line changes the load order but not which name goes with which
		// path.
		yield return StartCoroutine(loadAsset("quad_-7_13/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/10", moveDeltaX, moveDeltaZ, quadList, "Fences_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/11", moveDeltaX, moveDeltaZ, quadList, "FencesII_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/12", moveDeltaX, moveDeltaZ, quadList, "FencesSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/13", moveDeltaX, moveDeltaZ, quadList, "QuaywallNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/14", moveDeltaX, moveDeltaZ, quadList, "QuaywallNorth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/15", moveDeltaX, moveDeltaZ, quadList, "QuaywallSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/16", moveDeltaX, moveDeltaZ, quadList, "QuaywallSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/17", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/18", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/19", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/20", moveDeltaX, moveDeltaZ, quadList, "R11_Countryroad_to_Bremen_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/21", moveDeltaX, moveDeltaZ, quadList, "R11_Countryroad_to_Bremen_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/22", moveDeltaX, moveDeltaZ, quadList, "R11_Countryroad_to_Bremen_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/23", moveDeltaX, moveDeltaZ, quadList, "R11_Countryroad_to_Bremen_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/24", moveDeltaX, moveDeltaZ, quadList, "R11_Countryroad_to_Bremen_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/25", moveDeltaX, moveDeltaZ, quadList, "R11_SW16-R22SW16wide_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/26", moveDeltaX, moveDeltaZ, quadList, "R11_SW16-R22SW16wide_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/27", moveDeltaX, moveDeltaZ, quadList, "R11_SW16-R22SW16wide_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/28", moveDeltaX, moveDeltaZ, quadList, "R11SW16_to_R22SW16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/29", moveDeltaX, moveDeltaZ, quadList, "R11SW16_to_R22SW16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/30", moveDeltaX, moveDeltaZ, quadList, "R11SW16_to_R22SW16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/31", moveDeltaX, moveDeltaZ, quadList, "R11TCrossMedWide16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/32", moveDeltaX, moveDeltaZ, quadList, "R11TCrossMedWide16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/33", moveDeltaX, moveDeltaZ, quadList, "R11TCrossMedWide16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/34", moveDeltaX, moveDeltaZ, quadList, "R11toR11wideSW16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/35", moveDeltaX, moveDeltaZ, quadList, "R11toR11wideSW16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/36", moveDeltaX, moveDeltaZ, quadList, "R11toR11wideSW16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/37", moveDeltaX, moveDeltaZ, quadList, "R22_SW4_to_-4_7_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/38", moveDeltaX, moveDeltaZ, quadList, "R22_SW4_to_-4_7_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/39", moveDeltaX, moveDeltaZ, quadList, "R22_SW4_to_-4_7_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/40", moveDeltaX, moveDeltaZ, quadList, "R22SW4to16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/41", moveDeltaX, moveDeltaZ, quadList, "R22SW4to16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/42", moveDeltaX, moveDeltaZ, quadList, "R22SW4to16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/43", moveDeltaX, moveDeltaZ, quadList, "R22TCross16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/44", moveDeltaX, moveDeltaZ, quadList, "R22TCross16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/45", moveDeltaX, moveDeltaZ, quadList, "R22TCross16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/46", moveDeltaX, moveDeltaZ, quadList, "R22TCross_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/47", moveDeltaX, moveDeltaZ, quadList, "R22TCross_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/48", moveDeltaX, moveDeltaZ, quadList, "R22TCross_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/49", moveDeltaX, moveDeltaZ, quadList, "R22TCross_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/50", moveDeltaX, moveDeltaZ, quadList, "Stephani-Struct_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/51", moveDeltaX, moveDeltaZ, quadList, "StephanieBrSidewalk_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/52", moveDeltaX, moveDeltaZ, quadList, "StephanieBrSidewalk_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/53", moveDeltaX, moveDeltaZ, quadList, "Stephaniebruecke_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/54", moveDeltaX, moveDeltaZ, quadList, "Stephaniebruecke_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/55", moveDeltaX, moveDeltaZ, quadList, "Stephaniebruecke_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/56", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/57", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The go_Quad names carry two indices from 1 to 4, but only 13 of the 16 pairs are listed:
		// 2_2, 3_1 and 4_1 do not appear. Each listed pair is written out by hand rather than
		// generated in a loop.
		yield return StartCoroutine(loadAsset("quad_-7_13/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/65", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/66", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/67", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/68", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_13/69", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_4_3", false, false));
		// This is the last load. The lines after it run only once this call has finished, however
		// long loadAsset takes.
		yield return StartCoroutine(loadAsset("quad_-7_13/70", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_13_4_4", false, false));

		// The flag is set again only after all 63 loads have returned, and only for Center. If the
		// coroutine is stopped before this point, the flag stays false and the notification below
		// never runs.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports the quad's own coordinates; n7 in the method name pairs with -7 here. This call
		// runs for every direction, not just Center, and comes after the flag update.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 13);

		// Yields one last value before the enumerator ends. Unity treats a plain object such as
		// true like null, resuming the coroutine on the next frame, where it then finishes.
		yield return true;
	}

	/// <summary>
	/// Same flow as loadQuad_n7_13, for quad (-7, 14), with 87 loads (paths /9 through /95). Here
	/// FMOD, DontSplit and the go_Quad block come right after the first asset, whereas in
	/// loadQuad_n7_13 they come last.
	/// </summary>
	public IEnumerator loadQuad_n7_14(CardinalDirection cd)
	{

		// As in loadQuad_n7_13, the reset happens before any yield, so the flag already reads
		// false at the first pause.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}


		int moveDeltaX = 0, moveDeltaZ = 0;
		// The shift is captured once and reused unchanged for all 87 loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Starts the list empty before 87 loadAsset calls are given it.
		quadList.Clear();

		// The only call with true, true. As in the other coroutines here, its name does not
		// contain this quad's own -7_14 coordinates.
		yield return StartCoroutine(loadAsset("quad_-7_14/9", moveDeltaX, moveDeltaZ, quadList, "quad_-4_7_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-7_14/10", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/11", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Ten of the sixteen index pairs appear here: 1_4, 2_4, 3_3, 3_4, 4_3 and 4_4 are absent.
		// The set differs from quad (-7, 13), so the lists cannot be shared between methods.
		yield return StartCoroutine(loadAsset("quad_-7_14/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_14_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/22", moveDeltaX, moveDeltaZ, quadList, "Bridges_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/23", moveDeltaX, moveDeltaZ, quadList, "Bridges_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/24", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/25", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/26", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/27", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/28", moveDeltaX, moveDeltaZ, quadList, "CenterpartExit2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/29", moveDeltaX, moveDeltaZ, quadList, "CenterpartExit2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/30", moveDeltaX, moveDeltaZ, quadList, "CenterpartExit2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/31", moveDeltaX, moveDeltaZ, quadList, "CenterpartExit2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/32", moveDeltaX, moveDeltaZ, quadList, "CityFarLeft_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/33", moveDeltaX, moveDeltaZ, quadList, "CityFarLeft_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/34", moveDeltaX, moveDeltaZ, quadList, "CityFarLeft_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/35", moveDeltaX, moveDeltaZ, quadList, "Exit1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/36", moveDeltaX, moveDeltaZ, quadList, "Exit1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/37", moveDeltaX, moveDeltaZ, quadList, "Exit1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/38", moveDeltaX, moveDeltaZ, quadList, "Exit1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/39", moveDeltaX, moveDeltaZ, quadList, "Exit2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/40", moveDeltaX, moveDeltaZ, quadList, "Exit2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/41", moveDeltaX, moveDeltaZ, quadList, "Exit2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/42", moveDeltaX, moveDeltaZ, quadList, "Exit2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/43", moveDeltaX, moveDeltaZ, quadList, "Fences_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/44", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/45", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/46", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/47", moveDeltaX, moveDeltaZ, quadList, "QuaywallNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/48", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toR22-SW4centerSW_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/49", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toR22-SW4centerSW_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/50", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toR22-SW4centerSW_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/51", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/52", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/53", moveDeltaX, moveDeltaZ, quadList, "R11Company6_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/54", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/55", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/56", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/57", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/58", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/59", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/60", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/61", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/62", moveDeltaX, moveDeltaZ, quadList, "R11TCrossMediumWide_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/63", moveDeltaX, moveDeltaZ, quadList, "R11TCrossMediumWide_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/64", moveDeltaX, moveDeltaZ, quadList, "R11TCrossMediumWide_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/65", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/66", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/67", moveDeltaX, moveDeltaZ, quadList, "R11Wide-Petrol-Med_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/68", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossingNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/69", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossingNorth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/70", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossingNorth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/71", moveDeltaX, moveDeltaZ, quadList, "ResAreaEast_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/72", moveDeltaX, moveDeltaZ, quadList, "ResAreaEast_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/73", moveDeltaX, moveDeltaZ, quadList, "ResAreaEast_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/74", moveDeltaX, moveDeltaZ, quadList, "Section1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/75", moveDeltaX, moveDeltaZ, quadList, "Section1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/76", moveDeltaX, moveDeltaZ, quadList, "Section1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/77", moveDeltaX, moveDeltaZ, quadList, "Section1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/78", moveDeltaX, moveDeltaZ, quadList, "Section2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/79", moveDeltaX, moveDeltaZ, quadList, "Section2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/80", moveDeltaX, moveDeltaZ, quadList, "Section2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/81", moveDeltaX, moveDeltaZ, quadList, "Section2_go3", false, false));
		// The eight _COLL names come in one block after all their base names. In loadQuad_n7_13,
		// by contrast, its single _COLL entry sits directly after its base name. Because loads run
		// in sequence, each base asset here finishes loading before any of its _COLL counterparts
		// starts.
		yield return StartCoroutine(loadAsset("quad_-7_14/82", moveDeltaX, moveDeltaZ, quadList, "Centerpart_Exit1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/83", moveDeltaX, moveDeltaZ, quadList, "CenterpartExit2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/84", moveDeltaX, moveDeltaZ, quadList, "Exit1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/85", moveDeltaX, moveDeltaZ, quadList, "Exit2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/86", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/87", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/88", moveDeltaX, moveDeltaZ, quadList, "Section1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/89", moveDeltaX, moveDeltaZ, quadList, "Section2_go3_COLL", false, false));
		// Six SpeedTriggerParent names, numbered (1) to (6). Each string is passed exactly as
		// written, including the space and parentheses.
		yield return StartCoroutine(loadAsset("quad_-7_14/90", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/91", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/92", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (3)", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/93", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (4)", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_14/94", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (5)", false, false));
		// Final load. Nothing below runs until it returns.
		yield return StartCoroutine(loadAsset("quad_-7_14/95", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (6)", false, false));

		// Set true only after all 87 loads, and only when this coroutine was started for Center.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-7, 14) to the handler, for every direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 14);

		// The extra yielded value gives the scheduler one more resumption before the enumerator
		// ends.
		yield return true;

	}

	/// <summary>
	/// Quad (-7, 15) loads a single asset, quad_-7_15/7. The Center flag is therefore false only
	/// while that one load is pending. Otherwise the flow matches the longer coroutines above.
	/// </summary>
	public IEnumerator loadQuad_n7_15(CardinalDirection cd)
	{

		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}


		int moveDeltaX = 0, moveDeltaZ = 0;
		// Even with one load, the shift is fetched the same way, so this quad is placed by the
		// same rule as its neighbours.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Cleared here as well, so after this coroutine the list holds nothing from any earlier
		// quad.
		quadList.Clear();

		// The lone load takes the true, true form that every quad here gives to its first asset.
		// With no other entries, there is no DontSplit or go_Quad load for this quad.
		yield return StartCoroutine(loadAsset("quad_-7_15/7", moveDeltaX, moveDeltaZ, quadList, "quad_-4_7_1_1", true, true));

		// Restored once the single load returns.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The notification still fires, so code that waits on it treats this one-asset quad like
		// any other.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 15);


		// Same trailing yield as in the other coroutines.
		yield return true;
	}

	/// <summary>
	/// Quad (-7, 2) makes two loads: the true, true asset at path /7, then DontSplit at /8.
	/// </summary>
	public IEnumerator loadQuad_n7_2(CardinalDirection cd)
	{

		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}


		int moveDeltaX = 0, moveDeltaZ = 0;
		// The shift is computed for the given direction exactly as in the larger quads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before only two loads. It still has to be cleared, or entries from a
		// previous quad would remain beside these two.
		quadList.Clear();

		// This load must finish before DontSplit at /8 starts, because each StartCoroutine is
		// awaited.
		yield return StartCoroutine(loadAsset("quad_-7_2/7", moveDeltaX, moveDeltaZ, quadList, "quad_-4_1_1_0", true, true));
		// As in loadQuad_n7_3, DontSplit comes immediately after the first asset.
		yield return StartCoroutine(loadAsset("quad_-7_2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		// Only a Center load turns the flag back on here.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-7, 2). The call runs once both loads have returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 2);

		// Final yield before the enumerator completes.
		yield return true;

	}

	/// <summary>
	/// Quad (-7, 3) makes ten loads (paths /7 through /16): the true, true asset, DontSplit, then
	/// eight go_Quad entries.
	/// </summary>
	public IEnumerator loadQuad_n7_3(CardinalDirection cd)
	{

		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}


		int moveDeltaX = 0, moveDeltaZ = 0;
		// The same two shift values are used for all ten loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);


		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list starts empty so that exactly these ten calls determine its new contents.
		quadList.Clear();

		// First and only true, true load for this quad. Its name carries different numbers from
		// the path's -7_3.
		yield return StartCoroutine(loadAsset("quad_-7_3/7", moveDeltaX, moveDeltaZ, quadList, "quad_-4_1_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-7_3/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Eight of the sixteen index pairs are loaded: 1_4, 2_4, 3_1, 3_2, 3_3, 4_1, 4_2 and 4_3.
		// Pairs such as 1_1 or 2_1 get no load call for this quad.
		yield return StartCoroutine(loadAsset("quad_-7_3/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_3/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_3/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_4_2", false, false));
		// Last of the ten loads. Everything below waits for it.
		yield return StartCoroutine(loadAsset("quad_-7_3/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_3_4_3", false, false));

		// The flag returns to true only for Center, and only after all ten loads.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-7, 3) regardless of direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 3);

		// The trailing yield ends this coroutine after one more resumption.
		yield return true;
	}


}
