/*
 * Loads the 30 asset bundles of map tile (-18,-4), at indices 8 to 37 in folder quad_-18_-4, as
 * one coroutine. The move delta and the list for slot cd are fetched once and the list is emptied.
 * Each loadAsset call is then awaited before the next, so the assets arrive in order. A Center
 * load brackets the work with loadingComplete_Center set false and then true, and every load
 * finishes with execute_OnQuadCompletelyLoaded(-18,-4).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour {

    /// <summary>
    /// Streams tile (-18,-4) one asset at a time, each load awaited before the next. cd Center marks
    /// the centre tile, and cd also picks the move delta and list slot.
    /// </summary>
    public IEnumerator loadQuad_n18_n4(CardinalDirection cd){
		// Only a Center load changes the flag; the other slots leave it as it stands.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at 0 because ref arguments must be definitely assigned before the call
		// below.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
        // The same list instance and the same deltas go to all 30 loads.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        // Clear drops the list's earlier references without destroying the objects behind them.
        quadList.Clear();
        // The root at index 8 is the only call with isTerrain and drawFoliage set to true. Moving
        // it lower would put other assets ahead of it in the sequence.
        yield return StartCoroutine(loadAsset("quad_-18_-4/8",moveDeltaX,moveDeltaZ,quadList,"quad_-9_-2_0_0",isTerrain: true, drawFoliage : true));
        // The waterplane entry has index 9 here and follows the root directly. In tile (-18,-2) it
        // has index 71 and loads near the end, so one name can sit at very different points in
        // different tiles.
        yield return StartCoroutine(loadAsset("quad_-18_-4/9",moveDeltaX,moveDeltaZ,quadList,"AQUAS Waterplane",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/10",moveDeltaX,moveDeltaZ,quadList,"A3_I_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/11",moveDeltaX,moveDeltaZ,quadList,"A3_I_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/12",moveDeltaX,moveDeltaZ,quadList,"A3_I_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/13",moveDeltaX,moveDeltaZ,quadList,"A3_I_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/14",moveDeltaX,moveDeltaZ,quadList,"A3_I_go3_COLL",isTerrain: false, drawFoliage : false));
        // The A3_I, Centerpart and Section-01 groups each span five indices in the order go0, go1,
        // go2, go3, go3_COLL: 10 to 14, 15 to 19 and 20 to 24.
        yield return StartCoroutine(loadAsset("quad_-18_-4/15",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/16",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/17",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/18",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/19",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/20",moveDeltaX,moveDeltaZ,quadList,"Section-01_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/21",moveDeltaX,moveDeltaZ,quadList,"Section-01_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/22",moveDeltaX,moveDeltaZ,quadList,"Section-01_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/23",moveDeltaX,moveDeltaZ,quadList,"Section-01_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/24",moveDeltaX,moveDeltaZ,quadList,"Section-01_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/25",moveDeltaX,moveDeltaZ,quadList,"DontSplit",isTerrain: false, drawFoliage : false));
        // Twelve go_Quad_-18_-4 pairs follow at indices 26 to 37, running from 1_2 to 4_3. Pairs
        // 1_1, 2_1, 3_4 and 4_4 are not loaded for this tile.
        yield return StartCoroutine(loadAsset("quad_-18_-4/26",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_1_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/27",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_1_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/28",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_1_4",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/29",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_2_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/30",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_2_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/31",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_2_4",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/32",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_3_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/33",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_3_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/34",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_3_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/35",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_4_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/36",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_4_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-4/37",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-4_4_3",isTerrain: false, drawFoliage : false));
        
		// The flag is set only after the 30th load returns, and only for a Center load.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every cd, with (-18,-4) written as literals.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-18,-4);
        // The final yield of true comes after the callback and is not read here.
        yield return true;
	}
}
