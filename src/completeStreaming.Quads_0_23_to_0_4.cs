/*
 * Streams world quads of row 0 (columns 23 to 27, 3 and 4) into the scene, one Unity coroutine per
 * quad, all with the same shape. Each method takes the CardinalDirection the quad is loaded for.
 * It asks Base.script_StreamingHandler for that direction's position offset and GameObject list,
 * empties the list, then runs loadAsset for each asset path in a fixed order, waiting for each to
 * finish before starting the next. For Center, the handler's loadingComplete_Center flag stays
 * false during the run and becomes true at the end. Each method then reports its row and column
 * through execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GameHelper;
using JetBrains.Annotations;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad 0_23 as fifteen sequential asset loads, paths quad_0_23/7 through quad_0_23/21.
	/// It must be started with StartCoroutine or yielded from another coroutine; calling it as a
	/// plain method only builds the iterator and loads nothing.
	/// </summary>
	public IEnumerator loadQuad_0_23(CardinalDirection cd)
	{
		// Only the Center direction touches the shared completion flag. Loads for any other
		// direction leave it as it was, so a neighbouring quad finishing never sets or clears the
		// center's flag in this code.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both offsets must be definitely assigned before being passed by ref, so they start at
		// zero. If the handler leaves them untouched, every asset of this quad is loaded with
		// offsets 0 and 0.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets are read once here and passed by value to each loadAsset call. All fifteen
		// loads of this run therefore use the same offsets, even if the handler's state changes
		// while this coroutine is suspended between loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is chosen by cd and comes from the handler, so this coroutine and the handler
		// hold the same list. That one list instance is handed to every loadAsset call below.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing happens before the first load, so whatever the list held for this direction is
		// dropped. A second load started for the same direction while this one is still running
		// would clear the list that this run is passing to loadAsset.
		quadList.Clear();
		// Yielding the result of StartCoroutine makes this coroutine wait until the nested
		// loadAsset coroutine ends, so the loads run strictly one after another in the listed
		// order. The first load of each quad is the only one that passes true for both trailing
		// flags; every later call passes false, false.
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_11_0_1", true, true));
		// From here on the trailing pair stays false, false. Only the name string changes from
		// call to call, and the path number goes up by one on each line.
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/8", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_1_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_1_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_2_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_2_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_3_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_23_4_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/18", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/19", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/20", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		// Last of the fifteen loads; the path numbers 7 to 21 have no gaps.
		yield return base.StartCoroutine(this.loadAsset("quad_0_23/21", moveDeltaX, moveDeltaZ, quadList, "ETower01-Cables_go0", false, false));
		// Reached only after all fifteen nested coroutines have finished. If the coroutine is
		// stopped earlier, for example by StopCoroutine or by deactivating the GameObject, the
		// Center flag stays false and the completion call below is never made.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Called for every direction, not only Center, with this quad's row and column, 0 and 23.
		// It runs after the flag is set, so code run by this call already sees
		// loadingComplete_Center as true when Center was loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 23);
		// Unity treats a yielded bool like any value that is not a yield instruction and resumes
		// one frame later. A caller waiting on this coroutine therefore continues a frame after
		// the completion call, and yield break then ends the iterator.
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads quad 0_24 as fourteen sequential loads, paths quad_0_24/8 through quad_0_24/21, with
	/// the same flag, offset, list and completion steps as loadQuad_0_23.
	/// </summary>
	public IEnumerator loadQuad_0_24(CardinalDirection cd)
	{
		// Marks Center as not ready before any list or asset work, so a check made while the loads
		// below are suspended sees false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offsets are read once for the whole run; see loadQuad_0_23 for the zero defaults
		// required by ref.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Empties this direction's list before the first load, as in every quad loader here.
		quadList.Clear();
		// The path numbering starts at 8 here and at 7 in quad 0_23. The first index differs per
		// quad and is not computed by this code; it is written out literally.
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_12_0_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_24_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_24_1_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_24_2_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_24_3_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/14", moveDeltaX, moveDeltaZ, quadList, "A215-03_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/15", moveDeltaX, moveDeltaZ, quadList, "A215-03_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/16", moveDeltaX, moveDeltaZ, quadList, "A215-03_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/17", moveDeltaX, moveDeltaZ, quadList, "A215-03_go3", false, false));
		// DecoBridge_go0 to DecoBridge_go2 also appear in loadQuad_0_23. The paths differ
		// (quad_0_24/18 here, quad_0_23/18 there), so the same name string under two quads goes
		// with two separate asset paths.
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/18", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/19", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/20", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		// Final load of this quad, path 21, which is the same last index as in quad 0_23.
		yield return base.StartCoroutine(this.loadAsset("quad_0_24/21", moveDeltaX, moveDeltaZ, quadList, "A215-03_go3_COLL", false, false));
		// Only reached once every load has returned; an interrupted run leaves the Center flag
		// false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 0, column 24, matching this method's own quad.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 24);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads quad 0_25 as 47 sequential loads, paths quad_0_25/8 through quad_0_25/54. Because each
	/// load waits for the previous one, the run takes as long as all 47 loads added together, and a
	/// Center load stays marked incomplete for that whole time.
	/// </summary>
	public IEnumerator loadQuad_0_25(CardinalDirection cd)
	{
		// The same Center-only reset as in the other loaders, done before any await.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offsets are read once and reused for all 47 loads below.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Cleared before the first load, so the list for cd only reflects this run from here on.
		quadList.Clear();
		// The first load is again the only one with true, true; the remaining 46 pass false,
		// false.
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_12_0_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// FMOD, Decals (0) and DontSplit come right after the first load here. In loadQuad_0_26
		// the same three names come near the end, so the order of names is set per quad, while
		// path numbers always count up.
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/10", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/11", moveDeltaX, moveDeltaZ, quadList, "Decals (0)", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_2_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_2_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_2_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_3_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_3_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_3_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_3_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_4_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_25_4_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/23", moveDeltaX, moveDeltaZ, quadList, "A215-01_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/24", moveDeltaX, moveDeltaZ, quadList, "A215-01_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/25", moveDeltaX, moveDeltaZ, quadList, "A215-01_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/26", moveDeltaX, moveDeltaZ, quadList, "A215-01_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/27", moveDeltaX, moveDeltaZ, quadList, "A215-02_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/28", moveDeltaX, moveDeltaZ, quadList, "A215-02_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/29", moveDeltaX, moveDeltaZ, quadList, "A215-02_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/30", moveDeltaX, moveDeltaZ, quadList, "A215-02_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/31", moveDeltaX, moveDeltaZ, quadList, "A215-Kiel_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/32", moveDeltaX, moveDeltaZ, quadList, "A215-Kiel_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/33", moveDeltaX, moveDeltaZ, quadList, "A215-Kiel_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/34", moveDeltaX, moveDeltaZ, quadList, "A215-Kiel_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/35", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toR22-SW4_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/36", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toR22-SW4_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/37", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toR22-SW4_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/38", moveDeltaX, moveDeltaZ, quadList, "Cross2_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/39", moveDeltaX, moveDeltaZ, quadList, "Cross2_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/40", moveDeltaX, moveDeltaZ, quadList, "Cross2_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/41", moveDeltaX, moveDeltaZ, quadList, "Entrance_Kiel_Tcross1_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/42", moveDeltaX, moveDeltaZ, quadList, "Entrance_Kiel_Tcross1_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/43", moveDeltaX, moveDeltaZ, quadList, "Entrance_Kiel_Tcross1_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/44", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/45", moveDeltaX, moveDeltaZ, quadList, "Hedges_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/46", moveDeltaX, moveDeltaZ, quadList, "Walls_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/47", moveDeltaX, moveDeltaZ, quadList, "A215-01_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/48", moveDeltaX, moveDeltaZ, quadList, "A215-02_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/49", moveDeltaX, moveDeltaZ, quadList, "A215-Kiel_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/50", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/51", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/52", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (3)", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/53", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (4)", false, false));
		// TerrainComposer_Save is the final load here and also in quads 0_26 and 0_27. In each of
		// them it runs after all of that quad's other assets.
		yield return base.StartCoroutine(this.loadAsset("quad_0_25/54", moveDeltaX, moveDeltaZ, quadList, "TerrainComposer_Save", false, false));
		// Reached only after all 47 loads have completed.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 0, column 25 once the last load has returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 25);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads quad 0_26, the largest quad here, as 50 sequential loads, paths quad_0_26/7 through
	/// quad_0_26/56, using the same steps as the other loaders.
	/// </summary>
	public IEnumerator loadQuad_0_26(CardinalDirection cd)
	{
		// Center is marked not ready before the long sequence starts.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets stay fixed for all 50 loads of this run.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Cleared before loading, so entries left from an earlier quad loaded for this direction
		// are dropped.
		quadList.Clear();
		// Only this first call passes true, true; every other call in this method passes false,
		// false.
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/7", moveDeltaX, moveDeltaZ, quadList, "quad_0_13_0_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/8", moveDeltaX, moveDeltaZ, quadList, "Kaistrasse_zu_Industrie_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/9", moveDeltaX, moveDeltaZ, quadList, "Kaistrasse_zu_Industrie_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/10", moveDeltaX, moveDeltaZ, quadList, "Kaistrasse_zu_Industrie_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/11", moveDeltaX, moveDeltaZ, quadList, "Industrie_TCross1_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/12", moveDeltaX, moveDeltaZ, quadList, "Industrie_TCross1_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/13", moveDeltaX, moveDeltaZ, quadList, "Industrie_TCross1_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/14", moveDeltaX, moveDeltaZ, quadList, "Downtown_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/15", moveDeltaX, moveDeltaZ, quadList, "Downtown_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/16", moveDeltaX, moveDeltaZ, quadList, "Downtown_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/17", moveDeltaX, moveDeltaZ, quadList, "Kaistrasse_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/18", moveDeltaX, moveDeltaZ, quadList, "Kaistrasse_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/19", moveDeltaX, moveDeltaZ, quadList, "Kaistrasse_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/20", moveDeltaX, moveDeltaZ, quadList, "KaistrasseTCross1_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/21", moveDeltaX, moveDeltaZ, quadList, "KaistrasseTCross1_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/22", moveDeltaX, moveDeltaZ, quadList, "KaistrasseTCross1_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/23", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/24", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/25", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/26", moveDeltaX, moveDeltaZ, quadList, "Industrial_TCross2_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/27", moveDeltaX, moveDeltaZ, quadList, "Industrial_TCross2_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/28", moveDeltaX, moveDeltaZ, quadList, "Industrial_TCross2_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/29", moveDeltaX, moveDeltaZ, quadList, "CMPY04_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/30", moveDeltaX, moveDeltaZ, quadList, "CMPY04_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/31", moveDeltaX, moveDeltaZ, quadList, "CMPY04_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/32", moveDeltaX, moveDeltaZ, quadList, "IndustrialFence_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/33", moveDeltaX, moveDeltaZ, quadList, "Industrie_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/34", moveDeltaX, moveDeltaZ, quadList, "Industrie_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/35", moveDeltaX, moveDeltaZ, quadList, "Industrie_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/36", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences02_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/37", moveDeltaX, moveDeltaZ, quadList, "Additional_Sidewalk_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/38", moveDeltaX, moveDeltaZ, quadList, "Downtown_TCross1_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/39", moveDeltaX, moveDeltaZ, quadList, "Downtown_TCross1_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/40", moveDeltaX, moveDeltaZ, quadList, "Downtown_TCross1_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/41", moveDeltaX, moveDeltaZ, quadList, "Hedges_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/42", moveDeltaX, moveDeltaZ, quadList, "Park1_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/43", moveDeltaX, moveDeltaZ, quadList, "Walls_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/44", moveDeltaX, moveDeltaZ, quadList, "HandrailKaistrasse_go3", false, false));
		// These three names appear after the road and building entries here, whereas loadQuad_0_25
		// loads them right after the first asset.
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/45", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/46", moveDeltaX, moveDeltaZ, quadList, "Decals (0)", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/47", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/48", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/49", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_3_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/50", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_3_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/51", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_3_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/52", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_4_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/53", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_4_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/54", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_4_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/55", moveDeltaX, moveDeltaZ, quadList, "Quad_0_26_4_4", false, false));
		// The last of 50 loads; path numbers 7 to 56 run without gaps.
		yield return base.StartCoroutine(this.loadAsset("quad_0_26/56", moveDeltaX, moveDeltaZ, quadList, "TerrainComposer_Save", false, false));
		// Reached only if none of the 50 nested coroutines was stopped.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 0, column 26.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 26);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads quad 0_27, the smallest quad here: only two loads, quad_0_27/4 and quad_0_27/5, with
	/// the same flag, offset, list and completion steps as the larger quads.
	/// </summary>
	public IEnumerator loadQuad_0_27(CardinalDirection cd)
	{
		// Even a two-load quad holds the Center flag false across both loads, because each yield
		// can suspend across frames.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptied before the two loads, as in the larger loaders.
		quadList.Clear();
		// First load with true, true, path number 4.
		yield return base.StartCoroutine(this.loadAsset("quad_0_27/4", moveDeltaX, moveDeltaZ, quadList, "quad_0_13_0_1", true, true));
		// Second and last load, with the flags false, false.
		yield return base.StartCoroutine(this.loadAsset("quad_0_27/5", moveDeltaX, moveDeltaZ, quadList, "TerrainComposer_Save", false, false));
		// Reached after both loads have returned.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 0, column 27.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 27);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads quad 0_3, column 3 rather than 23, as nine sequential loads, paths quad_0_3/8 through
	/// quad_0_3/16.
	/// </summary>
	public IEnumerator loadQuad_0_3(CardinalDirection cd)
	{
		// The same Center-only reset as in the other loaders.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offsets are read once for all nine loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptied before the first load.
		quadList.Clear();
		// First load with true, true; the later eight pass false, false.
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_0_1_0_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/9", moveDeltaX, moveDeltaZ, quadList, "A7_I_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/10", moveDeltaX, moveDeltaZ, quadList, "A7_I_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/11", moveDeltaX, moveDeltaZ, quadList, "A7_I_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/12", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3", false, false));
		// Loaded right after A7_I_go0 to A7_I_go3, in the order the lines are written, because
		// each call waits for the one before it.
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/13", moveDeltaX, moveDeltaZ, quadList, "A7_I_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_3_4_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_3/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_3_4_2", false, false));
		// Reached only after all nine loads.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Passes column 3, so the handler is told quad 0_3, not 0_23, has finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 3);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Loads quad 0_4 as seven sequential loads, paths quad_0_4/10 through quad_0_4/16, with the
	/// same structure as the other quad loaders.
	/// </summary>
	public IEnumerator loadQuad_0_4(CardinalDirection cd)
	{
		// Center-only reset before any load.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Offsets are read once for all seven loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Emptied before the first load.
		quadList.Clear();
		// First load with true, true, starting at path number 10, the highest first index among
		// these quads.
		yield return base.StartCoroutine(this.loadAsset("quad_0_4/10", moveDeltaX, moveDeltaZ, quadList, "quad_0_2_0_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_0_4/11", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_4/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_4_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_4/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_4_1_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_4/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_4_2_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_0_4/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_4_3_1", false, false));
		// Last of the seven loads.
		yield return base.StartCoroutine(this.loadAsset("quad_0_4/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_0_4_4_1", false, false));
		// Reached only after all seven loads have returned.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports row 0, column 4 as completely loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0, 4);
		yield return true;
		yield break;
	}
}
