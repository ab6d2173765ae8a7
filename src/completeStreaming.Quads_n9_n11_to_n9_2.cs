/*
 * Streams in world-grid quads whose first coordinate is -9, one public coroutine per quad, all
 * sharing state held by Base.script_StreamingHandler. Each coroutine follows the same sequence.
 * For the Center direction it clears loadingComplete_Center. It fetches a move delta and the
 * handler's list for the direction, then empties that list. It runs loadAsset for each entry in a
 * fixed order, waiting for each to finish. Finally it sets the Center flag back to true, reports
 * the quad's coordinates through execute_OnQuadCompletelyLoaded, and yields true once. Nothing
 * runs until the returned enumerator is stepped, normally by StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Builds quad (-9, -11) from one asset entry. Calling this as a plain method only creates the
	/// enumerator; the body starts when Unity or a caller iterates it.
	/// </summary>
	public IEnumerator loadQuad_n9_n11(CardinalDirection cd)
	{
		// Only the Center direction touches loadingComplete_Center. For any other direction both
		// flag assignments are skipped and the flag keeps whatever value it had, so it reflects
		// the center quad alone.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// These must be assigned before being passed by ref, hence the zeros. If the handler
		// leaves them untouched, every asset below is loaded with a delta of 0 on both axes.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The delta is read once and then reused unchanged for every loadAsset call in the method,
		// so all pieces of the quad receive the same X and Z offsets.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list belongs to the handler and is chosen by direction, so quads loaded for the same
		// direction reuse one list object.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing first keeps entries from the previously loaded quad out of this one. List.Clear
		// removes references only; it does not destroy the GameObjects they pointed to.
		quadList.Clear();
		// Yielding the Coroutine returned by StartCoroutine suspends this method until loadAsset
		// has run to its end. The first entry of every quad here is the one called with true,
		// true.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-11/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-6_1_1", true, true));
		// Reached only after the load has finished. If this coroutine is stopped earlier, a Center
		// load leaves the flag at false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The notification is sent for every direction, not just Center, and only after all loads
		// are done. The two numbers repeat the quad's own coordinates, here -9 and -11.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, -11);
		// A plain yielded value makes Unity resume the coroutine one frame later. A caller waiting
		// on this coroutine therefore continues one frame after the notification, and yield break
		// then ends it.
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, -12) follows the same sequence as (-9, -11), again with a single entry.
	/// </summary>
	public IEnumerator loadQuad_n9_n12(CardinalDirection cd)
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
		// The entry is quad_-9_-12/7 with the name quad_-5_-6_1_0; only the path and the name
		// differ from the neighbouring quad's call.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-12/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-6_1_0", true, true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Coordinates passed here must match the quad this method loads, (-9, -12); a mismatch
		// would report a different quad as complete.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, -12);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, -7) loads two entries, starting from number 8 rather than 7.
	/// </summary>
	public IEnumerator loadQuad_n9_n7(CardinalDirection cd)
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
		// The first entry takes true, true. The second call on the next line starts only after
		// this one completes, so their order is fixed.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-7/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-4_1_1", true, true));
		// It uses false, false and the same list and delta as the first call.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-7/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Sent only after both entries have finished loading.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, -7);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, -8) mirrors (-9, -7): two entries, 8 then 9, with the first name ending in 1_0
	/// instead of 1_1.
	/// </summary>
	public IEnumerator loadQuad_n9_n8(CardinalDirection cd)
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
		// It is the only call in this method that passes true, true.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-8/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-4_1_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-8/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-9, -8) once both loads have completed.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, -8);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, -9) loads 21 entries, numbered 8 through 28 in ascending order. Because each call
	/// is awaited, the quad needs at least as many resumptions as it has entries before it reports
	/// completion.
	/// </summary>
	public IEnumerator loadQuad_n9_n9(CardinalDirection cd)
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
		// The opening entry, the only one with true, true; everything after it passes false,
		// false.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-5_1_1", true, true));
		// The calls from here to entry 28 share the list and delta. Inserting or reordering a line
		// changes the order in which loadAsset receives them.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/9", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/10", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/11", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/12", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/13", moveDeltaX, moveDeltaZ, quadList, "A22-A33_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/14", moveDeltaX, moveDeltaZ, quadList, "A45_III_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/15", moveDeltaX, moveDeltaZ, quadList, "A45_III_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/16", moveDeltaX, moveDeltaZ, quadList, "A45_III_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/17", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/18", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/19", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/20", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/21", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/22", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/23", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3_COLL", false, false));
		// Path number and name must stay paired as written. Swapping only one of them hands
		// loadAsset a name with another entry's path.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-9_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-9_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-9_2_2", false, false));
		// Last entry of this quad; the flag and notification below run only after it finishes.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_-9/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_-9_3_1", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// For Center, the flag has stayed false throughout all 21 loads and becomes true just
		// before this call.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, -9);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 0) loads 19 entries, numbered 8 through 26, each awaited in turn.
	/// </summary>
	public IEnumerator loadQuad_n9_0(CardinalDirection cd)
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
		// The first entry takes true, true, like the opening call of every other non-empty quad
		// here.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_0_1_0", true, true));
		// Entries 9 to 23 come in runs of five names that differ only by suffix. Each run is
		// loaded in the listed order.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/9", moveDeltaX, moveDeltaZ, quadList, "A44_II_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/10", moveDeltaX, moveDeltaZ, quadList, "A44_II_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/11", moveDeltaX, moveDeltaZ, quadList, "A44_II_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/12", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/13", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/14", moveDeltaX, moveDeltaZ, quadList, "A44_III_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/15", moveDeltaX, moveDeltaZ, quadList, "A44_III_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/16", moveDeltaX, moveDeltaZ, quadList, "A44_III_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/17", moveDeltaX, moveDeltaZ, quadList, "A44_III_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/18", moveDeltaX, moveDeltaZ, quadList, "A44_III_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/19", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/20", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/21", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/22", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/23", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3_COLL", false, false));
		// Entry 24 uses the name DontSplit, which also appears in several other quads. The path,
		// not the name, tells these calls apart.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_0_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_0/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_0_1_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The zero is this quad's second coordinate, matching the method name.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 0);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 1) loads three entries, 8 to 10.
	/// </summary>
	public IEnumerator loadQuad_n9_1(CardinalDirection cd)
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
		// The opening entry, passed true, true.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_0_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The final entry; completion is reported only after it returns.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_1_1_1", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Notification for (-9, 1), sent for whichever direction the quad was loaded for.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 1);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 10) loads two entries starting at 7.
	/// </summary>
	public IEnumerator loadQuad_n9_10(CardinalDirection cd)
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
		yield return base.StartCoroutine(this.loadAsset("quad_-9_10/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_5_1_0", true, true));
		// The name "Assets (0)" is used by this quad and by (-9, 11). Only the path distinguishes
		// the two calls.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_10/8", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-9, 10) after both entries are done.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 10);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 11) has the same two-entry shape as (-9, 10), with a different path and first
	/// name.
	/// </summary>
	public IEnumerator loadQuad_n9_11(CardinalDirection cd)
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
		// The first entry, with true, true.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_11/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_5_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_11/8", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-9, 11) after its two loads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 11);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 12) loads 34 entries, numbered 8 through 41, the longest sequence in this set. For
	/// Center, the flag stays false through all of them.
	/// </summary>
	public IEnumerator loadQuad_n9_12(CardinalDirection cd)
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
		// Only this opening call passes true, true.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_6_1_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Entries 10 to 20 use names that differ only in their two trailing numbers. They are
		// loaded in the listed order, not sorted by name.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_1_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_2_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_2_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_3_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_3_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_3_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_4_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_12_4_4", false, false));
		// Entries 21 to 40 form runs of five names with a shared prefix. Each run ends with a
		// _COLL name, loaded after its go3 entry.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/21", moveDeltaX, moveDeltaZ, quadList, "A1_from_-4_6_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/22", moveDeltaX, moveDeltaZ, quadList, "A1_from_-4_6_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/23", moveDeltaX, moveDeltaZ, quadList, "A1_from_-4_6_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/24", moveDeltaX, moveDeltaZ, quadList, "A1_from_-4_6_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/25", moveDeltaX, moveDeltaZ, quadList, "A1_from_-4_6_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/26", moveDeltaX, moveDeltaZ, quadList, "A1_I_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/27", moveDeltaX, moveDeltaZ, quadList, "A1_I_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/28", moveDeltaX, moveDeltaZ, quadList, "A1_I_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/29", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/30", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/31", moveDeltaX, moveDeltaZ, quadList, "A1_II_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/32", moveDeltaX, moveDeltaZ, quadList, "A1_II_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/33", moveDeltaX, moveDeltaZ, quadList, "A1_II_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/34", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/35", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/36", moveDeltaX, moveDeltaZ, quadList, "A1_III_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/37", moveDeltaX, moveDeltaZ, quadList, "A1_III_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/38", moveDeltaX, moveDeltaZ, quadList, "A1_III_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/39", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/40", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3_COLL", false, false));
		// The last of the 34 entries; nothing is reported until it completes.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_12/41", moveDeltaX, moveDeltaZ, quadList, "Noisebarrier_go0", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Notification for (-9, 12), one frame before the coroutine ends.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 12);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 13) loads seven entries, numbered 7 through 13.
	/// </summary>
	public IEnumerator loadQuad_n9_13(CardinalDirection cd)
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
		// The opening entry, with true, true.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_13/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_6_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_13/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The remaining entries follow in the listed order, all with false, false.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_13/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_13_3_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_13/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_13_3_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_13/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_13_4_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_13/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_13_4_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_13/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_13_4_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-9, 13) once entry 13 has finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 13);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 14) loads no entries, but it still resets and empties the direction's list and
	/// notifies the handler.
	/// </summary>
	public IEnumerator loadQuad_n9_14(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// After this the list stays empty, because no loadAsset call follows.
		quadList.Clear();
		// No yield comes between the false and true assignments, so for Center the flag is cleared
		// and restored in the same step. Other main-thread code never sees it as false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The quad is reported complete even though nothing was loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 14);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 15) behaves exactly like (-9, 14): it clears the list, toggles the Center flag in
	/// one step, and notifies with no loads.
	/// </summary>
	public IEnumerator loadQuad_n9_15(CardinalDirection cd)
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
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The notification carries (-9, 15) and is followed by the usual one-frame yield.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 15);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (-9, 2) loads 18 entries, numbered 8 through 25.
	/// </summary>
	public IEnumerator loadQuad_n9_2(CardinalDirection cd)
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
		// The opening entry, and the only call here with true, true.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_1_1_0", true, true));
		// Entries 9 to 13 form one run of five names ending in _COLL, followed by a single name at
		// entry 14.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/9", moveDeltaX, moveDeltaZ, quadList, "A2_III_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/10", moveDeltaX, moveDeltaZ, quadList, "A2_III_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/11", moveDeltaX, moveDeltaZ, quadList, "A2_III_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/12", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/13", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/14", moveDeltaX, moveDeltaZ, quadList, "NoiseBarrier_II_go0", false, false));
		// From entry 15 on, the names skip some suffix combinations. The calls still go through in
		// strict path-number order.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/15", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_1_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_2_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_2_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_2_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_3_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_3_4", false, false));
		// The last entry; the flag and notification below wait for it.
		yield return base.StartCoroutine(this.loadAsset("quad_-9_2/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-9_2_4_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-9, 2) after all 18 loads, for any direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-9, 2);
		yield return true;
		yield break;
	}
}
