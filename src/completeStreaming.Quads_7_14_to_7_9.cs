/*
 * Loads the contents of the cells numbered (7, n), one coroutine per cell. Each coroutine gets two
 * integer offsets and a GameObject list for the given CardinalDirection from the shared
 * GameHelper.Base.script_StreamingHandler, and empties that list. It then runs loadAsset for each
 * of the cell's assets in turn, passing each call the same offsets and list. For the Center
 * direction, the handler's loadingComplete_Center flag is held false from the start until the last
 * asset has loaded. In every case execute_OnQuadCompletelyLoaded(7, n) is called at the end,
 * including for cells with no assets at all.
 */
using System.Collections;

public partial class completeStreaming : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Coroutine for cell (7, 14), which has no assets. Its only yield is the last line, so when it
	/// is launched with StartCoroutine the whole body runs inside that call: the Center flag goes
	/// false and back to true, and the callback fires, before StartCoroutine returns.
	/// </summary>
	public IEnumerator loadQuad_7_14(GameHelper.CardinalDirection cd)
	{
		// Only the Center direction writes the shared flag. Loads for other directions leave it at
		// whatever value it already has, so code watching it sees false for exactly the span of a
		// Center load.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		// Both offsets start at zero and are filled in only through the ref arguments below. If
		// the handler leaves them unchanged, every loadAsset call in the method receives 0, 0.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets depend on cd and are read once, before any asset loads, because every
		// loadAsset call in a method is handed these same two values.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is not created here but comes from the handler, chosen by cd, so clearing it or
		// passing it on acts on the handler's own list for that direction.
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Clear removes only the references held in the list and does not destroy the GameObjects
		// they pointed to. Doing it before any load keeps entries from an earlier load for this
		// direction from mixing with this cell's.
		quadList.Clear();
		// Set straight after the clear, because this cell has nothing to load.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// Called for every direction, with the cell's numbers written in by hand. A copied method
		// must change both these arguments along with its name, or listeners are told the wrong
		// cell finished.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 14);
		// The trailing yield hands control back once more. Unity ends the coroutine on its next
		// step, and a caller waiting on it with yield return resumes only then.
		yield return true;
	}
	/// <summary>
	/// Empty cell with the same steps as loadQuad_7_14, reporting (7, 15).
	/// </summary>
	public IEnumerator loadQuad_7_15(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 15);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 16), with two assets loaded strictly in the listed order.
	/// </summary>
	public IEnumerator loadQuad_7_16(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// yield return StartCoroutine suspends this coroutine until loadAsset has finished, so the
		// second asset starts only after the first is done. The first call in every loading method
		// here passes true, true and a name of the form quad_3_a_1_b, where a = n / 2 and b = n %
		// 2 in integer arithmetic for cell (7, n). Here 16 / 2 = 8 and 16 % 2 = 0 give
		// quad_3_8_1_0. Every later call passes false, false.
		yield return StartCoroutine( loadAsset("quad_7_16/7", moveDeltaX, moveDeltaZ, quadList, "quad_3_8_1_0", true, true) );
		// Within a method, the number after the slash in the path goes up by one per call: here 7,
		// then 8. The name DontSplit appears once in every method that loads more than one asset,
		// always after the first call.
		yield return StartCoroutine( loadAsset("quad_7_16/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false) );
		// Reached only when both nested loads have returned. If this coroutine is stopped partway
		// through a Center load, the flag stays false and the callback below never fires.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 16);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 17), with 29 assets. Each one starts only after the previous one has
	/// finished, so the time until completion is the sum of all 29 loads.
	/// </summary>
	public IEnumerator loadQuad_7_17(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 17 / 2 = 8 and 17 % 2 = 1 give quad_3_8_1_1. Cells 7_16 and 7_17 share a = 8 and differ
		// only in b, as does each pair (2k, 2k + 1) in this file.
		yield return StartCoroutine( loadAsset("quad_7_17/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_8_1_1", true, true) );
		// From here on, only the path and name change from call to call; the paths run 9 through
		// 36 in the listed order.
		yield return StartCoroutine( loadAsset("quad_7_17/9", moveDeltaX, moveDeltaZ, quadList, "A24_from_4_8_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/10", moveDeltaX, moveDeltaZ, quadList, "A24_from_4_8_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/11", moveDeltaX, moveDeltaZ, quadList, "A24_from_4_8_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/12", moveDeltaX, moveDeltaZ, quadList, "A24_from_4_8_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/13", moveDeltaX, moveDeltaZ, quadList, "A24_I_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/14", moveDeltaX, moveDeltaZ, quadList, "A24_I_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/15", moveDeltaX, moveDeltaZ, quadList, "A24_I_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/16", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/20", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/21", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/22", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/23", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/24", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false) );
		// Names that repeat an earlier go3 name with a _COLL suffix come after all the go0 to go3
		// groups. Moving these lines changes the order of the loadAsset calls and therefore the
		// order the assets load in.
		yield return StartCoroutine( loadAsset("quad_7_17/25", moveDeltaX, moveDeltaZ, quadList, "A24_from_4_8_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/26", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/27", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/28", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false) );
		// DontSplit sits after the suffixed entries and before the go_Quad_ entries, in the same
		// place as in loadQuad_7_21.
		yield return StartCoroutine( loadAsset("quad_7_17/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false) );
		// Each go_Quad_7_17_i_j name carries this cell's own numbers followed by two more, and no
		// pair repeats within this method.
		yield return StartCoroutine( loadAsset("quad_7_17/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_17_1_2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_17_1_4", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_17_2_4", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_17_3_3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_17_3_4", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_17_4_3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_17/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_17_4_4", false, false) );
		// Set only after all 29 nested loads have returned. If loadAsset spans frames, a Center
		// load keeps the flag false across all of them.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// Runs after the flag is set, so any code this call runs straight away during a Center
		// load already reads loadingComplete_Center as true.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 17);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 18): the first asset, then DontSplit, then two go_Quad_7_18 entries,
	/// with paths 8 to 11.
	/// </summary>
	public IEnumerator loadQuad_7_18(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 18 / 2 = 9 and 18 % 2 = 0 give quad_3_9_1_0.
		yield return StartCoroutine( loadAsset("quad_7_18/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_9_1_0", true, true) );
		yield return StartCoroutine( loadAsset("quad_7_18/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_18/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_18_2_3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_18/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_18_3_3", false, false) );
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 18);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 19), with one asset.
	/// </summary>
	public IEnumerator loadQuad_7_19(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 19 / 2 = 9 and 19 % 2 = 1 give quad_3_9_1_1, and the path number is 5. With a single
		// call, this is the only point where the coroutine waits before the flag and callback
		// below.
		yield return StartCoroutine( loadAsset("quad_7_19/5", moveDeltaX, moveDeltaZ, quadList, "quad_3_9_1_1", true, true) );
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 19);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 20): the first asset, then DontSplit, then five go_Quad_7_20 entries,
	/// with paths 8 to 14.
	/// </summary>
	public IEnumerator loadQuad_7_20(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 20 / 2 = 10 and 20 % 2 = 0 give quad_3_10_1_0.
		yield return StartCoroutine( loadAsset("quad_7_20/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_10_1_0", true, true) );
		yield return StartCoroutine( loadAsset("quad_7_20/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_20/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_20_1_1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_20/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_20_1_2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_20/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_20_2_3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_20/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_20_2_4", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_20/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_20_3_2", false, false) );
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 20);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 21), the one with the most assets in this file at 31. Its order
	/// matches loadQuad_7_17: four go0 to go3 groups, four suffixed entries, DontSplit, then nine
	/// go_Quad_7_21 entries.
	/// </summary>
	public IEnumerator loadQuad_7_21(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 21 / 2 = 10 and 21 % 2 = 1 give quad_3_10_1_1. Nothing here runs in parallel, so a load
		// that never finishes at any step holds back every later asset, the Center flag and the
		// callback.
		yield return StartCoroutine( loadAsset("quad_7_21/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_10_1_1", true, true) );
		yield return StartCoroutine( loadAsset("quad_7_21/9", moveDeltaX, moveDeltaZ, quadList, "A20_to_4_10_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/10", moveDeltaX, moveDeltaZ, quadList, "A20_to_4_10_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/11", moveDeltaX, moveDeltaZ, quadList, "A20_to_4_10_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/12", moveDeltaX, moveDeltaZ, quadList, "A20_to_4_10_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/13", moveDeltaX, moveDeltaZ, quadList, "A20_V_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/14", moveDeltaX, moveDeltaZ, quadList, "A20_V_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/15", moveDeltaX, moveDeltaZ, quadList, "A20_V_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/16", moveDeltaX, moveDeltaZ, quadList, "A20_V_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/20", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/21", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/22", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/23", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/24", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false) );
		// The _COLL entries again follow all sixteen go0 to go3 entries, with paths 25 to 28.
		yield return StartCoroutine( loadAsset("quad_7_21/25", moveDeltaX, moveDeltaZ, quadList, "A20_to_4_10_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/26", moveDeltaX, moveDeltaZ, quadList, "A20_V_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/27", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/28", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false) );
		// Paths continue without a break to 38 after this call, one per listed name.
		yield return StartCoroutine( loadAsset("quad_7_21/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_1_1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_1_3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_2_1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_2_4", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_3_1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_3_4", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_4_1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_4_3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_21/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_21_4_4", false, false) );
		// Set only after all 31 nested loads have returned.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 21);
		yield return true;
	}
	/// <summary>
	/// Empty cell like loadQuad_7_14. It still clears the list for cd, so a caller that reads that
	/// list afterwards finds it empty.
	/// </summary>
	public IEnumerator loadQuad_7_22(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 22);
		yield return true;
	}
	/// <summary>
	/// Empty cell reporting (7, 23). Its whole body runs during the StartCoroutine call that
	/// launches it.
	/// </summary>
	public IEnumerator loadQuad_7_23(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 23);
		yield return true;
	}
	/// <summary>
	/// Methods appear in the string order of their names, so 7_3 follows 7_23. Their position in
	/// the file has no effect on when any of them runs. This cell is empty and reports (7, 3).
	/// </summary>
	public IEnumerator loadQuad_7_3(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 3);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 4), with one asset.
	/// </summary>
	public IEnumerator loadQuad_7_4(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 4 / 2 = 2 and 4 % 2 = 0 give quad_3_2_1_0, and the path number is 7.
		yield return StartCoroutine( loadAsset("quad_7_4/7", moveDeltaX, moveDeltaZ, quadList, "quad_3_2_1_0", true, true) );
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 4);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 5), with 26 assets: the first, four go0 to go3 groups, four suffixed
	/// entries, one further named entry, DontSplit, and three go_Quad_7_5 entries.
	/// </summary>
	public IEnumerator loadQuad_7_5(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 5 / 2 = 2 and 5 % 2 = 1 give quad_3_2_1_1, pairing this cell with 7_4.
		yield return StartCoroutine( loadAsset("quad_7_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_3_2_1_1", true, true) );
		yield return StartCoroutine( loadAsset("quad_7_5/9", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_II_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/10", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_II_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/11", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_II_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/12", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_II_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/13", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_III_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/14", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_III_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/15", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_III_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/16", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_III_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/17", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_IV_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/18", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_IV_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/19", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_IV_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/20", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_IV_go3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/21", moveDeltaX, moveDeltaZ, quadList, "A2_to_4_2_go0", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/22", moveDeltaX, moveDeltaZ, quadList, "A2_to_4_2_go1", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/23", moveDeltaX, moveDeltaZ, quadList, "A2_to_4_2_go2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/24", moveDeltaX, moveDeltaZ, quadList, "A2_to_4_2_go3", false, false) );
		// Each _COLL name repeats the go3 name of one of the four groups above, in the same group
		// order.
		yield return StartCoroutine( loadAsset("quad_7_5/25", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_II_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/26", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_III_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/27", moveDeltaX, moveDeltaZ, quadList, "A2_3_2_IV_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/28", moveDeltaX, moveDeltaZ, quadList, "A2_to_4_2_go3_COLL", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/29", moveDeltaX, moveDeltaZ, quadList, "MarienbornGround", false, false) );
		// DontSplit follows the extra named entry here rather than the suffixed entries, but it
		// still comes after the first call and before the go_Quad_ entries.
		yield return StartCoroutine( loadAsset("quad_7_5/30", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_5_2_3", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_5_3_2", false, false) );
		yield return StartCoroutine( loadAsset("quad_7_5/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_7_5_4_2", false, false) );
		// Set only after all 26 nested loads have returned, the paths having run from 8 to 33.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 5);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 6): 6 / 2 = 3 and 6 % 2 = 0 give quad_3_3_1_0, followed by DontSplit.
	/// </summary>
	public IEnumerator loadQuad_7_6(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine( loadAsset("quad_7_6/7", moveDeltaX, moveDeltaZ, quadList, "quad_3_3_1_0", true, true) );
		yield return StartCoroutine( loadAsset("quad_7_6/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false) );
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 6);
		yield return true;
	}
	/// <summary>
	/// Coroutine for cell (7, 7), with one asset.
	/// </summary>
	public IEnumerator loadQuad_7_7(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 7 / 2 = 3 and 7 % 2 = 1 give quad_3_3_1_1, and the path number is 6.
		yield return StartCoroutine( loadAsset("quad_7_7/6", moveDeltaX, moveDeltaZ, quadList, "quad_3_3_1_1", true, true) );
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 7);
		yield return true;
	}
	/// <summary>
	/// Empty cell. It still asks the handler for offsets and the list like every other method here,
	/// and reports (7, 8).
	/// </summary>
	public IEnumerator loadQuad_7_8(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 8);
		yield return true;
	}
	/// <summary>
	/// Empty cell reporting (7, 9). Like every empty cell here, it runs to completion during the
	/// StartCoroutine call that launches it.
	/// </summary>
	public IEnumerator loadQuad_7_9(GameHelper.CardinalDirection cd)
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		System.Collections.Generic.List<UnityEngine.GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// With no loads before it, the Center flag is back to true within the same step that set
		// it false.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7, 9);
		yield return true;
	}
}
