/*
 * Streams in the quads of a world grid, with one coroutine for each quad coordinate; its argument
 * names the direction slot to fill. Every coroutine runs the same sequence. For the Center slot it
 * first clears the streaming handler's loadingComplete_Center flag. It then fetches one pair of
 * position offsets and that slot's GameObject list from the handler, empties the list, and runs
 * loadAsset once per asset path, waiting for each to finish before starting the next. After the
 * last asset it raises the flag again for Center and reports the quad's coordinates to
 * execute_OnQuadCompletelyLoaded, so the handler's flag, offsets and lists are state that every
 * coroutine here reads or changes.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad (8, 8) into slot cd as 36 assets with paths quad_8_8/8 to quad_8_8/43. It yields
	/// the Coroutine objects returned by StartCoroutine, so it only waits on each asset when
	/// Unity's scheduler drives it, for example through StartCoroutine(loadQuad_8_8(cd)).
	/// </summary>
	public IEnumerator loadQuad_8_8(CardinalDirection cd)
	{
		// Only the Center slot has a completion flag in this code; loads into other slots leave it
		// untouched, so a caller watching the flag learns nothing about side slots.
		if (cd == CardinalDirection.Center)
		{
			// This is cleared before the first yield, so code that polls the flag during the
			// following frames sees the Center quad as not ready until the last asset is in.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both start at zero because C# requires a ref argument to be assigned first; if the
		// handler leaves either value alone for this slot, the assets get no offset on that axis.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offsets are fetched once, before loading. Every loadAsset call below receives these
		// same two values by copy, so a change in the handler while the quad is still loading does
		// not move the assets that follow.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The handler owns the list and picks it by slot, and the same List instance is passed to
		// every loadAsset call below.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clear only drops the references the list holds; nothing here destroys the GameObjects
		// that were in it, so the earlier contents of this slot have to be dealt with elsewhere.
		quadList.Clear();
		// The first entry is the one loaded with isTerrain and drawFoliage set to true. Every later
		// piece is loaded with both false, so this ordering puts the base before the pieces that
		// sit on it.
		yield return StartCoroutine(loadAsset("quad_8_8/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_4_0_0", isTerrain: true, drawFoliage: true));
		// Path numbers rise by one per call, and the fifth argument is a separate name string, not
		// derived from the path; the next unused path number after this quad's last call would be
		// 44.
		yield return StartCoroutine(loadAsset("quad_8_8/9", moveDeltaX, moveDeltaZ, quadList, "PillarConcreteSimple_ConcWall03", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/10", moveDeltaX, moveDeltaZ, quadList, "PillarConcreteSimple_ConcWall03 (1)", isTerrain: false, drawFoliage: false));
		// The go0, go1 and go2 strings of a group are loaded back to back, and each call starts
		// only after the previous call's coroutine has finished.
		yield return StartCoroutine(loadAsset("quad_8_8/11", moveDeltaX, moveDeltaZ, quadList, "B71_from_4_3_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/12", moveDeltaX, moveDeltaZ, quadList, "B71_from_4_3_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/13", moveDeltaX, moveDeltaZ, quadList, "B71_from_4_3_go2", isTerrain: false, drawFoliage: false));
		// The DecoBridge_go0 to go3 strings are also passed by loadQuad_9_10 with paths under
		// quad_9_10, so a name string alone does not pick out one asset across quads.
		yield return StartCoroutine(loadAsset("quad_8_8/14", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/15", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/16", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/17", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/18", moveDeltaX, moveDeltaZ, quadList, "Fences8_8_go3", isTerrain: false, drawFoliage: false));
		// Groups R11_I to R11_V load here and continue as R11_VI to R11_IX in loadQuad_8_9, and
		// the R11_I strings appear again in loadQuad_9_10.
		yield return StartCoroutine(loadAsset("quad_8_8/19", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/20", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/21", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/22", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/23", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/24", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/25", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/26", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/27", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/28", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/29", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/30", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/31", moveDeltaX, moveDeltaZ, quadList, "R11_V_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/32", moveDeltaX, moveDeltaZ, quadList, "R11_V_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/33", moveDeltaX, moveDeltaZ, quadList, "R11_V_go2", isTerrain: false, drawFoliage: false));
		// DontSplit is passed as a name in every quad here that loads any asset, and it is an
		// ordinary non-terrain call like the ones around it.
		yield return StartCoroutine(loadAsset("quad_8_8/34", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// Among these quads, only loadQuad_8_8 and loadQuad_9_10 pass FMOD.
		yield return StartCoroutine(loadAsset("quad_8_8/35", moveDeltaX, moveDeltaZ, quadList, "FMOD", isTerrain: false, drawFoliage: false));
		// Only the go_Quad_8_8 pairs listed here are requested; for example no go_Quad_8_8_1_1 is
		// loaded, so the set is not a full i, j grid.
		yield return StartCoroutine(loadAsset("quad_8_8/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_1_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_1_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_2_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_2_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/40", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_3_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_3_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_8/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_8_3_4", isTerrain: false, drawFoliage: false));
		// Execution reaches this point only after every loadAsset coroutine above has finished. If
		// one never finishes, or this coroutine is stopped, the Center flag stays false and the
		// callback below never runs.
		if (cd == CardinalDirection.Center)
		{
			// The flag is set before the callback, so code run by execute_OnQuadCompletelyLoaded
			// after a Center load already sees it as true.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The quad's own coordinates, (8, 8), are passed here whatever slot cd named; the slot
		// itself is not passed on.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 8);
		// Unity treats a yielded value that is not a yield instruction as a one-frame wait, so the
		// coroutine ends one frame after the callback, and a caller that yields on it resumes only
		// then.
		yield return true;
	}

	/// <summary>
	/// Loads quad (8, 9) into slot cd as a terrain piece plus 18 more assets, with paths quad_8_9/8
	/// to quad_8_9/26, using the same sequence as loadQuad_8_8.
	/// </summary>
	public IEnumerator loadQuad_8_9(CardinalDirection cd)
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
		// In every terrain name in this file, the four numbers a_b_c_d satisfy x = 2a + c and z =
		// 2b + d for the quad (x, z). Here 8 = 2·4 + 0 and 9 = 2·4 + 1, which gives 4_4_0_1.
		yield return StartCoroutine(loadAsset("quad_8_9/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_4_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_8_9/9", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/10", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/11", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go2", isTerrain: false, drawFoliage: false));
		// This string has an extra _001 suffix, unlike its go1 and go2 siblings, and it is passed
		// exactly as written.
		yield return StartCoroutine(loadAsset("quad_8_9/12", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go0_001", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/13", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/14", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/15", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/16", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/17", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/18", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/19", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/20", moveDeltaX, moveDeltaZ, quadList, "R11_IX_go2", isTerrain: false, drawFoliage: false));
		// Only a go3 string is passed for this fence, with no go0 to go2, in the same way as
		// Fences8_8_go3 in quad (8, 8).
		yield return StartCoroutine(loadAsset("quad_8_9/21", moveDeltaX, moveDeltaZ, quadList, "Fences8_9_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_9_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_9_4_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_9_4_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_8_9/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_9_4_3", isTerrain: false, drawFoliage: false));
		// Here DontSplit is the last call, after the go_Quad names, while the other quads pass it
		// before them; the order of the calls is the order of loading.
		yield return StartCoroutine(loadAsset("quad_8_9/26", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The reported coordinates are (8, 9), matching the quad_8_9 paths above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 9);
		yield return true;
	}

	/// <summary>
	/// Loads quad (9, -1) as six assets. The n in the method name stands for the minus sign, as the
	/// quad_9_-1 paths and the callback arguments (9, -1) show.
	/// </summary>
	public IEnumerator loadQuad_9_n1(CardinalDirection cd)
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
		// This quad's numbering starts at 7, not 8, so path numbers belong to each quad and cannot
		// be taken from another quad's range. For the terrain name, 9 = 2·4 + 1 and -1 = 2·(-1) +
		// 1, which gives quad_4_-1_1_1.
		yield return StartCoroutine(loadAsset("quad_9_-1/7", moveDeltaX, moveDeltaZ, quadList, "quad_4_-1_1_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_9_-1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-1/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-1_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-1_2_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-1_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-1_3_2", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The negative coordinate is passed as the int -1 and is not spelled with n.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, -1);
		yield return true;
	}

	/// <summary>
	/// Loads quad (9, -2) as 29 assets with paths quad_9_-2/8 to quad_9_-2/36; it has four Sec
	/// groups, each loading go0 to go3 and then a _COLL piece.
	/// </summary>
	public IEnumerator loadQuad_9_n2(CardinalDirection cd)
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
		// Here -2 = 2·(-1) + 0, so this quad shares the -1 in its terrain name with quad (9, -1)
		// and differs from it only in the last number.
		yield return StartCoroutine(loadAsset("quad_9_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_-1_1_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_9_-2/9", moveDeltaX, moveDeltaZ, quadList, "Sec2_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/10", moveDeltaX, moveDeltaZ, quadList, "Sec2_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/11", moveDeltaX, moveDeltaZ, quadList, "Sec2_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/12", moveDeltaX, moveDeltaZ, quadList, "Sec2_go3", isTerrain: false, drawFoliage: false));
		// Each _COLL string comes directly after the go3 string of its group, here for Sec2 to
		// Sec5 and in loadQuad_9_1 for A14_I and A14_II.
		yield return StartCoroutine(loadAsset("quad_9_-2/13", moveDeltaX, moveDeltaZ, quadList, "Sec2_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/14", moveDeltaX, moveDeltaZ, quadList, "Sec3_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/15", moveDeltaX, moveDeltaZ, quadList, "Sec3_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/16", moveDeltaX, moveDeltaZ, quadList, "Sec3_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/17", moveDeltaX, moveDeltaZ, quadList, "Sec3_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/18", moveDeltaX, moveDeltaZ, quadList, "Sec3_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/19", moveDeltaX, moveDeltaZ, quadList, "Sec4_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/20", moveDeltaX, moveDeltaZ, quadList, "Sec4_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/21", moveDeltaX, moveDeltaZ, quadList, "Sec4_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/22", moveDeltaX, moveDeltaZ, quadList, "Sec4_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/23", moveDeltaX, moveDeltaZ, quadList, "Sec4_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/24", moveDeltaX, moveDeltaZ, quadList, "Sec5_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/25", moveDeltaX, moveDeltaZ, quadList, "Sec5_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/26", moveDeltaX, moveDeltaZ, quadList, "Sec5_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/27", moveDeltaX, moveDeltaZ, quadList, "Sec5_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/28", moveDeltaX, moveDeltaZ, quadList, "Sec5_go3_COLL", isTerrain: false, drawFoliage: false));
		// DontSplit sits between the Sec groups and the go_Quad names, the same position it has in
		// loadQuad_8_8.
		yield return StartCoroutine(loadAsset("quad_9_-2/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-2_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-2_1_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-2_1_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-2_1_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-2_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_-2/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-2_2_2", isTerrain: false, drawFoliage: false));
		// Only the listed go_Quad_9_-2 pairs are requested, ending with 3_4, so the set is not a
		// full i, j grid.
		yield return StartCoroutine(loadAsset("quad_9_-2/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_-2_3_4", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The coordinates reported are (9, -2), matching the paths above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, -2);
		yield return true;
	}

	/// <summary>
	/// Quad (9, -3) loads no assets: the coroutine still clears the slot's list and reports the
	/// quad as loaded, so the slot's list ends up empty.
	/// </summary>
	public IEnumerator loadQuad_9_n3(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// With no loadAsset yields, everything from here up to the callback runs in the
		// coroutine's first step, so for Center the flag goes false and back to true without a
		// frame passing in between.
		quadList.Clear();
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback fires even though nothing was loaded, so code reacting to it cannot assume
		// the slot's list has entries.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, -3);
		yield return true;
	}

	/// <summary>
	/// Loads quad (9, 0) as only two assets, the terrain piece and DontSplit, with paths quad_9_0/7
	/// and quad_9_0/8.
	/// </summary>
	public IEnumerator loadQuad_9_0(CardinalDirection cd)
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
		// This terrain name starts with a capital Q, as in loadQuad_9_1, while the others start in
		// lower case, and it is passed as written. Here 9 = 2·4 + 1 and 0 = 2·0 + 0.
		yield return StartCoroutine(loadAsset("quad_9_0/7", moveDeltaX, moveDeltaZ, quadList, "Quad_4_0_1_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_9_0/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 0);
		yield return true;
	}

	/// <summary>
	/// Loads quad (9, 1) as 16 assets with paths quad_9_1/8 to quad_9_1/23.
	/// </summary>
	public IEnumerator loadQuad_9_1(CardinalDirection cd)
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
		// Here 1 = 2·0 + 1, so the name ends in 1_1 where quad (9, 0) ends in 1_0.
		yield return StartCoroutine(loadAsset("quad_9_1/8", moveDeltaX, moveDeltaZ, quadList, "Quad_4_0_1_1", isTerrain: true, drawFoliage: true));
		// Groups A14_I and A14_II each load go0 to go3 and then go3_COLL, in the same pattern as
		// the Sec groups of loadQuad_9_n2.
		yield return StartCoroutine(loadAsset("quad_9_1/9", moveDeltaX, moveDeltaZ, quadList, "A14_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/10", moveDeltaX, moveDeltaZ, quadList, "A14_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/11", moveDeltaX, moveDeltaZ, quadList, "A14_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/12", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/13", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/14", moveDeltaX, moveDeltaZ, quadList, "A14_II_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/15", moveDeltaX, moveDeltaZ, quadList, "A14_II_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/16", moveDeltaX, moveDeltaZ, quadList, "A14_II_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/17", moveDeltaX, moveDeltaZ, quadList, "A14_II_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/18", moveDeltaX, moveDeltaZ, quadList, "A14_II_go3_COLL", isTerrain: false, drawFoliage: false));
		// DontSplit comes after the A14 groups and before this quad's go_Quad names.
		yield return StartCoroutine(loadAsset("quad_9_1/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_1_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_1_3_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_1_4_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_1/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_1_4_2", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The reported coordinates are (9, 1).
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 1);
		yield return true;
	}

	/// <summary>
	/// Loads quad (9, 10) as 18 assets with paths quad_9_10/8 to quad_9_10/25.
	/// </summary>
	public IEnumerator loadQuad_9_10(CardinalDirection cd)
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
		// Here 9 = 2·4 + 1 and 10 = 2·5 + 0, which gives quad_4_5_1_0.
		yield return StartCoroutine(loadAsset("quad_9_10/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_5_1_0", isTerrain: true, drawFoliage: true));
		// As with the fence strings in quads (8, 8) and (8, 9), only a go3 string is passed.
		yield return StartCoroutine(loadAsset("quad_9_10/9", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence9_10_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/10", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/11", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/12", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/13", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", isTerrain: false, drawFoliage: false));
		// The R11_from_4_4 strings come before R11_I here, and B71_from_4_3 in loadQuad_8_8 uses a
		// similar from pattern; both are passed as plain name strings.
		yield return StartCoroutine(loadAsset("quad_9_10/14", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_4_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/15", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_4_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/16", moveDeltaX, moveDeltaZ, quadList, "R11_from_4_4_go2", isTerrain: false, drawFoliage: false));
		// These R11_I strings are also requested under quad_8_8 paths, with different path
		// numbers.
		yield return StartCoroutine(loadAsset("quad_9_10/17", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/18", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/19", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/20", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/21", moveDeltaX, moveDeltaZ, quadList, "FMOD", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_10_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_10_1_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_10_1_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_10/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_10_2_3", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The reported coordinates are (9, 10).
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 10);
		yield return true;
	}

	/// <summary>
	/// Loads quad (9, 11) as 11 assets with paths quad_9_11/6 to quad_9_11/16.
	/// </summary>
	public IEnumerator loadQuad_9_11(CardinalDirection cd)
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
		// This quad's numbering starts at 6. Here 9 = 2·4 + 1 and 11 = 2·5 + 1, which gives
		// quad_4_5_1_1.
		yield return StartCoroutine(loadAsset("quad_9_11/6", moveDeltaX, moveDeltaZ, quadList, "quad_4_5_1_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_9_11/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// Only the listed go_Quad_9_11 pairs are requested; 1_1 and 2_1, among others, are not.
		yield return StartCoroutine(loadAsset("quad_9_11/8", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_1_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_2_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_3_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_3_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_4_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_4_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_4_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_11/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_11_4_4", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The reported coordinates are (9, 11).
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 11);
		yield return true;
	}

	/// <summary>
	/// Loads quad (9, 12) as seven assets with paths quad_9_12/8 to quad_9_12/14.
	/// </summary>
	public IEnumerator loadQuad_9_12(CardinalDirection cd)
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
		// Here 9 = 2·4 + 1 and 12 = 2·6 + 0, which gives quad_4_6_1_0.
		yield return StartCoroutine(loadAsset("quad_9_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_6_1_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_9_12/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_12_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_12_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_12/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_12_2_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_12/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_12_3_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_9_12/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_12_3_3", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The reported coordinates are (9, 12), matching the quad_9_12 paths above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 12);
		yield return true;
	}
}
