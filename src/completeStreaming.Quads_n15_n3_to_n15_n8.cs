/*
 * Streams six map quads, one coroutine per quad, each loading that quad's assets strictly one
 * after another through loadAsset and reporting when the quad is done. Every loader runs the same
 * sequence. If it fills the Center slot, it first marks the center as not loaded. It then asks
 * script_StreamingHandler for the move delta of the requested direction, clears the handler's list
 * for that direction, and passes the same delta and list to every loadAsset call. Finally it marks
 * the center loaded again if needed and fires execute_OnQuadCompletelyLoaded with the quad's
 * coordinates. The shared state lives on the handler, in loadingComplete_Center and the
 * per-direction lists; the loaders differ only in asset paths, the names passed with them and the
 * reported coordinates.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GameHelper;
#pragma warning disable 0219

public partial class completeStreaming : MonoBehaviour {

	/// <summary>
	/// Loads quad (-15, -3) into the slot named by cd: 41 loadAsset calls with path indexes 8
	/// through 48, in written order.
	/// </summary>
	public IEnumerator loadQuad_n15_n3(GameHelper.CardinalDirection cd){
		// The flag is cleared only for the Center slot, so code polling loadingComplete_Center
		// sees false for the whole time the center quad is being replaced; other directions leave
		// the flag untouched.
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at 0 and are passed by ref. getMoveDeltaAtQuadLoading fills them for
		// cd, and the same pair is then handed unchanged to every loadAsset call for this quad.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is fetched from the handler rather than created here. Clearing it empties the
		// handler's own list for this direction, and this happens before the first yield, so it is
		// already empty in the frame the loader starts.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Each yield return StartCoroutine waits for that asset's coroutine to finish before the
		// next one starts, so assets are processed strictly in the order the calls are written.
		// This first call is the only one passing true for both trailing flags; every later call
		// in each loader passes false, false.
		yield return StartCoroutine(loadAsset("quad_-15_-3/8" , moveDeltaX, moveDeltaZ, quadList, "quad_-8_-2_1_1", true, true));
		yield return StartCoroutine(loadAsset("quad_-15_-3/9" , moveDeltaX, moveDeltaZ, quadList, "A45_A22-A33_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/10" , moveDeltaX, moveDeltaZ, quadList, "A45_A22-A33_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/11" , moveDeltaX, moveDeltaZ, quadList, "A45_A22-A33_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/12" , moveDeltaX, moveDeltaZ, quadList, "A45_A22-A33_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/13" , moveDeltaX, moveDeltaZ, quadList, "A45_A22-A33_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/14" , moveDeltaX, moveDeltaZ, quadList, "A45_EastEntry_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/15" , moveDeltaX, moveDeltaZ, quadList, "A45_EastEntry_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/16" , moveDeltaX, moveDeltaZ, quadList, "A45_EastEntry_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/17" , moveDeltaX, moveDeltaZ, quadList, "A45_EastEntry_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/18" , moveDeltaX, moveDeltaZ, quadList, "A45_EastEntry_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/19" , moveDeltaX, moveDeltaZ, quadList, "A45_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/20" , moveDeltaX, moveDeltaZ, quadList, "A45_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/21" , moveDeltaX, moveDeltaZ, quadList, "A45_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/22" , moveDeltaX, moveDeltaZ, quadList, "A45_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/23" , moveDeltaX, moveDeltaZ, quadList, "A45_I_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/24" , moveDeltaX, moveDeltaZ, quadList, "A45_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/25" , moveDeltaX, moveDeltaZ, quadList, "A45_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/26" , moveDeltaX, moveDeltaZ, quadList, "A45_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/27" , moveDeltaX, moveDeltaZ, quadList, "A45_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/28" , moveDeltaX, moveDeltaZ, quadList, "A45_II_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/29" , moveDeltaX, moveDeltaZ, quadList, "A45_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/30" , moveDeltaX, moveDeltaZ, quadList, "A45_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/31" , moveDeltaX, moveDeltaZ, quadList, "A45_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/32" , moveDeltaX, moveDeltaZ, quadList, "A45_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/33" , moveDeltaX, moveDeltaZ, quadList, "A45_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/34" , moveDeltaX, moveDeltaZ, quadList, "A45_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/35" , moveDeltaX, moveDeltaZ, quadList, "A45_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/36" , moveDeltaX, moveDeltaZ, quadList, "A45_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/37" , moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/38" , moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/39" , moveDeltaX, moveDeltaZ, quadList, "Bridge_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/40" , moveDeltaX, moveDeltaZ, quadList, "Bridge_I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/41" , moveDeltaX, moveDeltaZ, quadList, "Bridge_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/42" , moveDeltaX, moveDeltaZ, quadList, "Bridge_II_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/43" , moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/44" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-3_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/45" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-3_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/46" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-3_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/47" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-3_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-3/48" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-3_4_2", false, false));
		// The flag is set back to true only after all 41 loads have returned. If the coroutine is
		// stopped part way, the flag stays false and the callback below is never reached.
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This fires for every direction, not only Center. The coordinates (-15, -3) must match
		// the quad_-15_-3 path prefix used above.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -3);
		// Yielding a plain value lets Unity resume the coroutine one frame later, after which it
		// ends. A caller that waits on this loader therefore finishes one frame after the callback
		// above.
		yield return true;
	}

	/// <summary>
	/// Same sequence for quad (-15, -4): 19 loadAsset calls with path indexes 8 through 26.
	/// </summary>
	public IEnumerator loadQuad_n15_n4(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The delta is computed once per loader, before any asset loads. Any change the handler
		// makes during the loads does not reach the later calls, because the two locals are
		// copies.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Cleared before the first yield, exactly as in the (-15, -3) loader.
		quadList.Clear();

		// The first entry again uses path index 8 and the true, true flag pair; every entry after
		// it uses false, false.
		yield return StartCoroutine(loadAsset("quad_-15_-4/8" , moveDeltaX, moveDeltaZ, quadList, "quad_-8_-2_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_-15_-4/9" , moveDeltaX, moveDeltaZ, quadList, "A1_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/10" , moveDeltaX, moveDeltaZ, quadList, "A1_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/11" , moveDeltaX, moveDeltaZ, quadList, "A1_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/12" , moveDeltaX, moveDeltaZ, quadList, "A1_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/13" , moveDeltaX, moveDeltaZ, quadList, "A1_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/14" , moveDeltaX, moveDeltaZ, quadList, "A1_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/15" , moveDeltaX, moveDeltaZ, quadList, "A1_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/16" , moveDeltaX, moveDeltaZ, quadList, "A1_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/17" , moveDeltaX, moveDeltaZ, quadList, "A1to_-7_-2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/18" , moveDeltaX, moveDeltaZ, quadList, "A1to_-7_-2_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/19" , moveDeltaX, moveDeltaZ, quadList, "A1to_-7_-2_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/20" , moveDeltaX, moveDeltaZ, quadList, "A1to_-7_-2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/21" , moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/22" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-4_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/23" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-4_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/24" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-4_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/25" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-4_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-4/26" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-4_4_2", false, false));
		// Set to true only once the last of the 19 loads (index 26) has completed.
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The coordinates (-15, -4) must match the quad_-15_-4 path prefix, or the handler is told
		// about a different quad than the one loaded.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -4);
		yield return true;
	}

	/// <summary>
	/// Quad (-15, -5) loads only four assets. The first call uses index 11, followed by 9, 10 and
	/// 12, which shows that load order follows the written call order and not the numeric suffix of
	/// the path.
	/// </summary>
	public IEnumerator loadQuad_n15_n5(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Index 11 takes the true, true flags here because it is written first, even though
		// indexes 9 and 10 are smaller.
		yield return StartCoroutine(loadAsset("quad_-15_-5/11" , moveDeltaX, moveDeltaZ, quadList, "quad_-8_-3_1_1", true, true));
		// This entry and the next pass the same name string and differ only in their paths (/9 and
		// /10), so each is still a separate loadAsset call.
		yield return StartCoroutine(loadAsset("quad_-15_-5/9" , moveDeltaX, moveDeltaZ, quadList, "Missing Prefab (Dummy)", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-5/10" , moveDeltaX, moveDeltaZ, quadList, "Missing Prefab (Dummy)", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-5/12" , moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The flag is restored after the fourth and last load.
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback reports (-15, -5), matching the quad_-15_-5 prefix.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -5);
		yield return true;
	}

	/// <summary>
	/// Quad (-15, -6): 38 loadAsset calls covering path indexes 10 through 47. Index 12 is loaded
	/// first, then 10, 11, and 13 onward in ascending order.
	/// </summary>
	public IEnumerator loadQuad_n15_n6(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The delta is filled for cd before the list is fetched; both are then fixed for the rest
		// of this loader.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		// Index 12 is written first, so it is the one carrying the true, true flags.
		yield return StartCoroutine(loadAsset("quad_-15_-6/12" , moveDeltaX, moveDeltaZ, quadList, "quad_-8_-3_1_0", true, true));
		// The same repeated name string appears on two paths here as in the (-15, -5) loader; both
		// are still loaded separately.
		yield return StartCoroutine(loadAsset("quad_-15_-6/10" , moveDeltaX, moveDeltaZ, quadList, "Missing Prefab (Dummy)", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/11" , moveDeltaX, moveDeltaZ, quadList, "Missing Prefab (Dummy)", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/13" , moveDeltaX, moveDeltaZ, quadList, "Bridge_3_Geo_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/14" , moveDeltaX, moveDeltaZ, quadList, "Bridge_3_Geo_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/15" , moveDeltaX, moveDeltaZ, quadList, "Bridge_3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/16" , moveDeltaX, moveDeltaZ, quadList, "Bridge_3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/17" , moveDeltaX, moveDeltaZ, quadList, "Bridge_3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/18" , moveDeltaX, moveDeltaZ, quadList, "Bridge_3_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/19" , moveDeltaX, moveDeltaZ, quadList, "Bridge_3_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/20" , moveDeltaX, moveDeltaZ, quadList, "Bridge_4_Geo_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/21" , moveDeltaX, moveDeltaZ, quadList, "Bridge_4_Geo_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/22" , moveDeltaX, moveDeltaZ, quadList, "Bridge_4_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/23" , moveDeltaX, moveDeltaZ, quadList, "Bridge_4_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/24" , moveDeltaX, moveDeltaZ, quadList, "Bridge_4_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/25" , moveDeltaX, moveDeltaZ, quadList, "Bridge_4_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/26" , moveDeltaX, moveDeltaZ, quadList, "Bridge_4_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/27" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_III_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/28" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_III_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/29" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_III_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/30" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_III_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/31" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_III_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/32" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_IV_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/33" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_IV_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/34" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_IV_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/35" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_IV_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/36" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_IV_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/37" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_V_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/38" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_V_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/39" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_V_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/40" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_V_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/41" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_V_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/42" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_VI_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/43" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_VI_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/44" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_VI_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/45" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_VI_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-6/46" , moveDeltaX, moveDeltaZ, quadList, "CountryRoad_VI_go3_COLL", false, false));
		// The last of the 38 loads must finish before the flag and callback below run, because
		// every call is awaited in turn.
		yield return StartCoroutine(loadAsset("quad_-15_-6/47" , moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The flag is restored only for the Center slot, mirroring the earlier check.
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback reports (-15, -6), matching the quad_-15_-6 prefix.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -6);
		yield return true;
	}

	/// <summary>
	/// Quad (-15, -7): 10 loadAsset calls with path indexes 7 through 16, loaded in ascending
	/// order.
	/// </summary>
	public IEnumerator loadQuad_n15_n7(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are filled per call of this loader, so loading the same quad for two
		// directions can pass different offsets to loadAsset.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The handler's list for cd is emptied before any asset of this quad is handed over.
		quadList.Clear();

		// Index 7 is written first and carries the true, true flag pair.
		yield return StartCoroutine(loadAsset("quad_-15_-7/7" , moveDeltaX, moveDeltaZ, quadList, "quad_-8_-4_1_1", true, true));
		// Here DontSplit is loaded second, right after the first entry. In the (-15, -3) and (-15,
		// -4) loaders it comes after the split entries, so its position follows each loader's
		// written order.
		yield return StartCoroutine(loadAsset("quad_-15_-7/8" , moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/9" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/10" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/11" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/12" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/13" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/14" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/15" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-7/16" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-7_3_4", false, false));
		// The flag is restored after the tenth load, index 16.
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback reports (-15, -7), matching the quad_-15_-7 prefix.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -7);
		// The trailing yield delays completion by one frame, as in the other loaders.
		yield return true;
	}

	/// <summary>
	/// Quad (-15, -8): six loadAsset calls with path indexes 7 through 12, in ascending order.
	/// </summary>
	public IEnumerator loadQuad_n15_n8(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Same delta lookup as the other loaders; the zeros passed in remain whenever the handler
		// leaves them unassigned.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is cleared here as well, so nothing from the quad previously in this
		// direction's list remains when loading begins.
		quadList.Clear();

		// Index 7 takes the true, true flags, and every later entry in this loader passes false,
		// false.
		yield return StartCoroutine(loadAsset("quad_-15_-8/7" , moveDeltaX, moveDeltaZ, quadList, "quad_-8_-4_1_0", true, true));
		// As in the (-15, -7) loader, DontSplit is the second entry.
		yield return StartCoroutine(loadAsset("quad_-15_-8/8" , moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-8/9" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-8_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-8/10" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-8_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-8/11" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-8_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-15_-8/12" , moveDeltaX, moveDeltaZ, quadList, "go_Quad_-15_-8_4_4", false, false));
		// The flag is set only after all six loads have completed.
		if(cd == GameHelper.CardinalDirection.Center){
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback reports (-15, -8), matching the quad_-15_-8 prefix.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-15, -8);
		// One more frame passes before the coroutine ends.
		yield return true;
	}
}
