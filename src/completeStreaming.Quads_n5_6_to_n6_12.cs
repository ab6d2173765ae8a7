/*
 * Each coroutine here streams in one world quad, named by its grid coordinates, where an "n" in
 * the method name matches a minus sign in the numbers it reports. A call first lowers the
 * handler's center-complete flag if it is loading the Center slot. It then asks
 * Base.script_StreamingHandler for a position offset for the chosen direction, and takes and
 * empties that direction's GameObject list. Next it runs loadAsset once per piece, waiting for
 * each to finish before starting the next. Finally it raises the flag again for Center and reports
 * the quad's coordinates to the handler.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad (-5, 6) as 27 pieces, the most of any quad here. Because each piece is awaited
	/// with yield return StartCoroutine, the pieces finish in exactly the listed order, one at a
	/// time, and the whole method can span many frames.
	/// </summary>
	public IEnumerator loadQuad_n5_6(CardinalDirection cd)
	{
		// Only the Center slot touches loadingComplete_Center, so loading a neighbour in any other
		// direction never marks the center as incomplete.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both offsets start at zero and are overwritten through ref by the handler according to
		// cd, so a direction the handler leaves alone loads with no offset.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// One offset pair is computed up front and handed unchanged to every loadAsset call below,
		// so all pieces of the quad are shifted by the same amount.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list comes from the handler for this direction and is shared with it, so the pieces
		// this call hands to loadAsset end up in the handler's own list, not a private copy.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing before the first load keeps the list limited to this quad's pieces; List.Clear
		// only drops the references and does not destroy the GameObjects they pointed to.
		quadList.Clear();
		// The first piece is the only one with isTerrain and drawFoliage set. The visual pieces
		// that follow use false for both, so keep this collider piece first if the list is
		// reordered.
		yield return base.StartCoroutine(loadAsset("quad_-5_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-3_3_1_0", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/9", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/10", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/11", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/12", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", isTerrain: false, drawFoliage: false));
		// Pieces whose name ends in _COLL are loaded with the same false flags as the visual
		// pieces; any difference in how they behave comes from the asset and name passed to
		// loadAsset, not from these arguments.
		yield return base.StartCoroutine(loadAsset("quad_-5_6/13", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/14", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/15", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/16", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/17", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/18", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/19", moveDeltaX, moveDeltaZ, quadList, "Bridge_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/20", moveDeltaX, moveDeltaZ, quadList, "Bridge_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/21", moveDeltaX, moveDeltaZ, quadList, "Bridge_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/22", moveDeltaX, moveDeltaZ, quadList, "Bridge_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/23", moveDeltaX, moveDeltaZ, quadList, "Bridge_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/24", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/25", moveDeltaX, moveDeltaZ, quadList, "BridgeGeo_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/26", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_1_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_1_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_1_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_2_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_2_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_2_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_3_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_6/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_6_4_4", isTerrain: false, drawFoliage: false));
		// Reached only after every awaited load above has returned, so a reader polling
		// loadingComplete_Center sees true only once all pieces of this quad have finished. If a
		// loadAsset coroutine never completes, the flag stays false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs for every direction, not just Center, and after the flag is set, so a handler
		// reacting to it already sees the center marked complete. The coordinates are fixed
		// literals and must match the quad this method loads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-5, 6);
		// Unity treats a yielded bool like yield return null, so the coroutine ends one frame
		// after the completion call.
		yield return true;
	}

	/// <summary>
	/// Loads quad (-5, 7) as three pieces: the terrain piece first, then two further pieces, with
	/// the same flag and notification steps as the larger quads.
	/// </summary>
	public IEnumerator loadQuad_n5_7(CardinalDirection cd)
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
		// The collider piece again comes first with isTerrain and drawFoliage both true.
		yield return base.StartCoroutine(loadAsset("quad_-5_7/6", moveDeltaX, moveDeltaZ, quadList, "quad_-3_3_1_1", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-5_7/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_7_3_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-5_7/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-5_7_4_1", isTerrain: false, drawFoliage: false));
		// As with every quad here, the flag is raised only after the final awaited load has
		// returned.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-5, 7), matching the n5_7 in the method name.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-5, 7);
		yield return true;
	}

	/// <summary>
	/// Quad (-5, 8) has no loadAsset calls. It still empties the direction's list and sends the
	/// notification, so the handler sees the quad as loaded with nothing in it.
	/// </summary>
	public IEnumerator loadQuad_n5_8(CardinalDirection cd)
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
		// With no yield between lowering and raising the flag, both happen in the same frame. Code
		// checking loadingComplete_Center on a later frame never sees the false value from this
		// call.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-5, 8);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-6, -1) as 24 pieces. The terrain piece again comes first with both flags true,
	/// and every later piece uses false for both.
	/// </summary>
	public IEnumerator loadQuad_n6_n1(CardinalDirection cd)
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
		// The name passed here differs from the quad's own coordinates; it is used as written,
		// since loadAsset's handling of it is not visible in this class.
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-3_-1_0_1", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/9", moveDeltaX, moveDeltaZ, quadList, "A44_I_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/10", moveDeltaX, moveDeltaZ, quadList, "A44_I_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/11", moveDeltaX, moveDeltaZ, quadList, "A44_I_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/12", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/13", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/14", moveDeltaX, moveDeltaZ, quadList, "A44_II_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/15", moveDeltaX, moveDeltaZ, quadList, "A44_II_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/16", moveDeltaX, moveDeltaZ, quadList, "A44_II_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/17", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/18", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/19", moveDeltaX, moveDeltaZ, quadList, "A44_III_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/20", moveDeltaX, moveDeltaZ, quadList, "A44_III_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/21", moveDeltaX, moveDeltaZ, quadList, "A44_III_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/22", moveDeltaX, moveDeltaZ, quadList, "A44_III_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/23", moveDeltaX, moveDeltaZ, quadList, "A44_III_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/24", moveDeltaX, moveDeltaZ, quadList, "Bridge_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/25", moveDeltaX, moveDeltaZ, quadList, "Bridge_go1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/26", moveDeltaX, moveDeltaZ, quadList, "Bridge_go2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/27", moveDeltaX, moveDeltaZ, quadList, "Bridge_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/28", moveDeltaX, moveDeltaZ, quadList, "Bridge_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/29", moveDeltaX, moveDeltaZ, quadList, "Bridge_I_Geo_go0", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/30", moveDeltaX, moveDeltaZ, quadList, "Bridge_I_Geo_go3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-1/31", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// Raised only after the last of the 24 awaited loads.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-6, -1); both the "n" parts of the method name become negative numbers here.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, -1);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-6, -2) as six pieces. Here the DontSplit piece is second, while in the larger
	/// quads it comes near the end. The call order alone sets the load order.
	/// </summary>
	public IEnumerator loadQuad_n6_n2(CardinalDirection cd)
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
		yield return base.StartCoroutine(loadAsset("quad_-6_-2/7", moveDeltaX, moveDeltaZ, quadList, "quad_-3_-1_0_0", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-6_-2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-2/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_-2_2_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-2/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_-2_2_2", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-2/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_-2_3_1", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_-2/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_-2_3_2", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-6, -2) once all six pieces are in.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, -2);
		yield return true;
	}

	/// <summary>
	/// Quad (-6, 0) is a single terrain piece. The list ends up holding at most what that one
	/// loadAsset call adds.
	/// </summary>
	public IEnumerator loadQuad_n6_0(CardinalDirection cd)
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
		yield return base.StartCoroutine(loadAsset("quad_-6_0/6", moveDeltaX, moveDeltaZ, quadList, "quad_-3_0_0_0", isTerrain: true, drawFoliage: true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-6, 0), sent after the single load has finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, 0);
		yield return true;
	}

	/// <summary>
	/// Quad (-6, 1) likewise loads only its terrain piece before finishing.
	/// </summary>
	public IEnumerator loadQuad_n6_1(CardinalDirection cd)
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
		yield return base.StartCoroutine(loadAsset("quad_-6_1/6", moveDeltaX, moveDeltaZ, quadList, "quad_-3_0_0_1", isTerrain: true, drawFoliage: true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-6, 1) under the same ordering as the other quads: flag first, then
		// notification.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, 1);
		yield return true;
	}

	/// <summary>
	/// Quad (-6, 11) loads nothing, like (-5, 8). It clears the list, sets and resets the flag in
	/// one frame, and notifies without waiting on any asset.
	/// </summary>
	public IEnumerator loadQuad_n6_11(CardinalDirection cd)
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
		// Reports (-6, 11) even though no pieces were loaded, so handlers must accept a quad with
		// an empty list.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, 11);
		yield return true;
	}

	/// <summary>
	/// Loads quad (-6, 12) as nine pieces: the terrain piece, then eight more pieces awaited in the
	/// listed order.
	/// </summary>
	public IEnumerator loadQuad_n6_12(CardinalDirection cd)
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
		// The terrain piece must stay first, as in the other quads, since it is the only call here
		// with isTerrain and drawFoliage set.
		yield return base.StartCoroutine(loadAsset("quad_-6_12/7", moveDeltaX, moveDeltaZ, quadList, "quad_-3_6_0_0", isTerrain: true, drawFoliage: true));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_1_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_1_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_2_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_2_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_3_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_3_4", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_4_3", isTerrain: false, drawFoliage: false));
		yield return base.StartCoroutine(loadAsset("quad_-6_12/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_12_4_4", isTerrain: false, drawFoliage: false));
		// Raised only after all nine awaited loads have finished, so the center is not reported
		// complete while pieces are still streaming.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-6, 12). The literals have to be kept in step with the method name and asset
		// folder if this method is copied for another quad.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, 12);
		yield return true;
	}
}
