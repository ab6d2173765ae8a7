/*
 * Streams six map quads of column -13 (rows -9 and 0 to 4) into the scene, with one coroutine per
 * quad, all driven through the streaming handler reached via GameHelper.Base. Each coroutine takes
 * a cardinal direction and passes it to the handler, which supplies the position offset and the
 * object list for that direction. Each one then clears that list and runs loadAsset once per asset
 * path, in a fixed order, waiting for each call to finish before starting the next. When the
 * direction is Center, the handler's loadingComplete_Center flag is lowered before loading and
 * raised after it, so the center quad can be seen as in progress. After the last asset, each
 * coroutine reports its quad coordinates through execute_OnQuadCompletelyLoaded and ends one frame
 * later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Rewired.UI.ControlMapper;

public partial class completeStreaming : MonoBehaviour{

    /// <summary>
    /// Loads quad (-13,-9) as five assets, with path suffixes 8 to 12. It must be run through
    /// StartCoroutine or another coroutine driver, because calling it directly only builds the
    /// iterator and none of its steps execute. The direction affects three things: the offset and
    /// list the handler returns, and whether the Center completion flag is touched at all.
    /// </summary>
    public IEnumerator loadQuad_n13_n9(GameHelper.CardinalDirection cd){
		// The flag is cleared before the first yield, so any code polling loadingComplete_Center
		// sees the center as unfinished for the whole load. Other directions leave the flag as it
		// is, so loading a neighbouring quad never marks the center incomplete.
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both offsets start at zero and are then written through ref by the handler. Whatever
		// values it leaves here are the ones every asset of this quad receives.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is worked out once from cd, before any asset loads. The same pair is passed
		// unchanged to all five loadAsset calls, so every asset of this quad shares one offset.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		// The list comes from the handler for this direction rather than being created here. Clear
		// only empties the collection: the GameObjects it referenced from an earlier load are not
		// destroyed by this call. The list is then handed to every loadAsset call below.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();

        // Each yield return StartCoroutine suspends this coroutine until the nested loadAsset
        // coroutine has finished, so assets load strictly one after another in the order written.
        // In each quad, the first call is the only one that passes true for both trailing flags;
        // every later call passes false, false.
        yield return StartCoroutine(loadAsset("quad_-13_-9/8",moveDeltaX,moveDeltaZ,quadList,"quad_-7_-5_1_1",true,true));
            yield return StartCoroutine(loadAsset("quad_-13_-9/9",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_-9/10",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_-9_1_1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_-9/11",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_-9_2_1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_-9/12",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_-9_3_1",false,false));
		// This point is reached only after all five awaited loads have completed. If this
		// coroutine is stopped earlier, a Center load leaves the flag false and the callback below
		// never runs.
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The callback fires for every direction, not only Center, with the quad's own
		// coordinates, once the list has received all of this quad's assets.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13,-9);
		// Unity treats a yielded bool like any value it does not recognise and resumes the
		// coroutine on the next frame. The coroutine therefore finishes one frame after the
		// callback.
		yield return true;
	}
    /// <summary>
    /// Loads quad (-13,0), which at 80 assets is the largest in this file. It uses the same flag,
    /// offset, list and callback steps as the other quads.
    /// </summary>
    public IEnumerator loadQuad_n13_0(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		// With 80 sequential awaits, the list fills one loadAsset call at a time. Code that reads
		// it before the completion callback may see only the assets loaded so far.
		quadList.Clear ();

        // Here the first call uses suffix 75 rather than the lowest number. Suffixes 8 to 74
        // follow, then 76 to 87, so each suffix from 8 to 87 is loaded exactly once, with 75 being
        // the one paired with true, true.
        yield return StartCoroutine(loadAsset("quad_-13_0/75",moveDeltaX,moveDeltaZ,quadList,"quad_-7_0_1_0",true,true));
            yield return StartCoroutine(loadAsset("quad_-13_0/8",moveDeltaX,moveDeltaZ,quadList,"BridgeMain_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/9",moveDeltaX,moveDeltaZ,quadList,"BridgeMain_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/10",moveDeltaX,moveDeltaZ,quadList,"A1Center_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/11",moveDeltaX,moveDeltaZ,quadList,"A1Center_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/12",moveDeltaX,moveDeltaZ,quadList,"A1Center_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/13",moveDeltaX,moveDeltaZ,quadList,"A1Center_II_go3",false,false));
            // In this coroutine, every asset whose name ends in _COLL is loaded directly after the
            // go3 asset of the same group. The BridgeMain and DeadCircle groups have no _COLL
            // entry.
            yield return StartCoroutine(loadAsset("quad_-13_0/14",moveDeltaX,moveDeltaZ,quadList,"A1Center_II_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/15",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_I_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/16",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_I_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/17",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_I_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/18",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_I_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/19",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_I_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/20",moveDeltaX,moveDeltaZ,quadList,"A1NorthtoA2East_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/21",moveDeltaX,moveDeltaZ,quadList,"A1NorthtoA2East_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/22",moveDeltaX,moveDeltaZ,quadList,"A1NorthtoA2East_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/23",moveDeltaX,moveDeltaZ,quadList,"A1NorthtoA2East_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/24",moveDeltaX,moveDeltaZ,quadList,"A1NorthtoA2East_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/25",moveDeltaX,moveDeltaZ,quadList,"A1SouthtoA2East_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/26",moveDeltaX,moveDeltaZ,quadList,"A1SouthtoA2East_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/27",moveDeltaX,moveDeltaZ,quadList,"A1SouthtoA2East_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/28",moveDeltaX,moveDeltaZ,quadList,"A1SouthtoA2East_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/29",moveDeltaX,moveDeltaZ,quadList,"A1SouthtoA2East_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/30",moveDeltaX,moveDeltaZ,quadList,"A2Center_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/31",moveDeltaX,moveDeltaZ,quadList,"A2Center_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/32",moveDeltaX,moveDeltaZ,quadList,"A2Center_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/33",moveDeltaX,moveDeltaZ,quadList,"A2Center_II_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/34",moveDeltaX,moveDeltaZ,quadList,"A2Center_II_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/35",moveDeltaX,moveDeltaZ,quadList,"A2EastConnect_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/36",moveDeltaX,moveDeltaZ,quadList,"A2EastConnect_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/37",moveDeltaX,moveDeltaZ,quadList,"A2EastConnect_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/38",moveDeltaX,moveDeltaZ,quadList,"A2EastConnect_II_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/39",moveDeltaX,moveDeltaZ,quadList,"A2EastConnect_II_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/40",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_I_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/41",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_I_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/42",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_I_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/43",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_I_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/44",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_I_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/45",moveDeltaX,moveDeltaZ,quadList,"BridgeTangent_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/46",moveDeltaX,moveDeltaZ,quadList,"DeadCircle_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/47",moveDeltaX,moveDeltaZ,quadList,"DeadCircle_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/48",moveDeltaX,moveDeltaZ,quadList,"DeadCircle_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/49",moveDeltaX,moveDeltaZ,quadList,"DeadCircle_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/50",moveDeltaX,moveDeltaZ,quadList,"EntryEast_I_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/51",moveDeltaX,moveDeltaZ,quadList,"EntryEast_I_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/52",moveDeltaX,moveDeltaZ,quadList,"EntryEast_I_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/53",moveDeltaX,moveDeltaZ,quadList,"EntryEast_I_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/54",moveDeltaX,moveDeltaZ,quadList,"EntryEast_I_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/55",moveDeltaX,moveDeltaZ,quadList,"EntryEast_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/56",moveDeltaX,moveDeltaZ,quadList,"EntryEast_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/57",moveDeltaX,moveDeltaZ,quadList,"EntryEast_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/58",moveDeltaX,moveDeltaZ,quadList,"EntryEast_II_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/59",moveDeltaX,moveDeltaZ,quadList,"EntryEast_II_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/60",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_I_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/61",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_I_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/62",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_I_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/63",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_I_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/64",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_I_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/65",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/66",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/67",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/68",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_II_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/69",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_II_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/70",moveDeltaX,moveDeltaZ,quadList,"Tangent_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/71",moveDeltaX,moveDeltaZ,quadList,"Tangent_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/72",moveDeltaX,moveDeltaZ,quadList,"Tangent_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/73",moveDeltaX,moveDeltaZ,quadList,"Tangent_II_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/74",moveDeltaX,moveDeltaZ,quadList,"Tangent_II_go3_COLL",false,false));
            // The remaining twelve calls, suffixes 76 to 87, load DontSplit, one more named asset,
            // and then ten go_Quad_-13_0 assets.
            yield return StartCoroutine(loadAsset("quad_-13_0/76",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/77",moveDeltaX,moveDeltaZ,quadList,"FMOD",false,false));
            // The two trailing indices of the go_Quad names are not consecutive: 1_1 to 1_4, 2_4,
            // 3_2, 3_4, and 4_2 to 4_4. Only the names listed are loaded, so adding an asset means
            // adding a call with its own path suffix and name.
            yield return StartCoroutine(loadAsset("quad_-13_0/78",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_1_1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/79",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_1_2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/80",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_1_3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/81",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_1_4",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/82",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_2_4",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/83",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_3_2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/84",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_3_4",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/85",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_4_2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/86",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_4_3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_0/87",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_0_4_4",false,false));
		// For a Center load, this is the first point since the start of the method at which the
		// flag becomes true again, and it comes only after the 80th await completes.
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-13,0). These literals are not derived from the asset paths, so they have to be
		// kept in step with the quad this method loads.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13,0);
		// The coroutine ends one frame after the report, as in the other quads.
		yield return true;
	}
    /// <summary>
    /// Loads quad (-13,1) as 49 assets, with path suffixes 8 to 56 in ascending order.
    /// </summary>
    public IEnumerator loadQuad_n13_1(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();

        // The first call again passes true, true. From here the path suffix rises by one per call,
        // up to 56.
        yield return StartCoroutine(loadAsset("quad_-13_1/8",moveDeltaX,moveDeltaZ,quadList,"quad_-7_0_1_1",true,true));
            yield return StartCoroutine(loadAsset("quad_-13_1/9",moveDeltaX,moveDeltaZ,quadList,"AQUAS Waterplane",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/10",moveDeltaX,moveDeltaZ,quadList,"A1_-6_1toEntryNorth_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/11",moveDeltaX,moveDeltaZ,quadList,"A1_-6_1toEntryNorth_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/12",moveDeltaX,moveDeltaZ,quadList,"A1_-6_1toEntryNorth_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/13",moveDeltaX,moveDeltaZ,quadList,"A1_-6_1toEntryNorth_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/14",moveDeltaX,moveDeltaZ,quadList,"A1_-6_1toEntryNorth_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/15",moveDeltaX,moveDeltaZ,quadList,"A1Center_I_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/16",moveDeltaX,moveDeltaZ,quadList,"A1Center_I_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/17",moveDeltaX,moveDeltaZ,quadList,"A1Center_I_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/18",moveDeltaX,moveDeltaZ,quadList,"A1Center_I_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/19",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/20",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/21",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/22",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_II_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/23",moveDeltaX,moveDeltaZ,quadList,"A1SouthA2West_I_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/24",moveDeltaX,moveDeltaZ,quadList,"A1SouthA2West_I_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/25",moveDeltaX,moveDeltaZ,quadList,"A1SouthA2West_I_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/26",moveDeltaX,moveDeltaZ,quadList,"A1SouthA2West_I_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/27",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_II_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/28",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_II_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/29",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_II_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/30",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_II_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/31",moveDeltaX,moveDeltaZ,quadList,"BridgeMainTangent_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/32",moveDeltaX,moveDeltaZ,quadList,"BridgeMainTangent_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/33",moveDeltaX,moveDeltaZ,quadList,"Channel",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/34",moveDeltaX,moveDeltaZ,quadList,"ChannelBridge_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/35",moveDeltaX,moveDeltaZ,quadList,"ChannelBridge_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/36",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/37",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/38",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/39",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/40",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/41",moveDeltaX,moveDeltaZ,quadList,"Tangent_I_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/42",moveDeltaX,moveDeltaZ,quadList,"Tangent_I_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/43",moveDeltaX,moveDeltaZ,quadList,"Tangent_I_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/44",moveDeltaX,moveDeltaZ,quadList,"Tangent_I_go3",false,false));
            // Unlike in loadQuad_n13_0, several _COLL assets are loaded well after their go3
            // siblings. A2WesttoA1_II_go3 is at suffix 30 but its _COLL asset is at 45;
            // Tangent_I_go3 is at 44 and its _COLL asset at 46. The _COLL assets of A1Center_I,
            // A1NorthConnect_II and A1SouthA2West_I come at 48 to 50.
            yield return StartCoroutine(loadAsset("quad_-13_1/45",moveDeltaX,moveDeltaZ,quadList,"A2WesttoA1_II_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/46",moveDeltaX,moveDeltaZ,quadList,"Tangent_I_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/47",moveDeltaX,moveDeltaZ,quadList,"WallsTangent_go0",false,false));
            // WallsTangent_go0 at suffix 47 sits between these late _COLL assets. The order only
            // controls when each asset is awaited; no call here checks for an earlier one.
            yield return StartCoroutine(loadAsset("quad_-13_1/48",moveDeltaX,moveDeltaZ,quadList,"A1Center_I_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/49",moveDeltaX,moveDeltaZ,quadList,"A1NorthConnect_II_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/50",moveDeltaX,moveDeltaZ,quadList,"A1SouthA2West_I_go3_COLL",false,false));
            // DontSplit and one other named asset are followed by four go_Quad_-13_1 assets, the
            // last of which is at suffix 56.
            yield return StartCoroutine(loadAsset("quad_-13_1/51",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/52",moveDeltaX,moveDeltaZ,quadList,"FMOD",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/53",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_1_1_1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/54",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_1_2_2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/55",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_1_2_3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_1/56",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_1_2_4",false,false));
		// A Center load regains its finished state only after the 49th await returns.
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-13,1) after the final load, whatever the direction was.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13,1);
		yield return true;
	}
    /// <summary>
    /// Loads quad (-13,2) as 11 assets, with path suffixes 8 to 18.
    /// </summary>
    public IEnumerator loadQuad_n13_2(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();

        // This is the first call, with true, true. The A1_VI group follows, with its _COLL asset
        // directly after go3, and then Noisebarrier_go0.
        yield return StartCoroutine(loadAsset("quad_-13_2/8",moveDeltaX,moveDeltaZ,quadList,"quad_-7_1_1_0",true,true));
            yield return StartCoroutine(loadAsset("quad_-13_2/9",moveDeltaX,moveDeltaZ,quadList,"A1_VI_go0",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/10",moveDeltaX,moveDeltaZ,quadList,"A1_VI_go1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/11",moveDeltaX,moveDeltaZ,quadList,"A1_VI_go2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/12",moveDeltaX,moveDeltaZ,quadList,"A1_VI_go3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/13",moveDeltaX,moveDeltaZ,quadList,"A1_VI_go3_COLL",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/14",moveDeltaX,moveDeltaZ,quadList,"Noisebarrier_go0",false,false));
            // DontSplit is followed by three go_Quad_-13_2 assets whose first index runs from 1 to
            // 3 while the second stays at 1.
            yield return StartCoroutine(loadAsset("quad_-13_2/15",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/16",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_2_1_1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/17",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_2_2_1",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_2/18",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_2_3_1",false,false));
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-13,2) once all 11 loads have returned.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13,2);
		yield return true;
	}
    /// <summary>
    /// Loads quad (-13,3) as eight assets. Unlike the quads above, its path suffixes start at 7 and
    /// run to 14.
    /// </summary>
    public IEnumerator loadQuad_n13_3(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();

        // This is the first call, with true, true, at suffix 7.
        yield return StartCoroutine(loadAsset("quad_-13_3/7",moveDeltaX,moveDeltaZ,quadList,"quad_-7_1_1_1",true,true));
            // DontSplit at suffix 8 precedes six go_Quad_-13_3 assets, covering indices 1_2 to 1_4
            // and 2_2 to 2_4.
            yield return StartCoroutine(loadAsset("quad_-13_3/8",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_3/9",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_3_1_2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_3/10",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_3_1_3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_3/11",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_3_1_4",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_3/12",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_3_2_2",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_3/13",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_3_2_3",false,false));
            yield return StartCoroutine(loadAsset("quad_-13_3/14",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_3_2_4",false,false));
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-13,3) after the eighth load.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13,3);
		yield return true;
	}
    /// <summary>
    /// Loads quad (-13,4) as three assets, with path suffixes 7 to 9, the fewest in this file.
    /// </summary>
    public IEnumerator loadQuad_n13_4(GameHelper.CardinalDirection cd){
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();

        // This is the first call, with true, true. Even with only three assets, each load is still
        // awaited before the next starts.
        yield return StartCoroutine(loadAsset("quad_-13_4/7",moveDeltaX,moveDeltaZ,quadList,"quad_-7_2_1_0",true,true));
            yield return StartCoroutine(loadAsset("quad_-13_4/8",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
            // The only go_Quad_-13_4 asset is the one with indices 4_2.
            yield return StartCoroutine(loadAsset("quad_-13_4/9",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-13_4_4_2",false,false));
		if(cd == GameHelper.CardinalDirection.Center) {
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-13,4) after the third load. This is the same callback the other quads use,
		// differing only in its coordinates.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-13,4);
		// As in every coroutine here, yielding true delays the end by one frame. The value itself
		// plays no part in the loading.
		yield return true;
	}
}
