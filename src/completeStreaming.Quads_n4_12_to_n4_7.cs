/*
 * Coroutines that each stream in a fixed set of assets for one quad whose first coordinate is -4,
 * for whichever cardinal direction the caller passes. Every loader runs the same sequence. When
 * loading the Center, it first clears the handler's Center-complete flag. It then fetches the move
 * offsets and the direction's quad list from the shared streaming handler and empties that list.
 * Next it runs loadAsset for each entry in turn, waiting for each to finish. At the end it raises
 * the flag again for Center and calls the handler's completion callback with the quad's
 * coordinates. The handler's loadingComplete_Center flag and its per-direction quad lists are the
 * state these loaders share with the rest of the streaming code.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad -4,12 for direction cd. Its 41 entries, paths quad_-4_12/8 to /48, are the
	/// largest set of any loader here.
	/// </summary>
	public IEnumerator loadQuad_n4_12(GameHelper.CardinalDirection cd)
	{
		// Only a Center load touches the flag. Loads for any other direction leave it as it is, so
		// the flag reflects the Center load alone.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			// Cleared before the first yield, so any code reading the flag on a later frame sees
			// false for the whole time the Center entries are loading.
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// Both start at zero because C# requires a ref argument to be definitely assigned before
		// the call. The handler may then change them according to cd.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once, here, and the same pair of ints is passed by value to every
		// loadAsset call below. A change the handler makes to its own offsets during the load does
		// not reach this quad's later entries.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list belongs to the handler and is chosen by direction, so this coroutine works on a
		// list the handler also holds, not on a private copy.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// List.Clear only drops the references the list holds; it does not destroy any GameObject
		// that was in it. Clearing here means nothing from an earlier load for this direction is
		// left when loadAsset receives the list.
		quadList.Clear();

		// Yielding the Coroutine returned by StartCoroutine suspends this loader until loadAsset
		// has finished, so entries run strictly in the order written and never overlap. This first
		// entry is the only one in the method passed true for both trailing flags; every later
		// entry passes false, false.
		yield return StartCoroutine(loadAsset("quad_-4_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_-2_6_0_0", true, true));
		// From here each call differs only in the path number, which rises by one per line, and
		// the object name. The order of these lines is the order in which the entries are loaded.
		yield return StartCoroutine(loadAsset("quad_-4_12/9", moveDeltaX, moveDeltaZ, quadList, "Centerpart_East_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/10", moveDeltaX, moveDeltaZ, quadList, "Centerpart_East_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/11", moveDeltaX, moveDeltaZ, quadList, "Centerpart_East_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/12", moveDeltaX, moveDeltaZ, quadList, "Centerpart_East_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/13", moveDeltaX, moveDeltaZ, quadList, "Centerpart_East_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/14", moveDeltaX, moveDeltaZ, quadList, "Centerpart_West_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/15", moveDeltaX, moveDeltaZ, quadList, "Centerpart_West_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart_West_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_West_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_West_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/19", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/20", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/23", moveDeltaX, moveDeltaZ, quadList, "Roadhouse_East_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/24", moveDeltaX, moveDeltaZ, quadList, "Roadhouse_East_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/25", moveDeltaX, moveDeltaZ, quadList, "Roadhouse_West_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/26", moveDeltaX, moveDeltaZ, quadList, "Roadhouse_West_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/27", moveDeltaX, moveDeltaZ, quadList, "Section-01_East_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/28", moveDeltaX, moveDeltaZ, quadList, "Section-01_East_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/29", moveDeltaX, moveDeltaZ, quadList, "Section-01_East_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/30", moveDeltaX, moveDeltaZ, quadList, "Section-01_East_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/31", moveDeltaX, moveDeltaZ, quadList, "Section-01_East_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/32", moveDeltaX, moveDeltaZ, quadList, "Section-01_West_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/33", moveDeltaX, moveDeltaZ, quadList, "Section-01_West_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/34", moveDeltaX, moveDeltaZ, quadList, "Section-01_West_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/35", moveDeltaX, moveDeltaZ, quadList, "Section-01_West_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/36", moveDeltaX, moveDeltaZ, quadList, "Section-01_West_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/37", moveDeltaX, moveDeltaZ, quadList, "Sidewall-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/38", moveDeltaX, moveDeltaZ, quadList, "Sidewall-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/39", moveDeltaX, moveDeltaZ, quadList, "Sidewall-02_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/40", moveDeltaX, moveDeltaZ, quadList, "Sidewall-02_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/41", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		// DontSplit is loaded before the go_Quad entries here, as in most quads in this file. Quad
		// -4,14 loads it last instead.
		yield return StartCoroutine(loadAsset("quad_-4_12/42", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_12_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_12_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_12_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_12_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_12_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_12/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_12_4_3", false, false));

		// Reached only once every entry has finished. If the coroutine is stopped earlier, for
		// example with StopCoroutine or by deactivating the GameObject, a Center load leaves the
		// flag false and the callback below never runs.
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Called for every direction, not only Center, with this quad's own hard-coded coordinates
		// (-4, 12); cd is not among the arguments. It runs after the flag is set, so for a Center
		// load the flag is already true when it is called.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 12);
		// Unity treats a yielded bool like any other value it does not recognise and resumes on
		// the next frame. The loader therefore ends one frame after the completion callback.
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,13 by the same sequence as the loader above, but with only two entries, paths
	/// /6 and /7, and reports completion as (-4, 13).
	/// </summary>
	public IEnumerator loadQuad_n4_13(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// As in every loader, the flag change, this call, the list fetch and the Clear all happen
		// before any yield, in the same frame the coroutine is started.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Path numbering starts at /6 for this quad, not /8 as for -4,12. Each loader hard-codes
		// its own starting index rather than deriving it.
		yield return StartCoroutine(loadAsset("quad_-4_13/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_6_0_1", true, true));
		// Second and last entry; it starts only after the true, true entry above has completed.
		yield return StartCoroutine(loadAsset("quad_-4_13/7", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Each loader writes its own coordinate pair here. The pair is not derived from cd or from
		// the asset paths, so it must be kept in step with the method's quad by hand.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 13);
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,14: nine entries, paths /6 to /14, with completion reported as (-4, 14).
	/// </summary>
	public IEnumerator loadQuad_n4_14(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// The entry passed true, true is first, so it has finished before any false, false entry
		// for this quad begins.
		yield return StartCoroutine(loadAsset("quad_-4_14/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_7_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-4_14/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_14_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_14/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_14_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_14/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_14_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_14/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_14_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_14/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_14_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_14/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_14_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_14/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_14_4_4", false, false));
		// DontSplit comes last in this quad, after all go_Quad entries. Because each entry waits
		// for the one before it, moving this line changes when it is loaded relative to the rest.
		yield return StartCoroutine(loadAsset("quad_-4_14/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 14);
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,15: 35 entries, paths /8 to /42, with completion reported as (-4, 15).
	/// </summary>
	public IEnumerator loadQuad_n4_15(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_-4_15/8", moveDeltaX, moveDeltaZ, quadList, "quad_-2_7_0_1", true, true));
		// FMOD is also an entry name in quad -4,12. The two calls differ only by their path
		// prefix, so the path, not the object name, tells the loads apart.
		yield return StartCoroutine(loadAsset("quad_-4_15/9", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_15_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/19", moveDeltaX, moveDeltaZ, quadList, "A1_middle_1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/20", moveDeltaX, moveDeltaZ, quadList, "A1_middle_1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/21", moveDeltaX, moveDeltaZ, quadList, "A1_middle_1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/22", moveDeltaX, moveDeltaZ, quadList, "A1_middle_1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/23", moveDeltaX, moveDeltaZ, quadList, "A1_middle_2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/24", moveDeltaX, moveDeltaZ, quadList, "A1_middle_2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/25", moveDeltaX, moveDeltaZ, quadList, "A1_middle_2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/26", moveDeltaX, moveDeltaZ, quadList, "A1_middle_2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/27", moveDeltaX, moveDeltaZ, quadList, "A1_middle_3_bridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/28", moveDeltaX, moveDeltaZ, quadList, "A1_middle_3_bridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/29", moveDeltaX, moveDeltaZ, quadList, "A1_middle_3_bridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/30", moveDeltaX, moveDeltaZ, quadList, "A1_middle_3_bridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/31", moveDeltaX, moveDeltaZ, quadList, "A1_to_-3_7_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/32", moveDeltaX, moveDeltaZ, quadList, "A1_to_-3_7_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/33", moveDeltaX, moveDeltaZ, quadList, "A1_to_-3_7_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/34", moveDeltaX, moveDeltaZ, quadList, "A1_to_-3_7_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/35", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/36", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/37", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/38", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
		// The four _COLL entries are grouped at the end, after all of their matching go0 to go3
		// entries have loaded. Quad -4,12 instead loads each _COLL entry straight after its go3.
		yield return StartCoroutine(loadAsset("quad_-4_15/39", moveDeltaX, moveDeltaZ, quadList, "A1_middle_1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/40", moveDeltaX, moveDeltaZ, quadList, "A1_middle_2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/41", moveDeltaX, moveDeltaZ, quadList, "A1_middle_3_bridge_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_15/42", moveDeltaX, moveDeltaZ, quadList, "A1_to_-3_7_go3_COLL", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 15);
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,16: ten entries, paths /6 to /15, with completion reported as (-4, 16).
	/// </summary>
	public IEnumerator loadQuad_n4_16(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_-4_16/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_8_0_0", true, true));
		// DontSplit directly follows the true, true entry here, so it is the second thing loaded
		// for this quad.
		yield return StartCoroutine(loadAsset("quad_-4_16/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_16/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_16_4_4", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 16);
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,17: four entries, paths /6 to /9, with completion reported as (-4, 17).
	/// </summary>
	public IEnumerator loadQuad_n4_17(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Only three entries follow this one, so a Center load of this quad clears and restores
		// the flag around four sequential waits.
		yield return StartCoroutine(loadAsset("quad_-4_17/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_8_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-4_17/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_17_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_17/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_17_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_17/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_17_4_2", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 17);
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,5 with a single entry, so the whole load is one awaited loadAsset call between
	/// the two flag updates.
	/// </summary>
	public IEnumerator loadQuad_n4_5(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// With only this entry, the true, true call is both first and last, and the completion
		// callback follows as soon as it finishes.
		yield return StartCoroutine(loadAsset("quad_-4_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_-2_2_0_1", true, true));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 5);
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,6: 33 entries, paths /8 to /40, with completion reported as (-4, 6).
	/// </summary>
	public IEnumerator loadQuad_n4_6(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		yield return StartCoroutine(loadAsset("quad_-4_6/8", moveDeltaX, moveDeltaZ, quadList, "quad_-2_3_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-4_6/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The sixteen go_Quad entries below cover every pair from 1_1 to 4_4 in order. The other
		// quads here list only some of these pairs.
		yield return StartCoroutine(loadAsset("quad_-4_6/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_6_4_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/26", moveDeltaX, moveDeltaZ, quadList, "A2_part_1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/27", moveDeltaX, moveDeltaZ, quadList, "A2_part_1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/28", moveDeltaX, moveDeltaZ, quadList, "A2_part_1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/29", moveDeltaX, moveDeltaZ, quadList, "A2_part_1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/30", moveDeltaX, moveDeltaZ, quadList, "A2_part_2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/31", moveDeltaX, moveDeltaZ, quadList, "A2_part_2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/32", moveDeltaX, moveDeltaZ, quadList, "A2_part_2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/33", moveDeltaX, moveDeltaZ, quadList, "A2_part_2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/34", moveDeltaX, moveDeltaZ, quadList, "A2_to_-3_3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/35", moveDeltaX, moveDeltaZ, quadList, "A2_to_-3_3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/36", moveDeltaX, moveDeltaZ, quadList, "A2_to_-3_3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/37", moveDeltaX, moveDeltaZ, quadList, "A2_to_-3_3_go3", false, false));
		// As in quad -4,15, the _COLL entries come after every go0 to go3 entry, so they are the
		// last three loaded.
		yield return StartCoroutine(loadAsset("quad_-4_6/38", moveDeltaX, moveDeltaZ, quadList, "A2_part_1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/39", moveDeltaX, moveDeltaZ, quadList, "A2_part_2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_6/40", moveDeltaX, moveDeltaZ, quadList, "A2_to_-3_3_go3_COLL", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 6);
		yield return true;
	}

	/// <summary>
	/// Loads quad -4,7: eight entries, paths /10 to /17, with completion reported as (-4, 7).
	/// </summary>
	public IEnumerator loadQuad_n4_7(GameHelper.CardinalDirection cd)
	{
		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Path numbering starts at /10 for this quad, the highest start in this file. Starts here
		// are 6, 8 or 10 depending on the quad.
		yield return StartCoroutine(loadAsset("quad_-4_7/10", moveDeltaX, moveDeltaZ, quadList, "quad_-2_3_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-4_7/11", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_7/12", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_7/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_7_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_7/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_7_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_7/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_7_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-4_7/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-4_7_4_1", false, false));
		// Last entry; it loads after every go_Quad entry, just before the Center flag is raised.
		yield return StartCoroutine(loadAsset("quad_-4_7/17", moveDeltaX, moveDeltaZ, quadList, "Channel_-4_7", false, false));

		if (cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The order matches every loader: the Center flag is raised first, then the callback gets
		// (-4, 7), then one final yield before the coroutine ends.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-4, 7);
		yield return true;
	}
}
