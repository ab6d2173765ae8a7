/*
 * Coroutines that each load one quad, named by 17 and a second number, for a given
 * CardinalDirection. Each one asks Base.script_StreamingHandler for a movement offset and a target
 * list, empties the list, and then runs loadAsset for every asset of that quad, one after another.
 * For the Center direction, loadingComplete_Center on the handler is lowered before the loads and
 * raised again after the last one, so it stays false for the whole span of loading. When all loads
 * are done, the quad's two numbers go to execute_OnQuadCompletelyLoaded. The offset query and the
 * list clearing must come before the loads, because every loadAsset call takes those values.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameHelper;

public partial class completeStreaming : MonoBehaviour {
	
	/// <summary>
	/// Loads quad 17/10 through 57 loadAsset calls, with paths from quad_17_10/8 to quad_17_10/64.
	/// Each call is wrapped in yield return StartCoroutine, so Unity resumes this coroutine only
	/// after that nested load has finished. As a result the loads never overlap and always run in
	/// the order written.
	/// </summary>
	public IEnumerator loadQuad_17_10( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		// C# requires a variable passed by ref to be assigned first, so the zeros are only
		// starting values. loadAsset receives whatever getMoveDeltaAtQuadLoading leaves in these
		// two variables for this direction.
		int moveDeltaX=0;
		int moveDeltaZ=0;
		// The offsets are read once, here, and then passed by value to every loadAsset call. All
		// assets of this quad therefore get the same pair, even if the handler's state changes
		// while the loads are running.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		// quadList holds the list the handler returns for this direction, and this same reference
		// is handed to every loadAsset call of the quad.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		// The list is emptied before the first yield, so whatever it held earlier is gone before
		// any asset load starts. Because List<T> is a reference type, any other holder of this
		// list object also sees it emptied.
		quadList.Clear();
		
        // In every coroutine here that loads anything, the first loadAsset call is the only one
        // passed true for both flags; every later call passes false, false. Here that first entry
        // is quad_8_5_1_0, loaded from quad_17_10/8.
        yield return StartCoroutine(loadAsset("quad_17_10/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_5_1_0", true, true));
        // From here on, the path number goes up by one per call, so the call n places after the
        // first uses quad_17_10/(8+n). For example, A24Center_I_go0 is 17 calls after the first,
        // and 8 + 17 = 25 matches its path quad_17_10/25.
        yield return StartCoroutine(loadAsset("quad_17_10/9", moveDeltaX, moveDeltaZ, quadList, "A10Center_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/10", moveDeltaX, moveDeltaZ, quadList, "A10Center_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/11", moveDeltaX, moveDeltaZ, quadList, "A10Center_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/12", moveDeltaX, moveDeltaZ, quadList, "A10Center_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/13", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA10East_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/14", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA10East_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/15", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA10East_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/16", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA10East_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/17", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/18", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/19", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/20", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/21", moveDeltaX, moveDeltaZ, quadList, "A10WesttoA10South_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/22", moveDeltaX, moveDeltaZ, quadList, "A10WesttoA10South_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/23", moveDeltaX, moveDeltaZ, quadList, "A10WesttoA10South_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/24", moveDeltaX, moveDeltaZ, quadList, "A10WesttoA10South_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/25", moveDeltaX, moveDeltaZ, quadList, "A24Center_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/26", moveDeltaX, moveDeltaZ, quadList, "A24Center_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/27", moveDeltaX, moveDeltaZ, quadList, "A24Center_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/28", moveDeltaX, moveDeltaZ, quadList, "A24Center_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/29", moveDeltaX, moveDeltaZ, quadList, "A24Center_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/30", moveDeltaX, moveDeltaZ, quadList, "A24Center_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/31", moveDeltaX, moveDeltaZ, quadList, "A24Center_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/32", moveDeltaX, moveDeltaZ, quadList, "A24Center_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/33", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA10South_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/34", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA10South_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/35", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA10South_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/36", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA10South_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/37", moveDeltaX, moveDeltaZ, quadList, "Bridges_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/38", moveDeltaX, moveDeltaZ, quadList, "Bridges_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/39", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/40", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/41", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/42", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/43", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/44", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/45", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/46", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3", false, false));
        // Each name ending in _COLL has a matching _go3 name above. Since the loads are strictly
        // sequential, each _COLL entry is requested only after its _go3 entry has finished
        // loading.
        yield return StartCoroutine(loadAsset("quad_17_10/47", moveDeltaX, moveDeltaZ, quadList, "A10Center_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/48", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA10East_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/49", moveDeltaX, moveDeltaZ, quadList, "A10NorthtoA24West_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/50", moveDeltaX, moveDeltaZ, quadList, "A10WesttoA10South_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/51", moveDeltaX, moveDeltaZ, quadList, "A24Center_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/52", moveDeltaX, moveDeltaZ, quadList, "A24Center_II_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/53", moveDeltaX, moveDeltaZ, quadList, "A24EasttoA10South_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/54", moveDeltaX, moveDeltaZ, quadList, "EastEntry_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/55", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3_COLL", false, false));
        // DontSplit and FMOD are passed as plain names like every other entry. Both names also
        // appear in quad 17/8, where they are paired with quad_17_8 paths, so the same name string
        // is tied to a different folder path in each quad.
        yield return StartCoroutine(loadAsset("quad_17_10/56", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/57", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_10_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_10_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_10_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_10_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_10_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_10_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_17_10/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_10_4_3", false, false));
		
        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		// This runs only after the final load has finished and, for Center, after the flag has
		// been raised again. Any handler code triggered here therefore already sees
		// loadingComplete_Center as true for that direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,10);

        // A last yield after the completion call; the coroutine ends when it resumes from here.
        yield return true;
	}	

	/// <summary>
	/// Quad 17/11 follows the same steps as 17/10 but loads only one asset: a single true, true
	/// load from quad_17_11/8. With only one yield, the Center flag is false for exactly the span
	/// of that load.
	/// </summary>
	public IEnumerator loadQuad_17_11( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
        yield return StartCoroutine(loadAsset("quad_17_11/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_5_1_1", true, true));

        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		// The two numbers passed here match the quad this coroutine loads, and each method in this
		// file passes its own pair. Copying a method for another quad means changing both the path
		// prefix and this pair.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,11);

        yield return true;
	}	

	/// <summary>
	/// A one-asset quad like 17/11, but its only path number is 6 rather than 8. The first path
	/// number is not the same in every quad (17/6 and 17/7 start at 7), so it has to be read in
	/// each method.
	/// </summary>
	public IEnumerator loadQuad_17_12( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
        yield return StartCoroutine(loadAsset("quad_17_12/6", moveDeltaX, moveDeltaZ, quadList, "quad_8_6_1_0", true, true));

        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,12);

        yield return true;
	}	

	/// <summary>
	/// Quad 17/3 has no loadAsset calls: it still fetches the offsets and the list and clears the
	/// list, then reports completion. No yield comes between lowering and raising the flag, so no
	/// other coroutine or Update call can see loadingComplete_Center as false during this call.
	/// </summary>
	public IEnumerator loadQuad_17_3( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		// The clearing still happens here, so running this coroutine leaves the returned list
		// empty.
		quadList.Clear();
		
        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		// Reached in the same step in which the coroutine starts, because no yield comes before
		// it.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,3);

        yield return true;
	}	

	/// <summary>
	/// Quad 17/4 loads 14 assets, from quad_17_4/8 to quad_17_4/21: the true, true entry, then
	/// DontSplit, then three groups of four numbered names (2 + 12 = 14).
	/// </summary>
	public IEnumerator loadQuad_17_4( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
        yield return StartCoroutine(loadAsset("quad_17_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_2_1_0", true, true));
        // Here DontSplit comes second, right after the true, true load, while in quads 17/10 and
        // 17/8 it comes after the numbered groups. The order of calls is the load order, so moving
        // a line changes when that asset is requested.
        yield return StartCoroutine(loadAsset("quad_17_4/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/10", moveDeltaX, moveDeltaZ, quadList, "A9_from_9_2_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/11", moveDeltaX, moveDeltaZ, quadList, "A9_from_9_2_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/12", moveDeltaX, moveDeltaZ, quadList, "A9_from_9_2_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/13", moveDeltaX, moveDeltaZ, quadList, "A9_from_9_2_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/14", moveDeltaX, moveDeltaZ, quadList, "A9_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/15", moveDeltaX, moveDeltaZ, quadList, "A9_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/16", moveDeltaX, moveDeltaZ, quadList, "A9_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/17", moveDeltaX, moveDeltaZ, quadList, "A9_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/18", moveDeltaX, moveDeltaZ, quadList, "A9_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/19", moveDeltaX, moveDeltaZ, quadList, "A9_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/20", moveDeltaX, moveDeltaZ, quadList, "A9_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_4/21", moveDeltaX, moveDeltaZ, quadList, "A9_III_go3", false, false));

        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,4);

        yield return true;
	}	

	/// <summary>
	/// A one-asset quad like 17/11, loading quad_17_5/8 under the name quad_8_2_1_1.
	/// </summary>
	public IEnumerator loadQuad_17_5( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
        yield return StartCoroutine(loadAsset("quad_17_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_2_1_1", true, true));

        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,5);

        yield return true;
	}	

	/// <summary>
	/// Quad 17/6 loads 21 assets, from quad_17_6/7 to quad_17_6/27 (27 - 7 + 1 = 21), with the
	/// first one taking the true, true flags.
	/// </summary>
	public IEnumerator loadQuad_17_6( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
        yield return StartCoroutine(loadAsset("quad_17_6/7", moveDeltaX, moveDeltaZ, quadList, "quad_8_3_1_0", true, true));
        // Names may contain spaces and parentheses, as in this group and in Assets (0) below; they
        // are passed to loadAsset exactly as written.
        yield return StartCoroutine(loadAsset("quad_17_6/8", moveDeltaX, moveDeltaZ, quadList, "A10 to 9_3_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/9", moveDeltaX, moveDeltaZ, quadList, "A10 to 9_3_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/10", moveDeltaX, moveDeltaZ, quadList, "A10 to 9_3_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/11", moveDeltaX, moveDeltaZ, quadList, "A10 to 9_3_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/12", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/13", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/14", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/15", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/16", moveDeltaX, moveDeltaZ, quadList, "A10 from Triangle_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/17", moveDeltaX, moveDeltaZ, quadList, "A10 from Triangle_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/18", moveDeltaX, moveDeltaZ, quadList, "A10 from Triangle_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/19", moveDeltaX, moveDeltaZ, quadList, "A10 from Triangle_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/20", moveDeltaX, moveDeltaZ, quadList, "A10 rechts I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/21", moveDeltaX, moveDeltaZ, quadList, "A10 rechts I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/22", moveDeltaX, moveDeltaZ, quadList, "A10 rechts I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/23", moveDeltaX, moveDeltaZ, quadList, "A10 rechts I_go3", false, false));
        // Assets (0), Assets (1) and Signs also appear in quad 17/7, where each is paired with a
        // quad_17_7 path. The DecoBridge group likewise recurs in quad 17/8.
        yield return StartCoroutine(loadAsset("quad_17_6/24", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/25", moveDeltaX, moveDeltaZ, quadList, "Assets (1)", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/26", moveDeltaX, moveDeltaZ, quadList, "Signs", false, false));
        yield return StartCoroutine(loadAsset("quad_17_6/27", moveDeltaX, moveDeltaZ, quadList, "Guardposts", false, false));

        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,6);

        yield return true;
	}	

	/// <summary>
	/// Quad 17/7 loads four assets, from quad_17_7/7 to quad_17_7/10; the first takes the true,
	/// true flags and the other three reuse names also loaded by 17/6.
	/// </summary>
	public IEnumerator loadQuad_17_7( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
        // The first path number here is 7, as in 17/6, so the four paths run 7, 8, 9, 10.
        yield return StartCoroutine(loadAsset("quad_17_7/7", moveDeltaX, moveDeltaZ, quadList, "quad_8_3_1_1", true, true));
        yield return StartCoroutine(loadAsset("quad_17_7/8", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));
        yield return StartCoroutine(loadAsset("quad_17_7/9", moveDeltaX, moveDeltaZ, quadList, "Assets (1)", false, false));
        yield return StartCoroutine(loadAsset("quad_17_7/10", moveDeltaX, moveDeltaZ, quadList, "Signs", false, false));

        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,7);

        yield return true;
	}	

	/// <summary>
	/// Quad 17/8 loads 16 assets, from quad_17_8/8 to quad_17_8/23 (23 - 8 + 1 = 16). It follows
	/// the same order of steps as the other coroutines: flag, offsets, list, loads, flag, report.
	/// </summary>
	public IEnumerator loadQuad_17_8( CardinalDirection cd)
	{	
		//Wir bleiben im Center
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		
		quadList.Clear();
		
        // The true, true load leads again; the name paired with it here is quad_8_4_1_0.
        yield return StartCoroutine(loadAsset("quad_17_8/8", moveDeltaX, moveDeltaZ, quadList, "quad_8_4_1_0", true, true));
        yield return StartCoroutine(loadAsset("quad_17_8/9", moveDeltaX, moveDeltaZ, quadList, "A10_vor_Abfahrt_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/10", moveDeltaX, moveDeltaZ, quadList, "A10_vor_Abfahrt_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/11", moveDeltaX, moveDeltaZ, quadList, "A10_vor_Abfahrt_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/12", moveDeltaX, moveDeltaZ, quadList, "A10_vor_Abfahrt_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/13", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/14", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/15", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/16", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
        // A10_vor_Abfahrt_go3_COLL is requested five calls after A10_vor_Abfahrt_go3 (path 17
        // versus path 12), with the four DecoBridge loads in between.
        yield return StartCoroutine(loadAsset("quad_17_8/17", moveDeltaX, moveDeltaZ, quadList, "A10_vor_Abfahrt_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/18", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/19", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_8_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_8_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_8_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_17_8/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_17_8_4_4", false, false));

        //wieder freigeben
		if(cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
        
		// Reports 17 and 8 only after all 16 loads above have finished and, for Center, after the
		// flag has been raised.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17,8);

        // A final yield, as in every other coroutine in this file, before the enumerator ends.
        yield return true;
	}	

}
