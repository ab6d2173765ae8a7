/*
 * Streams in the assets of quads -1_14 through -1_17, with one coroutine per quad on this
 * MonoBehaviour. Each coroutine takes a cardinal direction and gets that direction's move deltas
 * and object list from the shared streaming handler. It clears the list, then runs loadAsset once
 * per asset in a fixed order, waiting for each load to finish and passing every call the same
 * deltas and list. For a Center load, the handler's loadingComplete_Center flag is false for the
 * whole load and becomes true only after the last asset. Then, for any direction, the handler's
 * completion callback receives the quad's coordinates. These are iterator methods, so nothing in
 * them runs until a caller starts or iterates them, for example with StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour {
	//load quad -1_14 ----------------------------------------------------------
	public IEnumerator loadQuad_n1_14 (GameHelper.CardinalDirection cd)
	{
		// Only a Center load touches loadingComplete_Center, and a load for any other direction
		// leaves it unchanged, so the flag reflects only the Center quad's progress.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both deltas start at 0 because C# requires ref arguments to be assigned before the call;
		// if getMoveDeltaAtQuadLoading leaves them unchanged, every asset below is loaded with a
		// delta of 0.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The handler fills both deltas from cd; they are read once here, and the same pair is
		// passed to every loadAsset call, so all assets of this quad get the same shift.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		// quadList is the list object the handler returns for cd, and every loadAsset call below
		// receives this same instance.
		List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		// Clearing comes before any load, so entries left in this direction's list from an earlier
		// quad load are dropped and only this quad's assets are added to it.
		quadList.Clear ();

		// This first asset is the only one loaded with both trailing flags true, and every later
		// call passes false, false. Yielding StartCoroutine makes this coroutine wait until the
		// nested loadAsset finishes, so assets load strictly one after another in the written
		// order.
		yield return StartCoroutine(loadAsset("quad_-1_14/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_7_1_0", true, true));

		// Each following call loads the next numbered path under "quad_-1_14/" with the same
		// deltas and list, and changes only the path and the name string.
		yield return StartCoroutine(loadAsset("quad_-1_14/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_14_4_1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_14/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_14_4_2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_14/11", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_7_to_-1_6_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_14/12", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_7_to_-1_6_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_14/13", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_7_to_-1_6_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_14/14", moveDeltaX, moveDeltaZ, quadList, "A7_from_0_7_to_-1_6_go3", false, false));

		// This is the last of eight loads (paths /8 through /15 in ascending order); the code
		// below runs only after it has completed.
		yield return StartCoroutine(loadAsset("quad_-1_14/15", moveDeltaX, moveDeltaZ, quadList, "Exported_-1_7_COLL", false, false));

		// The flag is set only after every load has finished and before the callback, so for a
		// Center load the callback already sees loadingComplete_Center as true.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// This call runs for every direction, not only Center, and passes the coordinates (-1, 14)
		// that match the "quad_-1_14/" path prefix used above.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-1, 14);

		// After the callback, the coroutine yields one final value and ends when it is next
		// resumed.
		yield return (true);
	}
	//load quad -1_15 ----------------------------------------------------------
	public IEnumerator loadQuad_n1_15 (GameHelper.CardinalDirection cd)
	{
		// Same sequence as quad -1_14, but with a single asset, so the Center flag stays false
		// only for the length of that one load.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas come from the handler for cd, exactly as in the other quads, even though only
		// one asset uses them here.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		// Cleared even though only one asset follows, so the list holds exactly one entry from
		// this quad.
		quadList.Clear ();

		// The only asset of this quad, loaded with both flags true like the first asset of each
		// quad here. Once it finishes, the flag update and the callback follow at once.
		yield return StartCoroutine(loadAsset("quad_-1_15/5", moveDeltaX, moveDeltaZ, quadList, "quad_-1_7_1_1", true, true));

		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// Coordinates (-1, 15) match the "quad_-1_15/" prefix.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-1, 15);

		yield return (true);
	}
	//load quad -1_16 ----------------------------------------------------------
	public IEnumerator loadQuad_n1_16 (GameHelper.CardinalDirection cd)
	{
		// Same sequence as the other quads, with the largest asset list so far. The Center flag
		// stays false across all 37 sequential loads.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();

		// The first asset (path /8) is again the only one with both flags true.
		yield return StartCoroutine(loadAsset("quad_-1_16/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_8_1_0", true, true));

		// From here, paths /9 through /44 follow in ascending order, each with false, false, and
		// all are added to the same quadList.
		yield return StartCoroutine(loadAsset("quad_-1_16/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/10", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_16_1_4", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_16_2_3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_16_2_4", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_16_3_4", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_16_4_4", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/16", moveDeltaX, moveDeltaZ, quadList, "A1WechselA22-A33_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/17", moveDeltaX, moveDeltaZ, quadList, "A1WechselA22-A33_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/18", moveDeltaX, moveDeltaZ, quadList, "A1WechselA22-A33_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/19", moveDeltaX, moveDeltaZ, quadList, "A1WechselA22-A33_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/20", moveDeltaX, moveDeltaZ, quadList, "A1-A7Centerpart_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/21", moveDeltaX, moveDeltaZ, quadList, "A1-A7Centerpart_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/22", moveDeltaX, moveDeltaZ, quadList, "A1-A7Centerpart_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/23", moveDeltaX, moveDeltaZ, quadList, "A1-A7Centerpart_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/24", moveDeltaX, moveDeltaZ, quadList, "A1-A7R11TCrossExit_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/25", moveDeltaX, moveDeltaZ, quadList, "A1-A7R11TCrossExit_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/26", moveDeltaX, moveDeltaZ, quadList, "A1-A7R11TCrossExit_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/27", moveDeltaX, moveDeltaZ, quadList, "A1-A7R11TCrossExit_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/28", moveDeltaX, moveDeltaZ, quadList, "A1-A7Section1_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/29", moveDeltaX, moveDeltaZ, quadList, "A1-A7Section1_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/30", moveDeltaX, moveDeltaZ, quadList, "A1-A7Section1_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/31", moveDeltaX, moveDeltaZ, quadList, "A1-A7Section1_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/32", moveDeltaX, moveDeltaZ, quadList, "A1-Bridge_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/33", moveDeltaX, moveDeltaZ, quadList, "A1-Bridge_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/34", moveDeltaX, moveDeltaZ, quadList, "A1_Sec4_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/35", moveDeltaX, moveDeltaZ, quadList, "A1_Sec4_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/36", moveDeltaX, moveDeltaZ, quadList, "A1_Sec4_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/37", moveDeltaX, moveDeltaZ, quadList, "A1_Sec4_go3", false, false));

		// The loads from here through /42 come after all the other-named assets, so they start
		// only once every earlier load in this quad has completed.
		yield return StartCoroutine(loadAsset("quad_-1_16/38", moveDeltaX, moveDeltaZ, quadList, "A1-A7Centerpart_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/39", moveDeltaX, moveDeltaZ, quadList, "A1-A7R11TCrossExit_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/40", moveDeltaX, moveDeltaZ, quadList, "A1-A7Section1_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/41", moveDeltaX, moveDeltaZ, quadList, "A1WechselA22-A33_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/42", moveDeltaX, moveDeltaZ, quadList, "A1_Sec4_go3_COLL", false, false));

		// The last two loads (/43 and /44) use the same name apart from the suffix in parentheses.
		// Each call still loads its own path.
		yield return StartCoroutine(loadAsset("quad_-1_16/43", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_16/44", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));

		// This line is reached only after all 37 loads (/8 through /44) have finished, one after
		// another.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// Coordinates (-1, 16) match the "quad_-1_16/" prefix.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-1, 16);

		// Final yielded value; the coroutine ends on its next resume.
		yield return (true);
	}
	//load quad -1_17 ----------------------------------------------------------
	public IEnumerator loadQuad_n1_17 (GameHelper.CardinalDirection cd)
	{
		// Same sequence as the other quads, with 55 assets, so a Center load keeps
		// loadingComplete_Center false longest here.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// One delta pair is computed for the whole quad, and all 55 loads below use it unchanged.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

		List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		// Clearing before the first load means the list ends up holding only this quad's assets,
		// in the order loaded below.
		quadList.Clear ();

		// Loaded first even though its path number, /65, is higher than most. Call order, not path
		// number, decides load order: the asset with both flags true comes first.
		yield return StartCoroutine(loadAsset("quad_-1_17/65", moveDeltaX, moveDeltaZ, quadList, "quad_-1_8_1_1", true, true));

		// From here, paths run /14 through /64 in ascending order, with false, false.
		yield return StartCoroutine(loadAsset("quad_-1_17/14", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/15", moveDeltaX, moveDeltaZ, quadList, "Decals", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/16", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_1_1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_2_4", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_3_2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_3_4", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_4_1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_4_2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_4_3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_17_4_4", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/25", moveDeltaX, moveDeltaZ, quadList, "A7-Bridge_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/26", moveDeltaX, moveDeltaZ, quadList, "A7-Bridge_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/27", moveDeltaX, moveDeltaZ, quadList, "A7-zu_Elbtunnel_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/28", moveDeltaX, moveDeltaZ, quadList, "A7-zu_Elbtunnel_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/29", moveDeltaX, moveDeltaZ, quadList, "A7-zu_Elbtunnel_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/30", moveDeltaX, moveDeltaZ, quadList, "A7-zu_Elbtunnel_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/31", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/32", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/33", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/34", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/35", moveDeltaX, moveDeltaZ, quadList, "CountryA1-A7_1_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/36", moveDeltaX, moveDeltaZ, quadList, "CountryA1-A7_1_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/37", moveDeltaX, moveDeltaZ, quadList, "CountryA1-A7_1_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/38", moveDeltaX, moveDeltaZ, quadList, "CountryA1-A7_2_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/39", moveDeltaX, moveDeltaZ, quadList, "CountryA1-A7_2_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/40", moveDeltaX, moveDeltaZ, quadList, "CountryA1-A7_2_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/41", moveDeltaX, moveDeltaZ, quadList, "ExitCountryprofiles_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/42", moveDeltaX, moveDeltaZ, quadList, "ExitCountryprofiles_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/43", moveDeltaX, moveDeltaZ, quadList, "ExitCountryprofiles_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/44", moveDeltaX, moveDeltaZ, quadList, "ExitCountryprofiles_go3", false, false));

		// This is the only asset in the list with this name. It is loaded in sequence like the
		// rest, with false, false.
		yield return StartCoroutine(loadAsset("quad_-1_17/45", moveDeltaX, moveDeltaZ, quadList, "Fences_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/46", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/47", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/48", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/49", moveDeltaX, moveDeltaZ, quadList, "R11CrossMediumWide_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/50", moveDeltaX, moveDeltaZ, quadList, "R11CrossMediumWide_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/51", moveDeltaX, moveDeltaZ, quadList, "R11CrossMediumWide_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/52", moveDeltaX, moveDeltaZ, quadList, "SE_Quaywall_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/53", moveDeltaX, moveDeltaZ, quadList, "SE_Quaywall_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/54", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/55", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/56", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/57", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/58", moveDeltaX, moveDeltaZ, quadList, "T-CrosstoA1_go0", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/59", moveDeltaX, moveDeltaZ, quadList, "T-CrosstoA1_go1", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/60", moveDeltaX, moveDeltaZ, quadList, "T-CrosstoA1_go2", false, false));

		// The loads from /61 through /64 come after all the other-named assets, so they start only
		// once every earlier load in this quad has finished.
		yield return StartCoroutine(loadAsset("quad_-1_17/61", moveDeltaX, moveDeltaZ, quadList, "A7-zu_Elbtunnel_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/62", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/63", moveDeltaX, moveDeltaZ, quadList, "ExitCountryprofiles_go3_COLL", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/64", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));

		// The numbering jumps from /64 to /66 because /65 was already loaded first. Paths /66
		// through /68 finish the list.
		yield return StartCoroutine(loadAsset("quad_-1_17/66", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));

		yield return StartCoroutine(loadAsset("quad_-1_17/67", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));

		// This is the 55th and last load. Its completion releases the flag update and the callback
		// below.
		yield return StartCoroutine(loadAsset("quad_-1_17/68", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (3)", false, false));

		// Set only after all 55 loads, and only for a Center load; other directions never touch
		// the flag.
		if (cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

		// Coordinates (-1, 17) match the "quad_-1_17/" prefix, and the call runs whatever the
		// direction.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-1, 17);

		// Final yielded value after the callback; the coroutine ends when it is next resumed.
		yield return(true);
	}
}
