/*
 * Streams in the scene content for quads 3_13, 3_14, 3_17, 3_18, 3_19 and 3_20, one coroutine per
 * quad, each taking the direction slot it fills. Every loader follows one path: it marks the
 * center as not ready when loading the Center slot and fetches an X/Z offset for that slot from
 * the shared streaming handler. It then clears the handler's object list for the slot and runs
 * loadAsset for each asset path in turn, waiting for each to finish. Afterwards it marks the
 * center ready again if needed and reports the quad's coordinates to the handler. The handler's
 * center flag and per-direction lists are the state these loaders share.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads seven assets, quad_3_13/8 through /14, into the list for cd. The first call is the
	/// only one passing true for both trailing flags; the rest pass false, false.
	/// </summary>
	public IEnumerator loadQuad_3_13(CardinalDirection cd)
	{
		// Only the Center slot touches loadingComplete_Center. It stays false for the whole load,
		// across every frame the yields span, so anything polling it sees the center as unfinished
		// until the assignment after the last load.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero because C# requires ref arguments to be definitely assigned
		// before the call; the handler then sets them for cd.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets are fetched once and passed by value, unchanged, to every loadAsset call of
		// this quad.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing before loading means the list handed to loadAsset starts empty for this quad.
		// List.Clear only drops the references the list held; it does not destroy those
		// GameObjects.
		quadList.Clear();
		// Yielding the Coroutine returned by StartCoroutine suspends this loader until that load
		// finishes. Assets therefore load strictly in the listed order and never overlap within
		// one quad.
		yield return base.StartCoroutine(this.loadAsset("quad_3_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_6_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_3_13/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_13/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_13_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_13/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_13_1_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_13/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_13_2_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_13/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_13_2_2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_13/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_13_3_1", false, false));
		// Restored only after the last load has completed, since every earlier step is awaited.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Called for every direction, not just Center, with the quad's coordinates written in to
		// match the method.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 13);
		// The loader yields true as its last value and then ends.
		yield return true;
		yield break;
	}

	/// <summary>
	/// Has no assets to load. It still clears the slot's list and reports quad (3, 14) as loaded,
	/// all within the enumerator's first step, before any yield.
	/// </summary>
	public IEnumerator loadQuad_3_14(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> list = Base.script_StreamingHandler.getQuadList(cd);
		// Nothing is loaded after this clear, so the list for cd is empty when completion is
		// reported.
		list.Clear();
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 14);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Same shape as loadQuad_3_14: no loads, only the flag handling, the list clearing and the
	/// completion call for (3, 17).
	/// </summary>
	public IEnumerator loadQuad_3_17(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> list = Base.script_StreamingHandler.getQuadList(cd);
		list.Clear();
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 17);
		yield return true;
		yield break;
	}

	/// <summary>
	/// The largest loader here, with 47 awaited loads. The path ending /44 goes first, then /8
	/// through /43, then /45 through /54. Call order, not the number in the path, decides load
	/// order.
	/// </summary>
	public IEnumerator loadQuad_3_18(CardinalDirection cd)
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
		// As in every loader here, the first call is the only one passing true for both flags, and
		// it finishes before any of the others start.
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/44", moveDeltaX, moveDeltaZ, quadList, "quad_1_9_1_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/8", moveDeltaX, moveDeltaZ, quadList, "A24_from_2_9_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/9", moveDeltaX, moveDeltaZ, quadList, "A24_from_2_9_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/10", moveDeltaX, moveDeltaZ, quadList, "A24_from_2_9_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/11", moveDeltaX, moveDeltaZ, quadList, "A24_from_2_9_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/12", moveDeltaX, moveDeltaZ, quadList, "A24_I_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/13", moveDeltaX, moveDeltaZ, quadList, "A24_I_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/14", moveDeltaX, moveDeltaZ, quadList, "A24_I_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/15", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/16", moveDeltaX, moveDeltaZ, quadList, "BridgeA24_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/17", moveDeltaX, moveDeltaZ, quadList, "BridgeA24_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A24_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A24_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/20", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A24_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/21", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A24_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/22", moveDeltaX, moveDeltaZ, quadList, "Country_to_A24_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/23", moveDeltaX, moveDeltaZ, quadList, "Country_to_A24_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/24", moveDeltaX, moveDeltaZ, quadList, "Country_to_A24_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/25", moveDeltaX, moveDeltaZ, quadList, "Country_to_A24_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/26", moveDeltaX, moveDeltaZ, quadList, "Fence_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/27", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/28", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/29", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/30", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A24_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/31", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A24_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/32", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A24_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/33", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A24_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/34", moveDeltaX, moveDeltaZ, quadList, "Section-01_A24_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/35", moveDeltaX, moveDeltaZ, quadList, "Section-01_A24_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/36", moveDeltaX, moveDeltaZ, quadList, "Section-01_A24_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/37", moveDeltaX, moveDeltaZ, quadList, "Section-01_A24_go3", false, false));
		// These six entries reuse the base names of earlier go3 entries with a _COLL suffix. They
		// load only after all the go0 to go3 entries above have finished.
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/38", moveDeltaX, moveDeltaZ, quadList, "A24_from_2_9_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/39", moveDeltaX, moveDeltaZ, quadList, "A24_I_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/40", moveDeltaX, moveDeltaZ, quadList, "Centerpart_A24_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/41", moveDeltaX, moveDeltaZ, quadList, "Country_to_A24_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/42", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_A24_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/43", moveDeltaX, moveDeltaZ, quadList, "Section-01_A24_go3_COLL", false, false));
		// From /45 on, the numeric run resumes after the out-of-order /44 at the top.
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/45", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/46", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/47", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_18_1_1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_18_1_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_18_1_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_18_2_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_18_2_4", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_18_3_3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_18/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_18_4_3", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reached only after all 47 loads above have completed.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 18);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Three loads for this quad: /6 with both flags true, then /7 and /8 with both false. For the
	/// Center slot, loadingComplete_Center is false from the first step until /8 has finished.
	/// </summary>
	public IEnumerator loadQuad_3_19(CardinalDirection cd)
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
		yield return base.StartCoroutine(this.loadAsset("quad_3_19/6", moveDeltaX, moveDeltaZ, quadList, "quad_1_9_1_1", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_3_19/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_19/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_19_1_1", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 19);
		yield return true;
		yield break;
	}

	/// <summary>
	/// Eight loads, /8 through /15, in numeric order. The _COLL-suffixed name at /13 follows the
	/// go3 entry at /12 whose base name it repeats.
	/// </summary>
	public IEnumerator loadQuad_3_20(CardinalDirection cd)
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
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/8", moveDeltaX, moveDeltaZ, quadList, "quad_1_10_1_0", true, true));
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/9", moveDeltaX, moveDeltaZ, quadList, "A20_to_2_10_go0", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/10", moveDeltaX, moveDeltaZ, quadList, "A20_to_2_10_go1", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/11", moveDeltaX, moveDeltaZ, quadList, "A20_to_2_10_go2", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/12", moveDeltaX, moveDeltaZ, quadList, "A20_to_2_10_go3", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/13", moveDeltaX, moveDeltaZ, quadList, "A20_to_2_10_go3_COLL", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(this.loadAsset("quad_3_20/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_3_20_4_4", false, false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reported with (3, 20) whatever cd is.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(3, 20);
		yield return true;
		yield break;
	}
}
