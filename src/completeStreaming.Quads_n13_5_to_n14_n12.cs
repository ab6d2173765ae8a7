/*
 * Streams single world quads into the scene as Unity coroutines, with one public loader per quad
 * coordinate and every loader following the same sequence. A loader asks the shared streaming
 * handler for a move delta and a target list, both chosen by the cardinal direction, and empties
 * that list. It then starts loadAsset for each numbered entry of the quad's folder and waits for
 * each to finish before starting the next. For the Center direction it holds the handler's
 * loadingComplete_Center flag false across the loads and sets it true afterwards, then reports the
 * quad's coordinates through execute_OnQuadCompletelyLoaded and yields once more.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class completeStreaming : MonoBehaviour {

	/// <summary>
	/// Loads quad (-13, 5). The n in the method name stands for a minus sign and matches the folder
	/// prefix quad_-13_5 and the coordinates reported at the end. The loader must be run through
	/// StartCoroutine or yielded from another coroutine, because calling it directly only creates
	/// the iterator and executes none of the body.
	/// </summary>
	public IEnumerator loadQuad_n13_5 (GameHelper.CardinalDirection cd) {
		
		// Only the Center direction touches the completion flag; a load for any other direction
		// leaves it unchanged.
		if (cd == GameHelper.CardinalDirection.Center) {
			// This is set before any yield, so the flag turns false in the same frame the
			// coroutine starts and stays false until every loadAsset below has finished.
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		// Zero is only a starting value; the handler writes both values through the ref
		// parameters. If the handler leaves one untouched, 0 is what loadAsset receives.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		// The offset is computed once per quad, so every asset of this quad receives the same pair
		// of values. Later changes inside the handler do not alter these locals.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		// The list comes from the handler for this direction, and this same reference is handed to
		// every loadAsset call below.
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		// The list is emptied before the first load, so loadAsset receives it holding no entries
		// left over from earlier use.
		quadList.Clear ();
		
		
		
		// Yielding the Coroutine returned by StartCoroutine suspends this loader until the nested
		// load finishes, so assets load strictly one after another in the order written. Only this
		// first entry passes the two extra true arguments; every later call relies on loadAsset's
		// defaults for them.
		yield return StartCoroutine (loadAsset ("quad_-13_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_2_1_1", true, true));
		// Each call hard-codes both the folder entry number and its paired name. Inserting or
		// removing an entry therefore means keeping the numbers and names aligned by hand.
		yield return StartCoroutine (loadAsset ("quad_-13_5/9", moveDeltaX, moveDeltaZ, quadList, "A1_I_go0"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/10", moveDeltaX, moveDeltaZ, quadList, "A1_I_go1"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/11", moveDeltaX, moveDeltaZ, quadList, "A1_I_go2"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/12", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/13", moveDeltaX, moveDeltaZ, quadList, "A1_I_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/14", moveDeltaX, moveDeltaZ, quadList, "A1_II_go0"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/15", moveDeltaX, moveDeltaZ, quadList, "A1_II_go1"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/16", moveDeltaX, moveDeltaZ, quadList, "A1_II_go2"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/17", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/18", moveDeltaX, moveDeltaZ, quadList, "A1_II_go3_COLL"));
		
		yield return StartCoroutine (loadAsset ("quad_-13_5/19", moveDeltaX, moveDeltaZ, quadList, "A1_III_go0"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/20", moveDeltaX, moveDeltaZ, quadList, "A1_III_go1"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/21", moveDeltaX, moveDeltaZ, quadList, "A1_III_go2"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/22", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/23", moveDeltaX, moveDeltaZ, quadList, "A1_III_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/24", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go0"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/25", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go1"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/26", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go2"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/27", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/28", moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/29", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go0"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/30", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go1"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/31", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go2"));
		yield return StartCoroutine (loadAsset ("quad_-13_5/32", moveDeltaX, moveDeltaZ, quadList, "DecoBridgeNorth_go3"));
		// This is the last of the consecutive entries 8 through 33 for this quad; the completion
		// steps below wait for it to finish.
		yield return StartCoroutine (loadAsset ("quad_-13_5/33", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));

		// This line is reached only after the final loadAsset has completed. If this component's
		// coroutines are stopped earlier, for example by disabling or destroying its GameObject,
		// the line never runs and the Center flag stays false.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The notice is sent for every direction, after the flag update, so for a center load the
		// flag is already true when the handler receives it. The coordinates are literals and must
		// correspond to the folder prefix used above.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-13, 5);
		// Unity treats a yielded value that is not one of its wait instructions as a one-frame
		// wait. A caller yielding on this loader therefore resumes one frame after the completion
		// notice, and the coroutine then ends.
		yield return true;
	}
	
	/// <summary>
	/// Loads quad (-13, 6) with the same sequence. Its folder has a single entry, numbered 6 rather
	/// than starting at 8, so it performs one nested load.
	/// </summary>
	public IEnumerator loadQuad_n13_6 (GameHelper.CardinalDirection cd) {
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		
		
		// Because it is the first call, this lone entry still carries the two true arguments, as
		// in every loader.
		yield return StartCoroutine (loadAsset ("quad_-13_6/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_3_1_0", true, true));

		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-13, 6);
		yield return true;
	}
	
	/// <summary>
	/// Loads quad (-13, 7). It has the same single-entry shape as the (-13, 6) loader and differs
	/// only in the folder prefix, the paired name and the reported coordinates.
	/// </summary>
	public IEnumerator loadQuad_n13_7 (GameHelper.CardinalDirection cd) {
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		
		
		// The single load is still awaited, so the flag update and completion notice below wait
		// for it.
		yield return StartCoroutine (loadAsset ("quad_-13_7/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_3_1_1", true, true));

		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-13, 7);
		yield return true;
	}
	
	/// <summary>
	/// Loads quad (-13, 8), which has no assets. It still empties the direction's list and, for
	/// Center, sets the flag false and then true again.
	/// </summary>
	public IEnumerator loadQuad_n13_8 (GameHelper.CardinalDirection cd) {
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		

		// Nothing is yielded between the false set above and this line, so both happen in the
		// coroutine's first step within the same frame.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The handler is notified even for this empty quad, so the completion path runs whether or
		// not anything was loaded, and the direction's list is left empty.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-13, 8);
		yield return true;
	}
	
	/// <summary>
	/// Loads quad (-14, -1), the largest loader here, walking folder entries 8 through 90 in order
	/// with one awaited nested load per entry.
	/// </summary>
	public IEnumerator loadQuad_n14_n1 (GameHelper.CardinalDirection cd) {
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		
		
		// As the first entry, this call alone receives the two true arguments; every entry after
		// it uses the shorter form.
		yield return StartCoroutine (loadAsset ("quad_-14_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-1_0_1", true, true));
		// From here the folder numbers run consecutively. Each number is paired with one fixed
		// name that is passed to loadAsset as written.
		yield return StartCoroutine (loadAsset ("quad_-14_-1/9", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_I_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/10", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_I_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/11", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_I_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/12", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_I_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/13", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_I_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/14", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_II_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/15", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_II_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/16", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_II_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/17", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_II_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/18", moveDeltaX, moveDeltaZ, quadList, "A1NorthEntry_II_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/19", moveDeltaX, moveDeltaZ, quadList, "BridgeUnnaWest_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/20", moveDeltaX, moveDeltaZ, quadList, "BridgeUnnaWest_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/21", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaWest_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/22", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaWest_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/23", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaWest_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/24", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaWest_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/25", moveDeltaX, moveDeltaZ, quadList, "R11DOUnnaWest_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/26", moveDeltaX, moveDeltaZ, quadList, "A1toKamen_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/27", moveDeltaX, moveDeltaZ, quadList, "A1toKamen_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/28", moveDeltaX, moveDeltaZ, quadList, "A1toKamen_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/29", moveDeltaX, moveDeltaZ, quadList, "A1toKamen_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/30", moveDeltaX, moveDeltaZ, quadList, "A1toKamen_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/31", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectI_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/32", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectI_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/33", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectI_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/34", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectI_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/35", moveDeltaX, moveDeltaZ, quadList, "A1SouthConnectI_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/36", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaWest_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/37", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaWest_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/38", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaWest_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/39", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaWest_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/40", moveDeltaX, moveDeltaZ, quadList, "CenterpartDOUnnaWest_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/41", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_III_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/42", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_III_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/43", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_III_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/44", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_III_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/45", moveDeltaX, moveDeltaZ, quadList, "A1NorthConnect_III_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/46", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/47", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/48", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/49", moveDeltaX, moveDeltaZ, quadList, "Hochstrasse_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/50", moveDeltaX, moveDeltaZ, quadList, "R11Cmpy3toTCross_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/51", moveDeltaX, moveDeltaZ, quadList, "R11Cmpy3toTCross_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/52", moveDeltaX, moveDeltaZ, quadList, "R11Cmpy3toTCross_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/53", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/54", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/55", moveDeltaX, moveDeltaZ, quadList, "R11Company3_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/56", moveDeltaX, moveDeltaZ, quadList, "R11TCrossToUnna_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/57", moveDeltaX, moveDeltaZ, quadList, "R11TCrossToUnna_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/58", moveDeltaX, moveDeltaZ, quadList, "R11TCrossToUnna_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/59", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/60", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/61", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/62", moveDeltaX, moveDeltaZ, quadList, "R11TruckServiceto-8_-1_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/63", moveDeltaX, moveDeltaZ, quadList, "R11TruckServiceto-8_-1_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/64", moveDeltaX, moveDeltaZ, quadList, "R11TruckServiceto-8_-1_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/65", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross16_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/66", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross16_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/67", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross16_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/68", moveDeltaX, moveDeltaZ, quadList, "R22_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/69", moveDeltaX, moveDeltaZ, quadList, "R22_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/70", moveDeltaX, moveDeltaZ, quadList, "R22_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/71", moveDeltaX, moveDeltaZ, quadList, "Walls_-14_-1_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/72", moveDeltaX, moveDeltaZ, quadList, "AdditionalSidewalks_-14_-1_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/73", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFence_-14_-1_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/74", moveDeltaX, moveDeltaZ, quadList, "FMOD"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/75", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/76", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/77", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_1_1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/78", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_1_2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/79", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_1_3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/80", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_1_4"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/81", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_2_1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/82", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_2_2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/83", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_2_3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/84", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_2_4"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/85", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_3_1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/86", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_3_2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/87", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_3_3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/88", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_3_4"));
		yield return StartCoroutine (loadAsset ("quad_-14_-1/89", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_4_1"));
		// Entry 90 is the last one. The coordinates reported below must correspond to the
		// quad_-14_-1 prefix used throughout.
		yield return StartCoroutine (loadAsset ("quad_-14_-1/90", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-1_4_2"));

		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// (-14, -1) is reported only after every entry above has been awaited, so the notice
		// follows the last nested load.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-14, -1);
		yield return true;
	}
	
	/// <summary>
	/// Loads quad (-14, -10), folder entries 8 through 28, with the same flag handling and
	/// completion report as the other loaders.
	/// </summary>
	public IEnumerator loadQuad_n14_n10 (GameHelper.CardinalDirection cd) {
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		
		
		// Entry 8 finishes completely before entry 9 starts, because each StartCoroutine result is
		// yielded before the next call.
		yield return StartCoroutine (loadAsset ("quad_-14_-10/8", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-5_0_0", true, true));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/9", moveDeltaX, moveDeltaZ, quadList, "A3_II_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/10", moveDeltaX, moveDeltaZ, quadList, "A3_II_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/11", moveDeltaX, moveDeltaZ, quadList, "A3_II_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/12", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/13", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/14", moveDeltaX, moveDeltaZ, quadList, "A3_III_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/15", moveDeltaX, moveDeltaZ, quadList, "A3_III_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/16", moveDeltaX, moveDeltaZ, quadList, "A3_III_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/17", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/18", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/19", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go0"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/20", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/21", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go2"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/22", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/23", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3_COLL"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-10_3_1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-10_3_3"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-10_4_1"));
		yield return StartCoroutine (loadAsset ("quad_-14_-10/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-14_-10_4_3"));

		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Reports (-14, -10); both literals are negative and match the folder prefix quad_-14_-10.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-14, -10);
		yield return true;
	}
	
	/// <summary>
	/// Loads quad (-14, -11), a single-entry quad whose only path is numbered 6.
	/// </summary>
	public IEnumerator loadQuad_n14_n11 (GameHelper.CardinalDirection cd) {
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		
		
		// The one entry takes the first-call form with both true arguments.
		yield return StartCoroutine (loadAsset ("quad_-14_-11/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-6_0_1", true, true));

		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-14, -11);
		yield return true;
	}
	
	/// <summary>
	/// Loads quad (-14, -12), another single-entry quad numbered 6, and reports (-14, -12) when
	/// done.
	/// </summary>
	public IEnumerator loadQuad_n14_n12 (GameHelper.CardinalDirection cd) {
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List <GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		
		
		yield return StartCoroutine (loadAsset ("quad_-14_-12/6", moveDeltaX, moveDeltaZ, quadList, "quad_-7_-6_0_0", true, true));

		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// As in the other loaders, the coordinates here are separate literals and must be kept in
		// step with the quad_-14_-12 prefix above.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-14, -12);
		// The extra frame applies here as in every loader, after the completion notice has already
		// been sent.
		yield return true;
	}
}
