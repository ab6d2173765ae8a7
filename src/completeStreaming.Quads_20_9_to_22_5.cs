/*
 * Coroutines that stream the content of individual map quads, one quad per method, all built the
 * same way. Each method asks the streaming handler on Base for a pair of move deltas and a target
 * list for the given cardinal direction, and empties that list. It then runs loadAsset once per
 * asset in a fixed order, waiting for each load to finish before starting the next. Only when cd
 * is Center does a method lower loadingComplete_Center at the start and raise it at the end. Every
 * method ends by reporting its own quad coordinates to execute_OnQuadCompletelyLoaded, even when
 * it loads no assets.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class completeStreaming : MonoBehaviour
{
	///////  QUAD_20_9
	
	public IEnumerator loadQuad_20_9 (CardinalDirection cd)
	{
		// Only a Center load touches this flag; loads for other directions leave it as it is. From
		// here until the matching assignment near the end it stays false across every frame the
		// nested loads take, so code polling it sees the center quad as unfinished.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		// Both deltas start at zero because C# requires a ref argument to be definitely assigned
		// before the call; if getMoveDeltaAtQuadLoading leaves one unwritten, zero is what gets
		// passed on.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once here, and this same pair goes to every loadAsset call below, so
		// all assets of the quad receive identical values even if the handler's state changes
		// while they load.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		// The list is fetched from the handler by direction, so it belongs to the handler; this
		// method only empties it and passes it to each load.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		// Clear removes only the references held in the list; it does not destroy any GameObject
		// that was listed before.
		quadList.Clear ();

		// The first load of each quad that loads anything is the only call passing true for both
		// flags; all later calls pass false, false. Because yield return StartCoroutine suspends
		// this coroutine until the nested one finishes, this asset is done before any other asset
		// of the quad starts.
		yield return StartCoroutine (loadAsset ("quad_20_9/8", moveDeltaX, moveDeltaZ, quadList, "quad_10_4_0_1", true, true));
		
		// Paths run from quad_20_9/9 to quad_20_9/53 without gaps, each paired with one name
		// string. The order of these lines is the order of loading, so inserting or moving a line
		// changes which asset loads when.
		yield return StartCoroutine (loadAsset ("quad_20_9/9", moveDeltaX, moveDeltaZ, quadList, "A10_II_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/10", moveDeltaX, moveDeltaZ, quadList, "A10_II_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/11", moveDeltaX, moveDeltaZ, quadList, "A10_II_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/12", moveDeltaX, moveDeltaZ, quadList, "A10_II_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/13", moveDeltaX, moveDeltaZ, quadList, "A10_III_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/14", moveDeltaX, moveDeltaZ, quadList, "A10_III_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/15", moveDeltaX, moveDeltaZ, quadList, "A10_III_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/16", moveDeltaX, moveDeltaZ, quadList, "A10_III_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/17", moveDeltaX, moveDeltaZ, quadList, "A10_IV_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/18", moveDeltaX, moveDeltaZ, quadList, "A10_IV_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/19", moveDeltaX, moveDeltaZ, quadList, "A10_IV_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/20", moveDeltaX, moveDeltaZ, quadList, "A10_IV_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/21", moveDeltaX, moveDeltaZ, quadList, "A10_to_9_4_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/22", moveDeltaX, moveDeltaZ, quadList, "A10_to_9_4_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/23", moveDeltaX, moveDeltaZ, quadList, "A10_to_9_4_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/24", moveDeltaX, moveDeltaZ, quadList, "A10_to_9_4_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/25", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/26", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/27", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/28", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/29", moveDeltaX, moveDeltaZ, quadList, "R22_III_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/30", moveDeltaX, moveDeltaZ, quadList, "R22_III_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/31", moveDeltaX, moveDeltaZ, quadList, "R22_III_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/32", moveDeltaX, moveDeltaZ, quadList, "R22_to_9_4_I_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/33", moveDeltaX, moveDeltaZ, quadList, "R22_to_9_4_I_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/34", moveDeltaX, moveDeltaZ, quadList, "R22_to_9_4_I_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/35", moveDeltaX, moveDeltaZ, quadList, "Fences_20_9_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/36", moveDeltaX, moveDeltaZ, quadList, "A10_II_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/37", moveDeltaX, moveDeltaZ, quadList, "A10_III_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/38", moveDeltaX, moveDeltaZ, quadList, "A10_IV_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/39", moveDeltaX, moveDeltaZ, quadList, "A10_to_9_4_go3_COLL", false, false));
		// Names such as DontSplit, FMOD and the DecoBridge group repeat across quads, but each
		// call pairs them with a path under this quad's own prefix, so the path differs even where
		// the name is shared.
		yield return StartCoroutine (loadAsset ("quad_20_9/40", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_1_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_1_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_1_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_1_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_2_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_2_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_2_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_2_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_3_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_3_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_4_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_20_9/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_20_9_4_3", false, false));
		// Last asset of the quad; nothing after this yields on a load, so reaching the next line
		// means all 46 loads, paths /8 through /53, have returned.
		yield return StartCoroutine (loadAsset ("quad_20_9/53", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		
		// Raised only after every nested load has returned, so a true value for a Center load
		// means all of this quad's loadAsset coroutines have ended.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// The coordinates are literals that must match the quad named in the asset paths. The call
		// is made for every direction, not only Center, and comes after the flag, so for a Center
		// load the handler already sees it set to true.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (20, 9);
		
		// Yielding a plain value makes Unity resume this coroutine on a later frame, so a caller
		// waiting on it resumes at least one frame after the handler was notified above.
		yield return true;
	}
	
	
	///////  QUAD_21_10

	public IEnumerator loadQuad_21_10 (CardinalDirection cd)
	{
		// Same sequence as loadQuad_20_9, but with a single asset; the flag, deltas and list are
		// handled identically before and after the load.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		// The only load for this quad, passing true, true like every quad's first load; with
		// nothing after it, the quad is complete as soon as this nested coroutine ends.
		yield return StartCoroutine (loadAsset ("quad_21_10/6", moveDeltaX, moveDeltaZ, quadList, "quad_10_5_1_0", true, true));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reports quad 21, 10; a copied method that keeps the old numbers would announce the wrong
		// quad to the handler.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (21, 10);
		
		yield return true;
	}



	///////  QUAD_21_4
	
	public IEnumerator loadQuad_21_4 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		// One load only, from path quad_21_4/5; loadQuad_21_5 also starts at index 5 in its own
		// folder, so the indices count within each quad, not across them.
		yield return StartCoroutine (loadAsset ("quad_21_4/5", moveDeltaX, moveDeltaZ, quadList, "quad_10_2_1_0", true, true));
		
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Notification follows the single load, after the Center flag has been raised.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (21, 4);
		
		yield return true;
	}

	///////  QUAD_21_5
	
	public IEnumerator loadQuad_21_5 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		// Single asset, as in loadQuad_21_4; the two methods differ only in path prefix, name
		// string and the coordinates reported below.
		yield return StartCoroutine (loadAsset ("quad_21_5/5", moveDeltaX, moveDeltaZ, quadList, "quad_10_2_1_1", true, true));
		
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (21, 5);
		
		yield return true;
	}

	///////  QUAD_21_6
	
	public IEnumerator loadQuad_21_6 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		yield return StartCoroutine (loadAsset ("quad_21_6/6", moveDeltaX, moveDeltaZ, quadList, "quad_10_3_1_0", true, true));
		// These four names contain a space, A10 II, where loadQuad_20_9 uses an underscore; the
		// strings are passed exactly as written, so they must be kept character for character.
		yield return StartCoroutine (loadAsset ("quad_21_6/7", moveDeltaX, moveDeltaZ, quadList, "A10 II_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_6/8", moveDeltaX, moveDeltaZ, quadList, "A10 II_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_6/9", moveDeltaX, moveDeltaZ, quadList, "A10 II_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_6/10", moveDeltaX, moveDeltaZ, quadList, "A10 II_go3", false, false));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reported after the fifth and last load; for a Center load the flag is already true by
		// this point.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (21, 6);		
		yield return true;
	}

	///////  QUAD_21_7
	
	public IEnumerator loadQuad_21_7 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		yield return StartCoroutine (loadAsset ("quad_21_7/6", moveDeltaX, moveDeltaZ, quadList, "quad_10_3_1_1", true, true));
		yield return StartCoroutine (loadAsset ("quad_21_7/7", moveDeltaX, moveDeltaZ, quadList, "A10 IV_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/8", moveDeltaX, moveDeltaZ, quadList, "A10 IV_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/9", moveDeltaX, moveDeltaZ, quadList, "A10 IV_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/10", moveDeltaX, moveDeltaZ, quadList, "A10 IV_go3", false, false));
		// Loads run in the listed order, so the IV group finishes before the group named for 10_4
		// and the III group comes after both; the line order, matching the rising path index,
		// fixes this sequence.
		yield return StartCoroutine (loadAsset ("quad_21_7/11", moveDeltaX, moveDeltaZ, quadList, "A10 to 10_4_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/12", moveDeltaX, moveDeltaZ, quadList, "A10 to 10_4_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/13", moveDeltaX, moveDeltaZ, quadList, "A10 to 10_4_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/14", moveDeltaX, moveDeltaZ, quadList, "A10 to 10_4_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/15", moveDeltaX, moveDeltaZ, quadList, "A10 III_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/16", moveDeltaX, moveDeltaZ, quadList, "A10 III_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/17", moveDeltaX, moveDeltaZ, quadList, "A10 III_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/18", moveDeltaX, moveDeltaZ, quadList, "A10 III_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/19", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/20", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_7/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false));
		// Last of 18 loads, paths quad_21_7/6 through /23; this name has no _goN suffix, unlike
		// the groups above it.
		yield return StartCoroutine (loadAsset ("quad_21_7/23", moveDeltaX, moveDeltaZ, quadList, "PillarConcreteSimple_ConcWall03", false, false));
		
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reported only once all 18 nested loads have returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (21, 7);		
		yield return true;
	}

	///////  QUAD_21_8
	
	public IEnumerator loadQuad_21_8 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		// First of 50 loads for this quad, paths quad_21_8/9 through /58, the longest sequence in
		// this file; each one waits for the one before it to finish.
		yield return StartCoroutine (loadAsset ("quad_21_8/9", moveDeltaX, moveDeltaZ, quadList, "quad_10_4_1_0", true, true));
		
		yield return StartCoroutine (loadAsset ("quad_21_8/10", moveDeltaX, moveDeltaZ, quadList, "A10_from_10_3_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/11", moveDeltaX, moveDeltaZ, quadList, "A10_from_10_3_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/12", moveDeltaX, moveDeltaZ, quadList, "A10_from_10_3_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/13", moveDeltaX, moveDeltaZ, quadList, "A10_from_10_3_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/14", moveDeltaX, moveDeltaZ, quadList, "A10_I_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/15", moveDeltaX, moveDeltaZ, quadList, "A10_I_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/16", moveDeltaX, moveDeltaZ, quadList, "A10_I_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/17", moveDeltaX, moveDeltaZ, quadList, "A10_I_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/20", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/21", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/22", moveDeltaX, moveDeltaZ, quadList, "ExitBridge_go0", false, false));
		// Only go0 and go3 exist for ExitBridge, and R11_to_city_I and R11toR11wide below have go0
		// to go2 only, so the groups are not all of four.
		yield return StartCoroutine (loadAsset ("quad_21_8/23", moveDeltaX, moveDeltaZ, quadList, "ExitBridge_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/24", moveDeltaX, moveDeltaZ, quadList, "R11_to_city_I_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/25", moveDeltaX, moveDeltaZ, quadList, "R11_to_city_I_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/26", moveDeltaX, moveDeltaZ, quadList, "R11_to_city_I_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/27", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/28", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/29", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/30", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/31", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/32", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/33", moveDeltaX, moveDeltaZ, quadList, "R11toR11wide_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/34", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/35", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/36", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/37", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		// From here the _COLL entries follow the stems loaded above, each coming after its go3
		// entry, in the same pattern as loadQuad_20_9.
		yield return StartCoroutine (loadAsset ("quad_21_8/38", moveDeltaX, moveDeltaZ, quadList, "Fences_21_8_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/39", moveDeltaX, moveDeltaZ, quadList, "A10_from_10_3_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/40", moveDeltaX, moveDeltaZ, quadList, "A10_I_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/41", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/42", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/43", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/44", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/45", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_1_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_1_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_2_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_2_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_2_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_3_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_3_3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_3_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_4_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_4_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_8_4_4", false, false));
		// These two names differ only by the number in parentheses and are passed verbatim, space
		// and parentheses included.
		yield return StartCoroutine (loadAsset ("quad_21_8/57", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_8/58", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
		
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reported after SpeedTriggerParent (2), the 50th and last load of the quad.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (21, 8);		
		yield return true;
	}
	
	///////  QUAD_21_9
	
	public IEnumerator loadQuad_21_9 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		// First load as in the other quads, followed by thirteen more from quad_21_9/9 to /21.
		yield return StartCoroutine (loadAsset ("quad_21_9/8", moveDeltaX, moveDeltaZ, quadList, "quad_10_4_1_1", true, true));
		

		// The go3_COLL entry for this stem loads right after its go3 entry, at path /13, before
		// the DontSplit and go_Quad entries.
		yield return StartCoroutine (loadAsset ("quad_21_9/9", moveDeltaX, moveDeltaZ, quadList, "A10_after_Abfahrt_go0", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/10", moveDeltaX, moveDeltaZ, quadList, "A10_after_Abfahrt_go1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/11", moveDeltaX, moveDeltaZ, quadList, "A10_after_Abfahrt_go2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/12", moveDeltaX, moveDeltaZ, quadList, "A10_after_Abfahrt_go3", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/13", moveDeltaX, moveDeltaZ, quadList, "A10_after_Abfahrt_go3_COLL", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_9_1_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_9_1_2", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_9_2_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_9_2_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_9_3_1", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_9_3_4", false, false));
		yield return StartCoroutine (loadAsset ("quad_21_9/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_21_9_4_1", false, false));
		
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reported after go_Quad_21_9_4_1, the last of the fourteen loads.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (21, 9);
		yield return true;
	}

	///////  QUAD_22_10
	
	public IEnumerator loadQuad_22_10 (CardinalDirection cd)
	{
		// No asset loads in this quad: the flag is lowered and raised again with no yield between,
		// so for a Center load no other code runs while it is false and it simply ends true.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		// The list is still emptied, so this method leaves the direction's list empty.
		quadList.Clear ();

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Because StartCoroutine runs a coroutine up to its first yield at once, the handler is
		// notified in the same frame this method is started.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (22, 10);
		yield return true;
	}



	///////  QUAD_22_4
	
	public IEnumerator loadQuad_22_4 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();

		// Same empty pattern as loadQuad_22_10: no loads, the Center flag cleared and set again in
		// one step, and the list emptied.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (22, 4);
		yield return true;
	}

	///////  QUAD_22_5
	
	public IEnumerator loadQuad_22_5 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// Reports quad 22, 5 without loading anything; as in the other empty quads, the
		// notification comes before the single final yield.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (22, 5);
		yield return true;
	}

}
