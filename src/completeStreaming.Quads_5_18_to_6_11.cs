/*
 * Streams a block of world quads by grid coordinate: each public coroutine loads one quad's assets
 * for the neighbourhood slot named by its CardinalDirection argument and reports back to the
 * streaming handler reached through Base.script_StreamingHandler. Every method follows one
 * pattern. For a Center load it lowers loadingComplete_Center, then reads the move offsets and the
 * direction's quad list from the handler and empties that list. It then awaits loadAsset once per
 * asset in a fixed order, passing the same offsets and list to each. After the last asset it
 * raises the Center flag again and calls execute_OnQuadCompletelyLoaded with the quad's
 * coordinates, so callers must run these through StartCoroutine and let them finish before
 * treating the quad as loaded.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using LevelLoading;
using UnityEngine;
using VacuumShaders.PropTools;
using VacuumShaders.TerrainToMesh;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad (5, 18): one base entry from quad_5_18/8 followed by 26 more from quad_5_18/9
	/// through quad_5_18/34, 27 awaited loadAsset calls in all. The coordinates appear in the
	/// method name, in every asset path and in the completion call, and all three must be kept in
	/// step when the quad is edited.
	/// </summary>
	public IEnumerator loadQuad_5_18(CardinalDirection cd)
	{
        // Only a centre load (Center) clears the centre flag. Neighbour loads leave the flag
        // alone, so a neighbour streaming in never makes the centre look unfinished.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		// Both offsets start at zero and are filled in by the handler through ref; whatever it
		// writes for this direction is what every asset in the quad receives.
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		// Read once, before any asset loads, so a change in the handler's move state while this
		// coroutine is suspended does not reach later assets of the same quad; all 27 calls below
		// see the same pair.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		// The list is owned by the handler and chosen by cd; this method only empties it and hands
		// the same list to each loadAsset call.
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Cleared before the first asset call, so whatever the list held is gone before any of
		// this quad's assets are given it. Quads with no assets still clear it.
		quadList.Clear();
				
		// The first call leaves out the last two arguments and so takes loadAsset's defaults;
		// every later call in every method passes false, false explicitly. Each yield return
		// StartCoroutine suspends here until that nested coroutine finishes, so assets load
		// strictly one after another in the listed order.
		yield return StartCoroutine(loadAsset("quad_5_18/8", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_9_1_0"));
		// From here on each entry pairs a path with a name string; the path index rises by one per
		// line, here 9 to 34, and both strings go to loadAsset unchanged.
		yield return StartCoroutine(loadAsset("quad_5_18/9", MoveDeltaX, MoveDeltaZ, quadList, "A24_from_3_9_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/10", MoveDeltaX, MoveDeltaZ, quadList, "A24_from_3_9_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/11", MoveDeltaX, MoveDeltaZ, quadList, "A24_from_3_9_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/12", MoveDeltaX, MoveDeltaZ, quadList, "A24_from_3_9_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/13", MoveDeltaX, MoveDeltaZ, quadList, "A24_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/14", MoveDeltaX, MoveDeltaZ, quadList, "A24_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/15", MoveDeltaX, MoveDeltaZ, quadList, "A24_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/16", MoveDeltaX, MoveDeltaZ, quadList, "A24_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/17", MoveDeltaX, MoveDeltaZ, quadList, "A24_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/18", MoveDeltaX, MoveDeltaZ, quadList, "A24_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/19", MoveDeltaX, MoveDeltaZ, quadList, "A24_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/20", MoveDeltaX, MoveDeltaZ, quadList, "A24_II_go3", false, false));
		// The three _COLL entries come after all the A24 entries they share a prefix with, so they
		// load last in that group.
		yield return StartCoroutine(loadAsset("quad_5_18/21", MoveDeltaX, MoveDeltaZ, quadList, "A24_from_3_9_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/22", MoveDeltaX, MoveDeltaZ, quadList, "A24_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/23", MoveDeltaX, MoveDeltaZ, quadList, "A24_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/24", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/25", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/26", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/27", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/28", MoveDeltaX, MoveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/29", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_18_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/30", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_18_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/31", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_18_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/32", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_18_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/33", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_18_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_18/34", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_18_4_1", false, false));

        // Reached only after every awaited load above has finished; if any loadAsset coroutine
        // never ends, the flag stays false and the completion call below never runs.
        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Called for every direction, not just Center, and after the flag is raised, so code it
		// triggers for a Center load already sees loadingComplete_Center as true. The numbers must
		// match the quad this method loads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 18);

		// Last value handed to the scheduler; Unity treats a yielded value it does not recognise
		// as a one-frame wait, after which the coroutine ends.
		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 19) with two awaited calls, quad_5_19/7 and quad_5_19/8, in the same pattern
	/// as loadQuad_5_18; its path indices start at 7 rather than 8.
	/// </summary>
	public IEnumerator loadQuad_5_19(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		yield return StartCoroutine(loadAsset("quad_5_19/7", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_9_1_1"));
		yield return StartCoroutine(loadAsset("quad_5_19/8", MoveDeltaX, MoveDeltaZ, quadList, "Assets (0)", false, false));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 19);

		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 20) with two assets, quad_5_20/7 and quad_5_20/8; the second passes the name
	/// "Assets (0)", the same string loadQuad_5_19 uses, so names repeat across quads and only the
	/// path tells the entries apart.
	/// </summary>
	public IEnumerator loadQuad_5_20(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		yield return StartCoroutine(loadAsset("quad_5_20/7", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_10_1_0"));
		yield return StartCoroutine(loadAsset("quad_5_20/8", MoveDeltaX, MoveDeltaZ, quadList, "Assets (0)", false, false));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 20);

		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 21): 26 awaited calls from quad_5_21/8 to quad_5_21/33. Adding or removing an
	/// asset only touches this list of calls; the flag and completion steps around it stay as they
	/// are.
	/// </summary>
	public IEnumerator loadQuad_5_21(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		// Base entry with default trailing arguments; the A20 entries and their _COLL entries
		// follow, then DontSplit and the go_Quad_5_21 entries.
		yield return StartCoroutine(loadAsset("quad_5_21/8", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_10_1_1"));
		yield return StartCoroutine(loadAsset("quad_5_21/9", MoveDeltaX, MoveDeltaZ, quadList, "A20_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/10", MoveDeltaX, MoveDeltaZ, quadList, "A20_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/11", MoveDeltaX, MoveDeltaZ, quadList, "A20_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/12", MoveDeltaX, MoveDeltaZ, quadList, "A20_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/13", MoveDeltaX, MoveDeltaZ, quadList, "A20_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/14", MoveDeltaX, MoveDeltaZ, quadList, "A20_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/15", MoveDeltaX, MoveDeltaZ, quadList, "A20_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/16", MoveDeltaX, MoveDeltaZ, quadList, "A20_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/17", MoveDeltaX, MoveDeltaZ, quadList, "A20_to_3_10_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/18", MoveDeltaX, MoveDeltaZ, quadList, "A20_to_3_10_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/19", MoveDeltaX, MoveDeltaZ, quadList, "A20_to_3_10_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/20", MoveDeltaX, MoveDeltaZ, quadList, "A20_to_3_10_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/21", MoveDeltaX, MoveDeltaZ, quadList, "A20_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/22", MoveDeltaX, MoveDeltaZ, quadList, "A20_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/23", MoveDeltaX, MoveDeltaZ, quadList, "A20_to_3_10_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/24", MoveDeltaX, MoveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/25", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/26", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/27", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/28", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/29", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/30", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/31", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/32", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_21/33", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_21_4_2", false, false));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Reports (5, 21); these numbers must agree with the quad_5_21 paths above, or completion
		// is signalled for a different quad than the one loaded.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 21);

		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 22), which has no asset entries. It still resets the direction's list and,
	/// for Center, lowers and raises the flag with no yield in between, then reports completion.
	/// Because nothing is awaited before the final yield, the whole body runs in the coroutine's
	/// first step.
	/// </summary>
	public IEnumerator loadQuad_5_22(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		// With nothing to load afterwards, the list stays empty for this direction once this
		// method returns.
		quadList.Clear();
				

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Still called, so code waiting on (5, 22) is told the quad is done even though it has no
		// assets.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 22);

		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 4) from a single entry, quad_5_4/5, with loadAsset's default trailing
	/// arguments.
	/// </summary>
	public IEnumerator loadQuad_5_4(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		yield return StartCoroutine(loadAsset("quad_5_4/5", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_2_1_0"));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 4);

		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 5) from the single entry quad_5_5/6, again with the default trailing
	/// arguments.
	/// </summary>
	public IEnumerator loadQuad_5_5(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		yield return StartCoroutine(loadAsset("quad_5_5/6", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_2_1_1"));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 5);

		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 6), the longest list here: 39 awaited calls from quad_5_6/8 to quad_5_6/46.
	/// Since each call is awaited in turn, a Center load keeps loadingComplete_Center false until
	/// the 39th has returned.
	/// </summary>
	public IEnumerator loadQuad_5_6(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		// Unlike the other large quads, the DontSplit, FMOD and go_Quad_5_6 entries come directly
		// after the base entry, ahead of the A2, Centerpart, DecoBridge and Section-01 groups.
		yield return StartCoroutine(loadAsset("quad_5_6/8", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_3_1_0"));
		yield return StartCoroutine(loadAsset("quad_5_6/9", MoveDeltaX, MoveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/10", MoveDeltaX, MoveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/11", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_6_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/12", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_6_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/13", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_6_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/14", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_6_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/15", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_6_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/16", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_6_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/17", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_5_6_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/18", MoveDeltaX, MoveDeltaZ, quadList, "A2_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/19", MoveDeltaX, MoveDeltaZ, quadList, "A2_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/20", MoveDeltaX, MoveDeltaZ, quadList, "A2_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/21", MoveDeltaX, MoveDeltaZ, quadList, "A2_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/22", MoveDeltaX, MoveDeltaZ, quadList, "A2_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/23", MoveDeltaX, MoveDeltaZ, quadList, "A2_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/24", MoveDeltaX, MoveDeltaZ, quadList, "A2_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/25", MoveDeltaX, MoveDeltaZ, quadList, "A2_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/26", MoveDeltaX, MoveDeltaZ, quadList, "A2_to_3_3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/27", MoveDeltaX, MoveDeltaZ, quadList, "A2_to_3_3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/28", MoveDeltaX, MoveDeltaZ, quadList, "A2_to_3_3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/29", MoveDeltaX, MoveDeltaZ, quadList, "A2_to_3_3_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/30", MoveDeltaX, MoveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/31", MoveDeltaX, MoveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/32", MoveDeltaX, MoveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/33", MoveDeltaX, MoveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/34", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/35", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/36", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/37", MoveDeltaX, MoveDeltaZ, quadList, "DecoBridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/38", MoveDeltaX, MoveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/39", MoveDeltaX, MoveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/40", MoveDeltaX, MoveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/41", MoveDeltaX, MoveDeltaZ, quadList, "Section-01_go3", false, false));
		// The five _COLL entries close the list, after every group they share a prefix with.
		yield return StartCoroutine(loadAsset("quad_5_6/42", MoveDeltaX, MoveDeltaZ, quadList, "A2_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/43", MoveDeltaX, MoveDeltaZ, quadList, "A2_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/44", MoveDeltaX, MoveDeltaZ, quadList, "A2_to_3_3_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/45", MoveDeltaX, MoveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_5_6/46", MoveDeltaX, MoveDeltaZ, quadList, "Section-01_go3_COLL", false, false));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Reports (5, 6) once all 39 loads have returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 6);

		yield return true;
	}
	/// <summary>
	/// Loads quad (5, 7) from the single entry quad_5_7/8.
	/// </summary>
	public IEnumerator loadQuad_5_7(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		yield return StartCoroutine(loadAsset("quad_5_7/8", MoveDeltaX, MoveDeltaZ, quadList, "quad_2_3_1_1"));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(5, 7);

		yield return true;
	}
	/// <summary>
	/// Loads the quad reported as (6, -1); its asset paths use the folder quad_6_-1. It awaits 15
	/// calls, quad_6_-1/8 through quad_6_-1/22.
	/// </summary>
	public IEnumerator loadQuad_6_n1(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		// Here each section's _COLL entry directly follows its own four entries, Sec1 then Sec2,
		// instead of sitting at the end of the list.
		yield return StartCoroutine(loadAsset("quad_6_-1/8", MoveDeltaX, MoveDeltaZ, quadList, "quad_3_-1_0_1"));
		yield return StartCoroutine(loadAsset("quad_6_-1/9", MoveDeltaX, MoveDeltaZ, quadList, "Sec1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/10", MoveDeltaX, MoveDeltaZ, quadList, "Sec1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/11", MoveDeltaX, MoveDeltaZ, quadList, "Sec1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/12", MoveDeltaX, MoveDeltaZ, quadList, "Sec1_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/13", MoveDeltaX, MoveDeltaZ, quadList, "Sec1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/14", MoveDeltaX, MoveDeltaZ, quadList, "Sec2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/15", MoveDeltaX, MoveDeltaZ, quadList, "Sec2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/16", MoveDeltaX, MoveDeltaZ, quadList, "Sec2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/17", MoveDeltaX, MoveDeltaZ, quadList, "Sec2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/18", MoveDeltaX, MoveDeltaZ, quadList, "Sec2_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/19", MoveDeltaX, MoveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/20", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-1_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/21", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-1_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-1/22", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-1_4_1", false, false));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Negative coordinates are passed as plain ints; the second argument here is -1, matching
		// the quad_6_-1 paths.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, -1);

		yield return true;
	}
	/// <summary>
	/// Loads quad (6, -2) with seven awaited calls, quad_6_-2/7 through quad_6_-2/13: the base
	/// entry, DontSplit and five go_Quad_6_-2 entries.
	/// </summary>
	public IEnumerator loadQuad_6_n2(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				
		yield return StartCoroutine(loadAsset("quad_6_-2/7", MoveDeltaX, MoveDeltaZ, quadList, "quad_3_-1_0_0"));
		yield return StartCoroutine(loadAsset("quad_6_-2/8", MoveDeltaX, MoveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-2/9", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-2_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-2/10", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-2_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-2/11", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-2_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-2/12", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-2_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_6_-2/13", MoveDeltaX, MoveDeltaZ, quadList, "go_Quad_6_-2_3_1", false, false));

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Reports (6, -2), with the same negative second argument as the paths use.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, -2);

		yield return true;
	}
	/// <summary>
	/// Loads quad (6, 0), another quad with no asset entries; like loadQuad_5_22 it only resets the
	/// list, toggles the Center flag and reports completion.
	/// </summary>
	public IEnumerator loadQuad_6_0(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Reports (6, 0) straight after the flag is raised, within the coroutine's first step.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 0);

		yield return true;
	}
	/// <summary>
	/// Loads quad (6, 11), which also has no asset entries and follows the same empty pattern as
	/// loadQuad_6_0.
	/// </summary>
	public IEnumerator loadQuad_6_11(CardinalDirection cd)
	{
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;
		var MoveDeltaX = 0;
		var MoveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref MoveDeltaX, ref MoveDeltaZ, cd);
		
		var quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
				

        if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// Reports (6, 11); the call is kept even for an empty quad, so this quad signals
		// completion the same way as quads with assets.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6, 11);

		// Final yield, as in the other methods; the coroutine ends after it resumes.
		yield return true;
	}
}
