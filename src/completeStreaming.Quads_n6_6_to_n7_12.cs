/*
 * Streams in eight map quads with x of -6 or -7, one coroutine per quad. Each coroutine asks
 * Base.script_StreamingHandler for the move offsets and the object list belonging to the requested
 * direction, empties that list, then runs loadAsset once per asset, waiting for each to finish
 * before starting the next. While the Center direction loads, the handler's loadingComplete_Center
 * flag is held false and set back to true only after the last asset. Every direction then calls
 * execute_OnQuadCompletelyLoaded with the quad's coordinates. The methods keep no fields of their
 * own: the flag, offsets and list all come from the handler.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad (-6, 6) for direction cd. Every method below repeats this pattern and differs
	/// only in its asset paths, its names and the coordinates passed at the end. Run it with
	/// StartCoroutine; calling it directly only builds the iterator and loads nothing.
	/// </summary>
	public IEnumerator loadQuad_n6_6(CardinalDirection cd)
	{
		// Lowering the flag first means anything that reads loadingComplete_Center sees the center
		// as unfinished for the whole load. The other directions leave the flag untouched.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero because C# requires ref arguments to be assigned before the
		// call. The handler then sets them for cd.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// This is the handler's own list for cd. Clear drops the references that a previous load
		// for that direction left in it, before loadAsset fills it again.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Each yield on StartCoroutine suspends this method until that loadAsset coroutine
		// finishes, so assets load strictly one after another in path order. Only the first call
		// passes true, true. Its name is built from floor(x/2), floor(z/2), x mod 2 and z mod 2 of
		// this quad, so (-6, 6) gives -3, 3, 0, 0.
		yield return StartCoroutine(loadAsset("quad_-6_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-3_3_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-6_6/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-6_6_4_3", false, false));
		// The names mix go_Quad entries, which carry this quad's own coordinates, with names such
		// as A2_III_go3_COLL. Each literal is passed to loadAsset as written.
		yield return StartCoroutine(loadAsset("quad_-6_6/18", moveDeltaX, moveDeltaZ, quadList, "A2_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/19", moveDeltaX, moveDeltaZ, quadList, "A2_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/20", moveDeltaX, moveDeltaZ, quadList, "A2_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/21", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/22", moveDeltaX, moveDeltaZ, quadList, "A2_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/23", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/24", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/25", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/26", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-6_6/27", moveDeltaX, moveDeltaZ, quadList, "A2_IV_go3_COLL", false, false));
		// This is reached only after every loadAsset above has returned. If the coroutine is
		// stopped earlier, the center flag stays false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction, not only Center. It receives the coordinates that the
		// method name spells out, where n marks a negative value.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, 6);
		// Unity resumes a coroutine one frame after it yields a plain value. A caller that waits
		// on this coroutine therefore continues a frame after the completion callback has run.
		yield return true;
	}

	/// <summary>
	/// Quad (-6, 7) has a single asset. Its name gives -3, 3, 0, 1 because floor(7/2) is 3 and 7
	/// mod 2 is 1.
	/// </summary>
	public IEnumerator loadQuad_n6_7(CardinalDirection cd)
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
		yield return StartCoroutine(loadAsset("quad_-6_7/5", moveDeltaX, moveDeltaZ, quadList, "quad_-3_3_0_1", true, true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6, 7);
		yield return true;
	}

	/// <summary>
	/// Quad (-7, -1) loads twenty-one assets, with paths /8 through /28 in order.
	/// </summary>
	public IEnumerator loadQuad_n7_n1(CardinalDirection cd)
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
		// Floor division rounds toward negative infinity. -7 gives -4 with remainder 1, and -1
		// gives -1 with remainder 1, which matches the name quad_-4_-1_1_1.
		yield return StartCoroutine(loadAsset("quad_-7_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-4_-1_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-7_-1/9", moveDeltaX, moveDeltaZ, quadList, "A44_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/10", moveDeltaX, moveDeltaZ, quadList, "A44_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/11", moveDeltaX, moveDeltaZ, quadList, "A44_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/12", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/13", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/14", moveDeltaX, moveDeltaZ, quadList, "A44_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/15", moveDeltaX, moveDeltaZ, quadList, "A44_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/16", moveDeltaX, moveDeltaZ, quadList, "A44_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/17", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/18", moveDeltaX, moveDeltaZ, quadList, "A44_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/19", moveDeltaX, moveDeltaZ, quadList, "A44_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/20", moveDeltaX, moveDeltaZ, quadList, "A44_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/21", moveDeltaX, moveDeltaZ, quadList, "A44_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/22", moveDeltaX, moveDeltaZ, quadList, "A44_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/23", moveDeltaX, moveDeltaZ, quadList, "A44_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_-1_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_-1_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_-1_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_-1/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_-1_4_3", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, -1);
		yield return true;
	}

	/// <summary>
	/// Quad (-7, -2) loads two assets. -2 divides evenly into -1 with remainder 0, so its first
	/// name shares the -4_-1 prefix with quad (-7, -1) but ends in 1_0.
	/// </summary>
	public IEnumerator loadQuad_n7_n2(CardinalDirection cd)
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
		yield return StartCoroutine(loadAsset("quad_-7_-2/7", moveDeltaX, moveDeltaZ, quadList, "quad_-4_-1_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-7_-2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, -2);
		yield return true;
	}

	/// <summary>
	/// Quad (-7, 0) loads seven assets, with paths /8 through /14.
	/// </summary>
	public IEnumerator loadQuad_n7_0(CardinalDirection cd)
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
		// A z of 0 gives 0 with remainder 0. The name therefore shares the -4_0 prefix with quad
		// (-7, 1), whose first asset is quad_-4_0_1_1.
		yield return StartCoroutine(loadAsset("quad_-7_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-4_0_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-7_0/9", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_0/10", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_0/11", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_0/12", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_0/13", moveDeltaX, moveDeltaZ, quadList, "A44_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_0/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 0);
		yield return true;
	}

	/// <summary>
	/// Quad (-7, 1) loads four assets, with paths /7 through /10.
	/// </summary>
	public IEnumerator loadQuad_n7_1(CardinalDirection cd)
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
		yield return StartCoroutine(loadAsset("quad_-7_1/7", moveDeltaX, moveDeltaZ, quadList, "quad_-4_0_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-7_1/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_1_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_1/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_1_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_1_1_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 1);
		yield return true;
	}

	/// <summary>
	/// Quad (-7, 11) loads no assets. It still clears the list for cd, raises the center flag and
	/// fires the completion callback, so callers see it finish like any other quad, with an empty
	/// list.
	/// </summary>
	public IEnumerator loadQuad_n7_11(CardinalDirection cd)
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
		// The flag is lowered and raised again with no yield in between, so no other coroutine can
		// ever observe it as false for this quad.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 11);
		yield return true;
	}

	/// <summary>
	/// Quad (-7, 12) has the longest run in this class: twenty-seven assets, with paths /8 through
	/// /34.
	/// </summary>
	public IEnumerator loadQuad_n7_12(CardinalDirection cd)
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
		// 12 splits evenly into 6 with remainder 0, and -7 gives -4 with remainder 1, which yields
		// quad_-4_6_1_0.
		yield return StartCoroutine(loadAsset("quad_-7_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_-4_6_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-7_12/9", moveDeltaX, moveDeltaZ, quadList, "A1_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/10", moveDeltaX, moveDeltaZ, quadList, "A1_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/11", moveDeltaX, moveDeltaZ, quadList, "A1_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/12", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/13", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/14", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/15", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/16", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/17", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/18", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/19", moveDeltaX, moveDeltaZ, quadList, "A1_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/20", moveDeltaX, moveDeltaZ, quadList, "A1_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/21", moveDeltaX, moveDeltaZ, quadList, "A1_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/22", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/23", moveDeltaX, moveDeltaZ, quadList, "A1_V_go3_COLL", false, false));
		// These literals contain a non-ASCII letter. The source file's encoding must keep it
		// intact, or a different string reaches loadAsset.
		yield return StartCoroutine(loadAsset("quad_-7_12/24", moveDeltaX, moveDeltaZ, quadList, "A1Weserbrücke_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/25", moveDeltaX, moveDeltaZ, quadList, "A1Weserbrücke_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/26", moveDeltaX, moveDeltaZ, quadList, "A1Weserbrücke_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/27", moveDeltaX, moveDeltaZ, quadList, "A1Weserbrücke_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/28", moveDeltaX, moveDeltaZ, quadList, "A1Weserbrücke_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/29", moveDeltaX, moveDeltaZ, quadList, "BridgeWeser_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/30", moveDeltaX, moveDeltaZ, quadList, "BridgeWeser_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/31", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_12_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_12_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-7_12/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-7_12_3_4", false, false));
		// As in the other methods, the flag is restored only for Center, and only after the last
		// asset has loaded.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-7, 12);
		yield return true;
	}
}
