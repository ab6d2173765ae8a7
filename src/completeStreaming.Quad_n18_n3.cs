/*
 * Streams map tile (-18,-3) through the same steps as the neighbouring tile loaders of
 * completeStreaming. It fetches a move delta and a target list for slot cd, empties the list, and
 * then awaits 29 loadAsset calls one after another, each given that same delta and list. Only a
 * Center load clears, and later sets, loadingComplete_Center. Every load ends by reporting
 * (-18,-3) to execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour {

    /// <summary>
    /// Streams tile (-18,-3) in the same strict order as the other tile loaders. cd Center means the
    /// centre, and it also selects the delta and the target list.
    /// </summary>
    public IEnumerator loadQuad_n18_n3(CardinalDirection cd){
		// Any cd other than Center skips this step, so the centre flag is not disturbed while a
		// neighbour slot loads.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// getMoveDeltaAtQuadLoading fills both ints through ref. They are read once here and
		// reused unchanged for all 29 loads below.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        // Clearing removes only the list's references to earlier objects in this slot; it destroys
        // nothing.
        quadList.Clear();
        // The root is listed first, at index 8, with isTerrain true and drawFoliage true. The
        // assets after it all load inactive and unparented-as-root, so the order must be kept.
        yield return StartCoroutine(loadAsset("quad_-18_-3/8",moveDeltaX,moveDeltaZ,quadList,"quad_-9_-2_0_1",isTerrain: true, drawFoliage : true));
        // The indices follow straight on from the root's 8 and run from 9 to 36 with no gap. Each
        // entry's index is therefore 8 plus its position after the root; A3_II_go0, at position 1,
        // gets 9.
        yield return StartCoroutine(loadAsset("quad_-18_-3/9",moveDeltaX,moveDeltaZ,quadList,"A3_II_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/10",moveDeltaX,moveDeltaZ,quadList,"A3_II_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/11",moveDeltaX,moveDeltaZ,quadList,"A3_II_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/12",moveDeltaX,moveDeltaZ,quadList,"A3_II_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/13",moveDeltaX,moveDeltaZ,quadList,"A3_II_go3_COLL",isTerrain: false, drawFoliage : false));
        // The A3_II, A3_III and A3_IV groups each take five consecutive indices in the order go0,
        // go1, go2, go3, go3_COLL: 9 to 13, 14 to 18 and 19 to 23.
        yield return StartCoroutine(loadAsset("quad_-18_-3/14",moveDeltaX,moveDeltaZ,quadList,"A3_III_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/15",moveDeltaX,moveDeltaZ,quadList,"A3_III_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/16",moveDeltaX,moveDeltaZ,quadList,"A3_III_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/17",moveDeltaX,moveDeltaZ,quadList,"A3_III_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/18",moveDeltaX,moveDeltaZ,quadList,"A3_III_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/19",moveDeltaX,moveDeltaZ,quadList,"A3_IV_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/20",moveDeltaX,moveDeltaZ,quadList,"A3_IV_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/21",moveDeltaX,moveDeltaZ,quadList,"A3_IV_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/22",moveDeltaX,moveDeltaZ,quadList,"A3_IV_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/23",moveDeltaX,moveDeltaZ,quadList,"A3_IV_go3_COLL",isTerrain: false, drawFoliage : false));
        // DontSplit has index 24 here but 73, 25 and 20 in the other tiles, so an index cannot be
        // carried from one tile to another by name.
        yield return StartCoroutine(loadAsset("quad_-18_-3/24",moveDeltaX,moveDeltaZ,quadList,"DontSplit",isTerrain: false, drawFoliage : false));
        // Twelve go_Quad_-18_-3 pairs are listed explicitly, at indices 25 to 36. Pairs such as
        // 3_2 are not among them.
        yield return StartCoroutine(loadAsset("quad_-18_-3/25",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_1_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/26",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_1_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/27",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_1_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/28",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_2_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/29",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_2_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/30",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_2_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/31",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_2_4",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/32",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_3_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/33",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_4_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/34",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_4_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/35",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_4_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-3/36",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-3_4_4",isTerrain: false, drawFoliage : false));
        
		// This point is reached only after all 29 awaited loads have returned. If the coroutine is
		// stopped earlier, a Center load leaves the flag false.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Fires for every cd with the literal coordinates (-18,-3); cd is not passed on.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-18,-3);
        // The closing yield follows the callback, so a caller awaiting this coroutine resumes only
        // after the completion report.
        yield return true;
	}
}
