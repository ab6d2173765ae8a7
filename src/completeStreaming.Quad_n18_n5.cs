/*
 * Streams map tile (-18,-5), 15 bundles at indices 8 to 22, one awaited loadAsset call at a time.
 * All of them share one move delta and one target list chosen by cd. A Center load clears
 * loadingComplete_Center first and sets it after the last asset, and every load ends by calling
 * execute_OnQuadCompletelyLoaded(-18,-5).
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour {

    /// <summary>
    /// Streams tile (-18,-5) in sequence. cd Center means the centre tile, and cd also selects the
    /// delta and the list slot.
    /// </summary>
    public IEnumerator loadQuad_n18_n5(CardinalDirection cd){
		// Non-Center loads skip this step and never touch the flag.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        // Clear drops the earlier references without destroying any objects.
        quadList.Clear();
        // Index 8 again holds the terrain root. Root names are passed as literals here, not built
        // from the tile coordinates.
        yield return StartCoroutine(loadAsset("quad_-18_-5/8",moveDeltaX,moveDeltaZ,quadList,"quad_-9_-3_0_1",isTerrain: true, drawFoliage : true));
        yield return StartCoroutine(loadAsset("quad_-18_-5/9",moveDeltaX,moveDeltaZ,quadList,"AQUAS Waterplane",isTerrain: false, drawFoliage : false));
        // A1LeverkusenerRheinbrücke lists only _go0 and _go3, A1Rheinbrücke has four entries with
        // no _COLL, and L-N-Faketo_D has only _go0 to _go2. As a result, the indices in this tile
        // do not fall in blocks of five.
        yield return StartCoroutine(loadAsset("quad_-18_-5/10",moveDeltaX,moveDeltaZ,quadList,"A1LeverkusenerRheinbrücke_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/11",moveDeltaX,moveDeltaZ,quadList,"A1LeverkusenerRheinbrücke_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/12",moveDeltaX,moveDeltaZ,quadList,"A1Rheinbrücke_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/13",moveDeltaX,moveDeltaZ,quadList,"A1Rheinbrücke_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/14",moveDeltaX,moveDeltaZ,quadList,"A1Rheinbrücke_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/15",moveDeltaX,moveDeltaZ,quadList,"A1Rheinbrücke_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/16",moveDeltaX,moveDeltaZ,quadList,"L-N-Faketo_D_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/17",moveDeltaX,moveDeltaZ,quadList,"L-N-Faketo_D_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/18",moveDeltaX,moveDeltaZ,quadList,"L-N-Faketo_D_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/19",moveDeltaX,moveDeltaZ,quadList,"Decals",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/20",moveDeltaX,moveDeltaZ,quadList,"DontSplit",isTerrain: false, drawFoliage : false));
        // Only two go_Quad_-18_-5 pairs are loaded, 3_1 and 4_1, at indices 21 and 22.
        yield return StartCoroutine(loadAsset("quad_-18_-5/21",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-5_3_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-5/22",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-5_4_1",isTerrain: false, drawFoliage : false));
        
		// This is reached after the 15th load has returned.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This fires for every cd, with literal coordinates.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-18,-5);
        // The final true is yielded after the callback and is not read here.
        yield return true;
	}
}
