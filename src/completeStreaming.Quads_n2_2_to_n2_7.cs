/*
 * Eleven coroutines stream in one grid cell each, for x of -2 and z of 2, 4 to 7 or 20 to 25,
 * working through the shared Base.script_StreamingHandler. Each run takes a CardinalDirection and
 * asks the handler for a move delta and a GameObject list for that direction. It empties the list,
 * then starts loadAsset once per asset path and waits for each load to finish before starting the
 * next, with the terrain call first. For the Center direction, the handler's
 * loadingComplete_Center flag is false for the whole run and is set true only after the last load
 * returns. Every run then reports the cell's coordinates through execute_OnQuadCompletelyLoaded
 * and yields once more.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	// Quad name: quad_-2_2  (n2_p2)

    // Custom Code for loadQuad_n2_2:
public	System.Collections.IEnumerator loadQuad_n2_2(GameHelper.CardinalDirection cd)
	{
		// Only the Center direction changes the shared flag; runs for any other direction leave
		// loadingComplete_Center as it is.
		if (cd == CardinalDirection.Center)
		{
			// Cleared before the first yield, so anything reading the flag sees the center quad as
			// unfinished from the start of this run until its last load returns. If the coroutine
			// is stopped midway, the flag stays false and the completion call below never happens.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// Both deltas start at zero because C# requires a variable passed by ref to be definitely
		// assigned before the call; the handler call below then works on them for cd.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once per run and passed to loadAsset as plain ints, so every asset
		// of this quad gets the same pair of values even if the loads span several frames.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		// This is the list the handler returns for cd, and the same list object is passed to every
		// loadAsset call in this run.
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Emptied before any load starts, so entries left in this direction's list by an earlier
		// run are gone before new assets are requested.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_2/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_1_0_0", true, true));


		// This point is reached only after the single awaited terrain load, path suffix 6, has
		// returned.
		if (cd == CardinalDirection.Center)
		{
			// Set only after every awaited loadAsset of this quad has returned, so a true value
			// means the whole quad was processed, not just its terrain.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// This bare block is not an else, so it runs for every direction, Center included. It
    		// passes the quad's grid coordinates; here they are -2 and 2, matching the name
    		// quad_-2_2.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 2);
    	}

		// A final yield of true gives the caller one more step before the coroutine ends; nothing
		// in this method reads the value.
		yield return true;
	}

	// Quad name: quad_-2_20  (n2_p20)

    // Custom Code for loadQuad_n2_20:
public	System.Collections.IEnumerator loadQuad_n2_20(GameHelper.CardinalDirection cd)
	{
		// The pattern is the same as the -2, 2 quad: the flag is touched only for Center, and the
		// list and deltas are fetched for whichever direction was passed in.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// Zero is only the required definite assignment for the ref call; the values loadAsset
		// receives are the ones left after the handler call.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the terrain load, which is always the first of this quad's awaited calls.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_20/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_10_0_0", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_20/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_20_4_4", false, false));
		

		// Reached after two awaited loads, suffixes 6 and 7. The second load passes false for both
		// bool arguments, unlike the terrain call, which passes true for both.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 20 for every direction, once both loads have returned.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 20);
    	}

		// The extra yield happens after the completion call, so handlers run by that call execute
		// before this coroutine finishes.
		yield return true;
	}

	// Quad name: quad_-2_21  (n2_p21)

    // Custom Code for loadQuad_n2_21:
public	System.Collections.IEnumerator loadQuad_n2_21(GameHelper.CardinalDirection cd)
	{
		// For Center the flag stays false across all three awaited loads below, suffixes 6 to 8.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The direction decides which delta pair this quad's three assets share.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Emptying the list first means, after this run, it holds nothing from a previous quad
		// loaded for the same direction before this run started.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_21/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_10_0_1", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_21/7", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_21_4_1", false, false));
		
		// Started only once suffix 7 has finished, because each StartCoroutine is awaited by yield
		// return; the order of these calls is the load order.
		yield return StartCoroutine (loadAsset ("quad_-2_21/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_21_4_3", false, false));
		

		if (cd == CardinalDirection.Center)
		{
			// True only after the third load, suffix 8, has returned.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 21.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 21);
    	}

		yield return true;
	}

	// Quad name: quad_-2_22  (n2_p22)

    // Custom Code for loadQuad_n2_22:
public	System.Collections.IEnumerator loadQuad_n2_22(GameHelper.CardinalDirection cd)
	{
		// This quad has a single load, so for Center the flag goes false and back to true around
		// one awaited call.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Even with one asset, the delta is fetched the same way, so the terrain is given the
		// delta for cd rather than zero unless the handler leaves it at zero.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the only load of this quad, terrain suffix 5.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_22/5", moveDeltaX, moveDeltaZ, quadList, "quad_-1_11_0_0", true, true));


		// Reached right after the single terrain load returns.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 22.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 22);
    	}

		yield return true;
	}

	// Quad name: quad_-2_23  (n2_p23)

    // Custom Code for loadQuad_n2_23:
public	System.Collections.IEnumerator loadQuad_n2_23(GameHelper.CardinalDirection cd)
	{
		// Four awaited loads follow, suffixes 6 to 9, and for Center the flag stays false until
		// all four have returned.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// One delta pair serves all four assets of this quad.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the first of the four loads.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_23/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_11_0_1", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_23/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		// Runs only after the suffix 7 load, which passes "DontSplit" as its name argument, has
		// finished.
		yield return StartCoroutine (loadAsset ("quad_-2_23/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_23_4_3", false, false));
		
		// This is the last load of the quad, suffix 9; the completion steps below wait for it.
		yield return StartCoroutine (loadAsset ("quad_-2_23/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_23_4_4", false, false));
		

		if (cd == CardinalDirection.Center)
		{
			// Set after four loads: one terrain call with both bools true and three calls with
			// both bools false.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 23.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 23);
    	}

		yield return true;
	}

	// Quad name: quad_-2_24  (n2_p24)

    // Custom Code for loadQuad_n2_24:
public	System.Collections.IEnumerator loadQuad_n2_24(GameHelper.CardinalDirection cd)
	{
		// Two awaited loads follow: terrain suffix 6, then suffix 7.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are filled once, then passed unchanged to both loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the terrain load.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_24/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_12_0_0", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_24/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		

		// Reached once the suffix 7 load, named "DontSplit", has returned.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 24.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 24);
    	}

		yield return true;
	}

	// Quad name: quad_-2_25  (n2_p25)

    // Custom Code for loadQuad_n2_25:
public	System.Collections.IEnumerator loadQuad_n2_25(GameHelper.CardinalDirection cd)
	{
		// A single load follows, terrain suffix 5, like the -2, 22 quad.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Fetched even for one asset, so the terrain gets the delta for cd.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the only load.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_25/5", moveDeltaX, moveDeltaZ, quadList, "quad_-1_12_0_1", true, true));


		// Reached right after the terrain load returns.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 25.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 25);
    	}

		yield return true;
	}

	// Quad name: quad_-2_4  (n2_p4)

    // Custom Code for loadQuad_n2_4:
public	System.Collections.IEnumerator loadQuad_n2_4(GameHelper.CardinalDirection cd)
	{
		// Two awaited loads follow, suffixes 6 and 7, with the same shape as quads -2, 5 and -2,
		// 24.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The delta pair is fixed for both loads of this run.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the terrain load.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_4/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_2_0_0", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_4/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		

		// The completion steps wait for both loads.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 4.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 4);
    	}

		yield return true;
	}

	// Quad name: quad_-2_5  (n2_p5)

    // Custom Code for loadQuad_n2_5:
public	System.Collections.IEnumerator loadQuad_n2_5(GameHelper.CardinalDirection cd)
	{
		// Two awaited loads follow, suffixes 6 and 7.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The same delta pair is passed to both loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the terrain load.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_5/6", moveDeltaX, moveDeltaZ, quadList, "quad_-1_2_0_1", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_5/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		

		// Reached after the second load, named "DontSplit", returns.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 5.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 5);
    	}

		yield return true;
	}

	// Quad name: quad_-2_6  (n2_p6)

    // Custom Code for loadQuad_n2_6:
public	System.Collections.IEnumerator loadQuad_n2_6(GameHelper.CardinalDirection cd)
	{
		// Nine awaited loads follow, suffixes 7 to 15, so for Center the flag stays false for the
		// whole sequence.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// One delta pair is read before the first load and shared by all nine.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared before the terrain load, suffix 7; this quad's terrain suffix is 7 rather than
		// 6.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_6/7", moveDeltaX, moveDeltaZ, quadList, "quad_-1_3_0_0", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_6/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		// Starts after the "DontSplit" load, suffix 8, finishes; each call below likewise waits
		// for the one before it.
		yield return StartCoroutine (loadAsset ("quad_-2_6/9", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		
		// From suffix 10 through 15, the name arguments follow the go_Quad_-2_6 pattern with two
		// trailing numbers each, passed through unchanged.
		yield return StartCoroutine (loadAsset ("quad_-2_6/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_6_1_4", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_6_2_3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_6/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_6_2_4", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_6_3_4", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_6_4_3", false, false));
		
		// The last of the nine loads; the completion steps below depend on it returning.
		yield return StartCoroutine (loadAsset ("quad_-2_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_6_4_4", false, false));
		

		if (cd == CardinalDirection.Center)
		{
			// Set after nine loads: one with both bools true and eight with both false.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 6.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 6);
    	}

		yield return true;
	}

	// Quad name: quad_-2_7  (n2_p7)

    // Custom Code for loadQuad_n2_7:
public	System.Collections.IEnumerator loadQuad_n2_7(GameHelper.CardinalDirection cd)
	{
		// This quad has the longest sequence, 94 awaited loads with suffixes 8 to 101, and for
		// Center the flag is false for all of them.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The delta pair is read once here, and all 94 loads receive the same values.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
		List< GameObject > quadList = Base.script_StreamingHandler.getQuadList(cd);


		// Cleared once before the terrain load, suffix 8, not between the later loads, so the list
		// is shared by the whole sequence.
		quadList.Clear();

		//terrains
		yield return StartCoroutine (loadAsset ("quad_-2_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_-1_3_0_1", true, true));

		//large assets
		yield return StartCoroutine (loadAsset ("quad_-2_7/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		
		// Each load waits for the previous one, so total time for this quad is the sum of all 94
		// load times rather than the longest one.
		yield return StartCoroutine (loadAsset ("quad_-2_7/10", moveDeltaX, moveDeltaZ, quadList, "TreeCollider", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/11", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_1_2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_1_3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_1_4", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_2_1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_2_2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_2_3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_2_4", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_3_1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_3_2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_3_3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_3_4", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_4_1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_4_2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_4_3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-2_7_4_4", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/27", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		
		// From suffix 28 onward, most names come in groups ending go0 to go2 or go0 to go3, each
		// loaded as a separate awaited call in order.
		yield return StartCoroutine (loadAsset ("quad_-2_7/28", moveDeltaX, moveDeltaZ, quadList, "A2_nach_Abfahrt_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/29", moveDeltaX, moveDeltaZ, quadList, "A2_nach_Abfahrt_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/30", moveDeltaX, moveDeltaZ, quadList, "A2_nach_Abfahrt_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/31", moveDeltaX, moveDeltaZ, quadList, "A2_nach_Abfahrt_go3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/32", moveDeltaX, moveDeltaZ, quadList, "A2_to_-2_3_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/33", moveDeltaX, moveDeltaZ, quadList, "A2_to_-2_3_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/34", moveDeltaX, moveDeltaZ, quadList, "A2_to_-2_3_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/35", moveDeltaX, moveDeltaZ, quadList, "A2_to_-2_3_go3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/36", moveDeltaX, moveDeltaZ, quadList, "BridgeExitNorth_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/37", moveDeltaX, moveDeltaZ, quadList, "BridgeExitNorth_go3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/38", moveDeltaX, moveDeltaZ, quadList, "BridgeMittelland_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/39", moveDeltaX, moveDeltaZ, quadList, "BridgeMittelland_go3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/40", moveDeltaX, moveDeltaZ, quadList, "CPY_1_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/41", moveDeltaX, moveDeltaZ, quadList, "CPY_1_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/42", moveDeltaX, moveDeltaZ, quadList, "CPY_1_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/43", moveDeltaX, moveDeltaZ, quadList, "CPY_2_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/44", moveDeltaX, moveDeltaZ, quadList, "CPY_2_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/45", moveDeltaX, moveDeltaZ, quadList, "CPY_2_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/46", moveDeltaX, moveDeltaZ, quadList, "Cross16_GRÜN_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/47", moveDeltaX, moveDeltaZ, quadList, "Cross16_GRÜN_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/48", moveDeltaX, moveDeltaZ, quadList, "Cross16_GRÜN_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/49", moveDeltaX, moveDeltaZ, quadList, "Cross16_ROT_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/50", moveDeltaX, moveDeltaZ, quadList, "Cross16_ROT_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/51", moveDeltaX, moveDeltaZ, quadList, "Cross16_ROT_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/52", moveDeltaX, moveDeltaZ, quadList, "Cross_small_SCHWARZ_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/53", moveDeltaX, moveDeltaZ, quadList, "Cross_small_SCHWARZ_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/54", moveDeltaX, moveDeltaZ, quadList, "Cross_small_SCHWARZ_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/55", moveDeltaX, moveDeltaZ, quadList, "Cross_TÜRKI_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/56", moveDeltaX, moveDeltaZ, quadList, "Cross_TÜRKI_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/57", moveDeltaX, moveDeltaZ, quadList, "Cross_TÜRKI_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/58", moveDeltaX, moveDeltaZ, quadList, "CrossExitNorth_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/59", moveDeltaX, moveDeltaZ, quadList, "CrossExitNorth_go1_001", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/60", moveDeltaX, moveDeltaZ, quadList, "CrossExitNorth_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/61", moveDeltaX, moveDeltaZ, quadList, "EinfahrtNordhafen_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/62", moveDeltaX, moveDeltaZ, quadList, "EinfahrtNordhafen_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/63", moveDeltaX, moveDeltaZ, quadList, "EinfahrtNordhafen_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/64", moveDeltaX, moveDeltaZ, quadList, "littleCross_GRAU_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/65", moveDeltaX, moveDeltaZ, quadList, "littleCross_GRAU_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/66", moveDeltaX, moveDeltaZ, quadList, "littleCross_GRAU_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/67", moveDeltaX, moveDeltaZ, quadList, "littleCross_ROSA_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/68", moveDeltaX, moveDeltaZ, quadList, "littleCross_ROSA_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/69", moveDeltaX, moveDeltaZ, quadList, "littleCross_ROSA_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/70", moveDeltaX, moveDeltaZ, quadList, "nördl__Abfahrt_R11Countr_Exit_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/71", moveDeltaX, moveDeltaZ, quadList, "nördl__Abfahrt_R11Countr_Exit_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/72", moveDeltaX, moveDeltaZ, quadList, "nördl__Abfahrt_R11Countr_Exit_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/73", moveDeltaX, moveDeltaZ, quadList, "nördl__Abfahrt_R11Countr_Exit_go3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/74", moveDeltaX, moveDeltaZ, quadList, "nördl__Exit_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/75", moveDeltaX, moveDeltaZ, quadList, "nördl__Exit_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/76", moveDeltaX, moveDeltaZ, quadList, "nördl__Exit_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/77", moveDeltaX, moveDeltaZ, quadList, "nördl__Exit_go3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/78", moveDeltaX, moveDeltaZ, quadList, "nördl__L__Tanke_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/79", moveDeltaX, moveDeltaZ, quadList, "nördl__L__Tanke_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/80", moveDeltaX, moveDeltaZ, quadList, "nördl__L__Tanke_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/81", moveDeltaX, moveDeltaZ, quadList, "nördl__R__Tanke_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/82", moveDeltaX, moveDeltaZ, quadList, "nördl__R__Tanke_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/83", moveDeltaX, moveDeltaZ, quadList, "nördl__R__Tanke_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/84", moveDeltaX, moveDeltaZ, quadList, "PlayerOffice_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/85", moveDeltaX, moveDeltaZ, quadList, "PlayerOffice_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/86", moveDeltaX, moveDeltaZ, quadList, "PlayerOffice_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/87", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/88", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/89", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/90", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/91", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/92", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/93", moveDeltaX, moveDeltaZ, quadList, "TCross_LILA_go0", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/94", moveDeltaX, moveDeltaZ, quadList, "TCross_LILA_go1", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/95", moveDeltaX, moveDeltaZ, quadList, "TCross_LILA_go2", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/96", moveDeltaX, moveDeltaZ, quadList, "Fences_-2_7_go3", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/97", moveDeltaX, moveDeltaZ, quadList, "Channel_-2_7", false, false));
		
		// Suffixes 98 to 101 carry names ending _COLL and load after every other asset of this
		// quad.
		yield return StartCoroutine (loadAsset ("quad_-2_7/98", moveDeltaX, moveDeltaZ, quadList, "A2_nach_Abfahrt_go3_COLL", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/99", moveDeltaX, moveDeltaZ, quadList, "A2_to_-2_3_go3_COLL", false, false));
		
		yield return StartCoroutine (loadAsset ("quad_-2_7/100", moveDeltaX, moveDeltaZ, quadList, "nördl__Abfahrt_R11Countr_Exit_go3_COLL", false, false));
		
		// This is the final load, suffix 101; nothing below runs until it returns.
		yield return StartCoroutine (loadAsset ("quad_-2_7/101", moveDeltaX, moveDeltaZ, quadList, "nördl__Exit_go3_COLL", false, false));
		

		// Reached only after all 94 loads have returned, so the flag cannot turn true while any
		// asset of this quad is still loading.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
    	{
    		// Reports -2 and 7 for every direction, after the full sequence.
    		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-2, 7);
    	}

		// The last yield comes after the completion call, as in every other quad of this set.
		yield return true;
	}
}
