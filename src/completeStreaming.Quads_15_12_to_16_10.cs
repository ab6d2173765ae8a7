/*
 * Streams the content of one map quad per coroutine, for fifteen quads whose first coordinate is
 * 15 plus quad 16_10, as part of the partial completeStreaming behaviour. Each loadQuad method
 * asks the streaming handler for a position offset and a GameObject list tied to the requested
 * direction, empties that list, then runs loadAsset once per asset path in a fixed ascending
 * order, waiting for each load to finish before starting the next. The handler's
 * loadingComplete_Center flag is lowered at the start and raised at the end only when the
 * direction is Center. execute_OnQuadCompletelyLoaded is called with the quad's coordinates in
 * every direction, after the last asset. The handler is read through GameHelper.Base at the first
 * step of every method, so it has to be assigned before any of these coroutines is started.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Coroutine for quad (15,12) that loads 28 assets, paths quad_15_12/8 through quad_15_12/35.
	/// Because it is an iterator, calling it runs nothing until something steps it, such as
	/// StartCoroutine or a parent coroutine that yields it. Its first step lowers the Center flag,
	/// reads the offset and the list; each later step waits on one nested loadAsset coroutine.
	/// </summary>
	public IEnumerator loadQuad_15_12(GameHelper.CardinalDirection cd)
	{
		// Computed once and reused for both flag writes, so the lowering at the start and the
		// raising at the end always agree for this call.
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			// Only Center loads touch this flag; loads for other directions leave it as it is. If
			// the coroutine is stopped before its last steps, the flag stays false, because the
			// line that restores it is never reached.
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Both deltas start at 0 and are filled by reference for the given direction. They are
		// read once here and the same two values go to every loadAsset call below, so all assets
		// of this quad share one offset even if the handler's state changes while they load.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is a reference type, so clearing it and passing it on affects the list object
		// the handler returned for cd, not a copy.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Entries left from an earlier load for this direction are dropped here, before any
		// loadAsset call receives the list.
		quadList.Clear();
		// Yielding the Coroutine returned by StartCoroutine suspends this method until loadAsset
		// has fully finished, so loads never overlap. This first call is the only one passing true
		// for both flags. Its name follows the quad coordinates halved and their remainders: 15 =
		// 2*7+1 and 12 = 2*6+0 give quad_7_6_1_0, and every other method keeps the same pattern.
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_6_1_0", true, true));
		// From here on both flags are false. The path numbers rise by one per call, 9 up to 35,
		// and the calls run in this order.
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/9", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_5_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/10", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_5_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/11", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_5_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/12", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_5_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/13", moveDeltaX, moveDeltaZ, quadList, "A24_I_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/14", moveDeltaX, moveDeltaZ, quadList, "A24_I_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/15", moveDeltaX, moveDeltaZ, quadList, "A24_I_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/16", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/17", moveDeltaX, moveDeltaZ, quadList, "A24_II_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/18", moveDeltaX, moveDeltaZ, quadList, "A24_II_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/19", moveDeltaX, moveDeltaZ, quadList, "A24_II_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/20", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/21", moveDeltaX, moveDeltaZ, quadList, "A24_III_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/22", moveDeltaX, moveDeltaZ, quadList, "A24_III_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/23", moveDeltaX, moveDeltaZ, quadList, "A24_III_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/24", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3", false, false));
		// The four _COLL entries come after every go0 to go3 entry they share a prefix with, and
		// each pairs with a go3 name; keeping this order keeps the loading order unchanged.
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/25", moveDeltaX, moveDeltaZ, quadList, "A24_from_7_5_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/26", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/27", moveDeltaX, moveDeltaZ, quadList, "A24_II_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/28", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3_COLL", false, false));
		// The name DontSplit repeats across several quads with different asset paths, so the path,
		// not this name, tells the loads apart.
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// These names embed this quad's coordinates 15 and 12 followed by two more numbers; names
		// copied to another quad need matching coordinates.
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_12_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_12_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_12_2_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_12_2_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_12_3_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_12/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_12_4_3", false, false));
		// Raised only after all 28 loads have returned, so while this flag is false a Center load
		// is still in progress or was stopped.
		if (isCenter)
		{
			// Set before the notification below, so any code run by that notification already sees
			// the Center flag as true.
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The coordinates are literals and must match the method name and asset paths when a
		// method is copied for another quad. The call happens for every direction, not just
		// Center.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 12);
		// Unity treats a yielded value it does not recognise, such as a bool, as a wait of one
		// frame, so the coroutine ends one frame after the notification; yield break then finishes
		// the iterator.
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads 14 assets for quad (15,13), paths quad_15_13/8 through quad_15_13/21, following the
	/// same flag, offset, list and notification steps as the other methods here.
	/// </summary>
	public IEnumerator loadQuad_15_13(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 13 is odd, so the first name ends in 1_1 where quad 15_12, on the same halved row, ends
		// in 1_0.
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_6_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/9", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/10", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/11", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/12", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/13", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/14", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/15", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/16", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		// Two _COLL entries follow the eight Centerpart and Section-01 parts, each matching a go3
		// name above.
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/18", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_13_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_13/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_13_4_1", false, false));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Notification for (15,13) comes after the last path, quad_15_13/21.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 13);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (15,14) has a single asset. Its path index starts at 6, not 8, so the numbering is per
	/// quad and cannot be inferred from another quad's paths.
	/// </summary>
	public IEnumerator loadQuad_15_14(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The only load here, so it carries the true, true flags; 14 = 2*7+0 gives quad_7_7_1_0.
		yield return base.StartCoroutine(this.loadAsset("quad_15_14/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_7_1_0", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Notification follows right after the one load returns.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 14);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads four assets for quad (15,15), indexes 7 to 10: the quad_7_7_1_1 part, DontSplit and
	/// two go_Quad entries.
	/// </summary>
	public IEnumerator loadQuad_15_15(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 15 = 2*7+1 and 15 = 2*7+1, so the name is quad_7_7_1_1.
		yield return base.StartCoroutine(this.loadAsset("quad_15_15/7", moveDeltaX, moveDeltaZ, quadList, "quad_7_7_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_15_15/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Both go_Quad names embed 15_15 and follow the DontSplit entry, as in the larger quads.
		yield return base.StartCoroutine(this.loadAsset("quad_15_15/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_15_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_15/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_15_1_3", false, false));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 15);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Single asset for quad (15,16), index 6.
	/// </summary>
	public IEnumerator loadQuad_15_16(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 16 = 2*8+0 gives quad_7_8_1_0.
		yield return base.StartCoroutine(this.loadAsset("quad_15_16/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_8_1_0", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 16);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Single asset for quad (15,17), index 6.
	/// </summary>
	public IEnumerator loadQuad_15_17(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 17 = 2*8+1 gives quad_7_8_1_1, the odd neighbour of quad 15_16.
		yield return base.StartCoroutine(this.loadAsset("quad_15_17/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_8_1_1", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 17);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Single asset for quad (15,18), index 6.
	/// </summary>
	public IEnumerator loadQuad_15_18(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 18 = 2*9+0 gives quad_7_9_1_0.
		yield return base.StartCoroutine(this.loadAsset("quad_15_18/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_9_1_0", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 18);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (15,2) appears after 15_18 only in text order; the position of a method in the class
	/// does not change how it runs. It loads one asset, index 7.
	/// </summary>
	public IEnumerator loadQuad_15_2(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 2 = 2*1+0 gives quad_7_1_1_0.
		yield return base.StartCoroutine(this.loadAsset("quad_15_2/7", moveDeltaX, moveDeltaZ, quadList, "quad_7_1_1_0", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 2);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Single asset for quad (15,3), index 7.
	/// </summary>
	public IEnumerator loadQuad_15_3(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 3 = 2*1+1 gives quad_7_1_1_1.
		yield return base.StartCoroutine(this.loadAsset("quad_15_3/7", moveDeltaX, moveDeltaZ, quadList, "quad_7_1_1_1", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 3);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads 18 assets for quad (15,4), paths 8 through 25. Unlike quads 15_7 and 15_12 it has no
	/// go_Quad or _COLL entries and ends with DontSplit.
	/// </summary>
	public IEnumerator loadQuad_15_4(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 4 = 2*2+0 gives quad_7_2_1_0.
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_2_1_0", true, true));
		// Sixteen entries follow in four groups of go0 to go3, in path order 9 to 24.
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/9", moveDeltaX, moveDeltaZ, quadList, "A9_from_8_2_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/10", moveDeltaX, moveDeltaZ, quadList, "A9_from_8_2_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/11", moveDeltaX, moveDeltaZ, quadList, "A9_from_8_2_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/12", moveDeltaX, moveDeltaZ, quadList, "A9_from_8_2_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/13", moveDeltaX, moveDeltaZ, quadList, "A9_I_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/14", moveDeltaX, moveDeltaZ, quadList, "A9_I_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/15", moveDeltaX, moveDeltaZ, quadList, "A9_I_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/16", moveDeltaX, moveDeltaZ, quadList, "A9_I_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/17", moveDeltaX, moveDeltaZ, quadList, "A9_II_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/18", moveDeltaX, moveDeltaZ, quadList, "A9_II_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/19", moveDeltaX, moveDeltaZ, quadList, "A9_II_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/20", moveDeltaX, moveDeltaZ, quadList, "A9_II_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/21", moveDeltaX, moveDeltaZ, quadList, "A9_III_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/22", moveDeltaX, moveDeltaZ, quadList, "A9_III_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/23", moveDeltaX, moveDeltaZ, quadList, "A9_III_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/24", moveDeltaX, moveDeltaZ, quadList, "A9_III_go3", false, false));
		// Last load of the quad, so the notification below follows it directly.
		yield return base.StartCoroutine(this.loadAsset("quad_15_4/25", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 4);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Single asset for quad (15,5), index 6.
	/// </summary>
	public IEnumerator loadQuad_15_5(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 5 = 2*2+1 gives quad_7_2_1_1.
		yield return base.StartCoroutine(this.loadAsset("quad_15_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_7_2_1_1", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 5);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Single asset for quad (15,6), index 7.
	/// </summary>
	public IEnumerator loadQuad_15_6(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 6 = 2*3+0 gives quad_7_3_1_0.
		yield return base.StartCoroutine(this.loadAsset("quad_15_6/7", moveDeltaX, moveDeltaZ, quadList, "quad_7_3_1_0", true, true));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 6);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads 22 assets for quad (15,7), paths 8 through 29, in the same order of groups as quad
	/// 15_12: go0 to go3 parts, then _COLL entries, then DontSplit, then go_Quad entries.
	/// </summary>
	public IEnumerator loadQuad_15_7(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 7 = 2*3+1 gives quad_7_3_1_1.
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_7_3_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/9", moveDeltaX, moveDeltaZ, quadList, "A2_III_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/10", moveDeltaX, moveDeltaZ, quadList, "A2_III_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/11", moveDeltaX, moveDeltaZ, quadList, "A2_III_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/12", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/13", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/14", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/15", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/16", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/17", moveDeltaX, moveDeltaZ, quadList, "A2_to_8_3_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/18", moveDeltaX, moveDeltaZ, quadList, "A2_to_8_3_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/19", moveDeltaX, moveDeltaZ, quadList, "A2_to_8_3_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/20", moveDeltaX, moveDeltaZ, quadList, "A2_to_8_3_go3", false, false));
		// Three _COLL entries, one for each go3 name loaded above, in the same order as those
		// groups.
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/21", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/22", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/23", moveDeltaX, moveDeltaZ, quadList, "A2_to_8_3_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// Five go_Quad entries for 15_7, indexes 25 to 29.
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_7_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_7_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_7_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_7_3_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_15_7/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_15_7_4_1", false, false));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Notification for (15,7) after path 29.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 7);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (15,8) loads no assets. The list for cd is still cleared, the Center flag is lowered
	/// and raised again, and the notification is sent, all in the first step before any yield. So
	/// calling it for a direction empties that direction's list and reports the quad as loaded.
	/// </summary>
	public IEnumerator loadQuad_15_8(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// With no load in between, a Center call raises the flag in the same step that lowered it,
		// so no other code sees it false.
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 8);
		// The only yield, so the whole method spans one frame wait after its work.
		yield return true;
		yield break;
	}

	/// <summary>
	/// Quad (15,9) has the same empty shape as 15_8: it clears the list and notifies without
	/// loading anything.
	/// </summary>
	public IEnumerator loadQuad_15_9(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Coordinates here are (15,9); a copy of the empty pattern for another quad needs its own
		// literals.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(15, 9);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads three assets for quad (16,10), indexes 7 to 9, and is the only quad here with first
	/// coordinate 16.
	/// </summary>
	public IEnumerator loadQuad_16_10(GameHelper.CardinalDirection cd)
	{
		bool isCenter = cd == GameHelper.CardinalDirection.Center;
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// 16 = 2*8+0 and 10 = 2*5+0 give quad_8_5_0_0, so both remainders are 0 here.
		yield return base.StartCoroutine(this.loadAsset("quad_16_10/7", moveDeltaX, moveDeltaZ, quadList, "quad_8_5_0_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_16_10/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The single go_Quad entry embeds 16_10 and comes after DontSplit, as in the other quads.
		yield return base.StartCoroutine(this.loadAsset("quad_16_10/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_16_10_4_4", false, false));
		if (isCenter)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Notification for (16,10) uses the first coordinate 16, unlike every other method in this
		// class.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(16, 10);
		yield return true;
		yield break;
	}
}
