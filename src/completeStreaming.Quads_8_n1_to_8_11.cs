/*
 * Streams the row-8 quads into the scene, with one coroutine per quad that runs for a given
 * cardinal direction. Each coroutine gets that direction's position offset and object list from
 * the shared streaming handler, and then empties the list. It then starts loadAsset for each of
 * the quad's bundle paths in a fixed order, waiting for each one to finish before starting the
 * next. For the Center direction, the handler's loadingComplete_Center flag is held false while
 * loading and set true afterwards. Each coroutine ends by telling the handler which quad finished:
 * 8 and the quad's second index, where n in the name stands for a minus sign.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class completeStreaming : MonoBehaviour
{
#region completeStreaming
	/// <summary>
	/// Must be run through StartCoroutine. cd selects which direction's offset and list the handler
	/// supplies, and only Center touches the completion flag. Code up to the first yield runs as
	/// soon as the coroutine is started. The rest runs across later resumptions, so callers have to
	/// wait on the coroutine rather than rely on results right after starting it.
	/// </summary>
	public IEnumerator loadQuad_8_n1(GameHelper.CardinalDirection cd) {
		// Lowering the flag before anything is loaded marks the center quad as not ready for the
		// whole sequence. Other directions leave the flag as it was.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// Both deltas start at 0 because C# requires ref arguments to be definitely assigned
		// before the call. The handler then sets them for cd.
		int moveDeltaX = 0, moveDeltaZ = 0;
		// The deltas are read once here, so every asset of this quad is given the same offset,
		// even if the handler's own state changes while the loads are running.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
                   
		// This one list object is passed to every loadAsset call below, so all of this quad's
		// loads share it.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Clear only drops the references the list holds. It does not destroy the GameObjects
		// themselves.
		quadList.Clear();
	
		// yield return on StartCoroutine suspends this coroutine until the nested loadAsset
		// coroutine finishes, so assets load strictly one after another in the listed order. In
		// every method that loads anything, the first entry is the only one passing true for both
		// flags; all later entries pass false, false.
		yield return StartCoroutine(loadAsset("quad_8_-1/7", moveDeltaX, moveDeltaZ, quadList, "quad_4_-1_0_1", true, true));
		// Bundle paths in this quad run from 7 to 17 with no gaps, giving 11 sequential loads.
		// Only the path and the name argument change from entry to entry; the offset and the list
		// stay fixed.
		yield return StartCoroutine(loadAsset("quad_8_-1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-1/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-1_4_2", false, false));  
		
		// The flag is raised only after the last loadAsset has returned, so Center reads as
		// complete only once all 11 loads are through. If the coroutine is stopped early, for
		// example by StopCoroutine or by deactivating this GameObject, the flag stays false and
		// the notification below is never sent.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Called for every direction, not only Center, and after the flag change. A handler
		// reacting to this call therefore already sees loadingComplete_Center set to true when cd
		// is Center. The arguments (8, -1) match the method name, with n standing for the minus
		// sign.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, -1);
		// Yielding a plain object such as true makes Unity resume the coroutine on the next frame.
		// The coroutine therefore finishes, and any caller waiting on it resumes, one frame after
		// the notification.
		yield return true;
	}

	/// <summary>
	/// Same sequence as loadQuad_8_n1, but with 21 assets at bundle paths 8 through 28. The flag
	/// handling and the final (8, -2) notification follow the same order.
	/// </summary>
	public IEnumerator loadQuad_8_n2(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
                   
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
	
		yield return StartCoroutine(loadAsset("quad_8_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_-1_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_8_-2/9", moveDeltaX, moveDeltaZ, quadList, "Sec1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/10", moveDeltaX, moveDeltaZ, quadList, "Sec1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/11", moveDeltaX, moveDeltaZ, quadList, "Sec1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/12", moveDeltaX, moveDeltaZ, quadList, "Sec1_go3", false, false));
		// Each "_COLL" entry in this quad is loaded directly after the entry with the same name
		// minus that suffix, because the loads run strictly in the listed order.
		yield return StartCoroutine(loadAsset("quad_8_-2/13", moveDeltaX, moveDeltaZ, quadList, "Sec1_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/14", moveDeltaX, moveDeltaZ, quadList, "Suedharz_East_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/15", moveDeltaX, moveDeltaZ, quadList, "Suedharz_East_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/16", moveDeltaX, moveDeltaZ, quadList, "Suedharz_East_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/17", moveDeltaX, moveDeltaZ, quadList, "Suedharz_East_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/18", moveDeltaX, moveDeltaZ, quadList, "Suedharz_East_go3_COLL", false, false));
		// "DontSplit" appears once in each method that loads anything, here at path 19 in the
		// middle of the list. In loadQuad_8_n1, loadQuad_8_0 and loadQuad_8_1 it is the second
		// entry instead.
		yield return StartCoroutine(loadAsset("quad_8_-2/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_-2/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_-2_4_4", false, false));
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Runs after all 21 loads have returned; the second argument -2 comes from the n2 suffix.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, -2);
		yield return true;
	}

	/// <summary>
	/// Has no loadAsset calls, so for this quad the coroutine only empties the direction's list,
	/// toggles the flag for Center and sends the notification.
	/// </summary>
	public IEnumerator loadQuad_8_n3(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
                   
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Nothing is added after this Clear, so the list is left empty when the notification goes
		// out.
		quadList.Clear();
	
		
		
		// No yield sits between lowering and raising the flag, so both assignments happen in the
		// same frame. No other script can observe loadingComplete_Center as false because of this
		// method.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The (8, -3) notification is sent in the same frame the coroutine is started, before its
		// only yield.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, -3);
		yield return true;
	}

	/// <summary>
	/// Same sequence with 7 assets at paths 7 through 13, ending with the (8, 0) notification.
	/// </summary>
	public IEnumerator loadQuad_8_0(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
                   
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
	
		yield return StartCoroutine(loadAsset("quad_8_0/7", moveDeltaX, moveDeltaZ, quadList, "Quad_4_0_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_8_0/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The go_Quad entries here are listed in increasing order of their two trailing digits,
		// from 3_2 up to 4_4, and load in that order.
		yield return StartCoroutine(loadAsset("quad_8_0/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_0_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_0/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_0_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_0/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_0_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_0/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_0_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_0/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_0_4_4", false, false));
		
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The zero index carries no n prefix in the method name and is passed as plain 0.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 0);
		yield return true;
	}

	/// <summary>
	/// Same sequence with 7 assets at paths 7 through 13, and the (8, 1) notification. It differs
	/// from loadQuad_8_0 only in bundle folder, names and second index.
	/// </summary>
	public IEnumerator loadQuad_8_1(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
                   
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
	
		// The offset obtained above is applied to this first true, true entry in the same way as
		// to the six false, false entries after it, since all seven calls receive the same
		// moveDeltaX and moveDeltaZ.
		yield return StartCoroutine(loadAsset("quad_8_1/7", moveDeltaX, moveDeltaZ, quadList, "Quad_4_0_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_8_1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_8_1/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_1_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_1_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_1_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_1_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_1_4_4", false, false));
		
		// As in the other methods, only a Center load ever raises the flag.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Sent even when cd is not Center, after the optional flag update.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 1);
		yield return true;
	}

	/// <summary>
	/// Loads 29 assets at paths 8 through 36, one at a time in the listed order. It then sends the
	/// (8, 10) notification.
	/// </summary>
	public IEnumerator loadQuad_8_10(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
                   
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
	
		// The first entry again passes true, true, and its bundle path starts at 8 rather than 7.
		yield return StartCoroutine(loadAsset("quad_8_10/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_5_0_0", true, true));
		yield return StartCoroutine(loadAsset("quad_8_10/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence8_10_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/10", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/11", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/12", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/13", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/14", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/15", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/16", moveDeltaX, moveDeltaZ, quadList, "R11_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/17", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/18", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/19", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/20", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/21", moveDeltaX, moveDeltaZ, quadList, "R11_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/22", moveDeltaX, moveDeltaZ, quadList, "R11_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/23", moveDeltaX, moveDeltaZ, quadList, "R11_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/24", moveDeltaX, moveDeltaZ, quadList, "R11_V_go3", false, false));
		// The three "_COLL" entries here come after all of the R11 groups rather than straight
		// after their matching names, so they are the last R11 entries to load.
		yield return StartCoroutine(loadAsset("quad_8_10/25", moveDeltaX, moveDeltaZ, quadList, "R11_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/26", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/27", moveDeltaX, moveDeltaZ, quadList, "R11_V_go3_COLL", false, false));
		// "DontSplit" at path 28 separates the R11 entries from the go_Quad entries that follow.
		yield return StartCoroutine(loadAsset("quad_8_10/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_10/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_10_4_4", false, false));
		
		// Reached only after all 29 nested coroutines have finished, so the flag marks the whole
		// quad as loaded for Center.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The second argument 10 matches the method name; no minus sign applies here.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 10);
		yield return true;
	}

	/// <summary>
	/// Loads 42 assets at paths 8 through 49, the longest list in this group. It then sends the (8,
	/// 11) notification.
	/// </summary>
	public IEnumerator loadQuad_8_11(GameHelper.CardinalDirection cd) {
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		int moveDeltaX = 0, moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		
                   
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
	
		// Every later entry waits for this first true, true load to finish before it starts.
		yield return StartCoroutine(loadAsset("quad_8_11/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_5_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_8_11/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence8_11_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/10", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/11", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/12", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/13", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_6_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/14", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_6_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/15", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_6_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/16", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/17", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/18", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/19", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/20", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/21", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/22", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/23", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/24", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/25", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/26", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/27", moveDeltaX, moveDeltaZ, quadList, "R11_X_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/28", moveDeltaX, moveDeltaZ, quadList, "R11_X_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/29", moveDeltaX, moveDeltaZ, quadList, "R11_X_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/30", moveDeltaX, moveDeltaZ, quadList, "R11_X_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/31", moveDeltaX, moveDeltaZ, quadList, "R11_XI_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/32", moveDeltaX, moveDeltaZ, quadList, "R11_XI_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/33", moveDeltaX, moveDeltaZ, quadList, "R11_XI_go2", false, false));
		// As in loadQuad_8_10, the "_COLL" entries follow all of the R11 groups instead of their
		// matching names.
		yield return StartCoroutine(loadAsset("quad_8_11/34", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/35", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/36", moveDeltaX, moveDeltaZ, quadList, "R11_X_go3_COLL", false, false));
		// "DontSplit" at path 37 sits between the R11 entries and the go_Quad entries.
		yield return StartCoroutine(loadAsset("quad_8_11/37", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/44", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/45", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/46", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/47", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_8_11/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_11_4_1", false, false));
		
		// Raised only after the last of the 42 loads has returned.
		if (cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Last step before the final yield, reporting quad (8, 11) for every direction.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 11);
		// The coroutine ends one frame after this yield, just as in the other methods.
		yield return true;
	}
#endregion
}
