/*
 * Streams four map tiles into the scene. Each tile has its own coroutine, and the
 * CardinalDirection passed in says which slot the tile fills. Each coroutine asks
 * Base.script_StreamingHandler for a position offset and for the slot's GameObject list, empties
 * that list, then runs loadAsset once per asset path, waiting for each call to finish before the
 * next begins. When cd is Center, the handler's loadingComplete_Center flag is held false for the
 * whole load and set true at the end. After the last asset, each coroutine reports its tile
 * coordinates to execute_OnQuadCompletelyLoaded and yields once more.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using GameHelper;

/*******************************************
 * 											*
 * LOADING QUAD FUNCTIONS
 * 
 ******************************************/

public partial class completeStreaming : MonoBehaviour
{

	/// <summary>
	/// Loads tile (-1, 7). The n in the method name stands for a minus sign, so n1_7 gives -1 and
	/// 7, matching both the "quad_-1_7" path prefix and the arguments passed to
	/// execute_OnQuadCompletelyLoaded at the end. cd is passed unchanged to both handler queries,
	/// so one coroutine can fill any slot. With 124 sequential loads it is the longest of the four.
	/// </summary>
	public IEnumerator loadQuad_n1_7(GameHelper.CardinalDirection cd)
	{
		// special loading indicator for center quad:
		// this is required to realize center -> center quad switching !

		if (cd == GameHelper.CardinalDirection.Center) {
			// This reset comes before every other step, so during the load any check of
			// loadingComplete_Center sees false, even if an earlier Center load had set it true.
			// For any other direction the flag is not touched.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// start loading now

		int moveDeltaX = 0;
		// Both deltas start at 0 because C# requires ref arguments to be definitely assigned. If
		// getMoveDeltaAtQuadLoading leaves one unchanged, every loadAsset call below receives 0
		// for it.
		int moveDeltaZ = 0;
		// The deltas are fetched once here, and the same pair goes to every loadAsset call of this
		// tile, so all its assets get one shared offset.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		// The list is chosen by cd, so loading the same tile into a different slot works on a
		// different list.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		// Clear empties this list object in place, so any holder of the same reference sees it
		// empty. Unity runs a started coroutine at once up to its first yield, so this happens in
		// the frame the coroutine starts, before any asset call.
		quadList.Clear ();
		// Each yield return StartCoroutine suspends this coroutine until the nested loadAsset
		// coroutine finishes. The assets therefore load strictly one after another in line order,
		// never in parallel. This first call is the only one in the method that passes true for
		// the two trailing flags; every later call passes false, false.
		yield return StartCoroutine(loadAsset("quad_-1_7/9",moveDeltaX,moveDeltaZ,quadList,"quad_-1_3_1_1",true,true));
		// From here the path suffixes rise by one per line, up to 132 at the end. Each path is
		// paired with the name string written beside it, and moving a line changes only the order
		// in which assets load.
		yield return StartCoroutine(loadAsset("quad_-1_7/10",moveDeltaX,moveDeltaZ,quadList,"AQUAS Waterplane",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/11",moveDeltaX,moveDeltaZ,quadList,"FMOD",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/12",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/13",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_1_1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/14",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_1_2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/15",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_1_3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/16",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_2_1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/17",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_2_2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/18",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_2_3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/19",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_3_1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/20",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_3_2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/21",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_3_3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/22",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_3_4",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/23",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_7_4_3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/24",moveDeltaX,moveDeltaZ,quadList,"CPY_8_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/25",moveDeltaX,moveDeltaZ,quadList,"CPY_8_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/26",moveDeltaX,moveDeltaZ,quadList,"CPY_8_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/27",moveDeltaX,moveDeltaZ,quadList,"TCross_BLAU_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/28",moveDeltaX,moveDeltaZ,quadList,"TCross_BLAU_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/29",moveDeltaX,moveDeltaZ,quadList,"TCross_BLAU_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/30",moveDeltaX,moveDeltaZ,quadList,"TruckService_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/31",moveDeltaX,moveDeltaZ,quadList,"TruckService_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/32",moveDeltaX,moveDeltaZ,quadList,"TruckService_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/33",moveDeltaX,moveDeltaZ,quadList,"Straße_o_r__go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/34",moveDeltaX,moveDeltaZ,quadList,"Straße_o_r__go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/35",moveDeltaX,moveDeltaZ,quadList,"Straße_o_r__go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/36",moveDeltaX,moveDeltaZ,quadList,"Tcross_über_CPY8_GELB_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/37",moveDeltaX,moveDeltaZ,quadList,"Tcross_über_CPY8_GELB_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/38",moveDeltaX,moveDeltaZ,quadList,"Tcross_über_CPY8_GELB_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/39",moveDeltaX,moveDeltaZ,quadList,"Channel_-1_7",false,false));
		// From here most groups come as four consecutive names ending _go0 to _go3, each loaded by
		// its own call with the same offset and list.
		yield return StartCoroutine(loadAsset("quad_-1_7/40",moveDeltaX,moveDeltaZ,quadList,"A2Center1_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/41",moveDeltaX,moveDeltaZ,quadList,"A2Center1_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/42",moveDeltaX,moveDeltaZ,quadList,"A2Center1_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/43",moveDeltaX,moveDeltaZ,quadList,"A2Center1_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/44",moveDeltaX,moveDeltaZ,quadList,"A2Center2_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/45",moveDeltaX,moveDeltaZ,quadList,"A2Center2_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/46",moveDeltaX,moveDeltaZ,quadList,"A2Center2_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/47",moveDeltaX,moveDeltaZ,quadList,"A2Center2_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/48",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections1_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/49",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections1_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/50",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections1_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/51",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections1_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/52",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections2_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/53",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections2_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/54",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections2_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/55",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections2_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/56",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections1_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/57",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections1_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/58",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections1_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/59",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections1_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/60",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections2_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/61",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections2_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/62",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections2_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/63",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections2_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/64",moveDeltaX,moveDeltaZ,quadList,"A7Center1_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/65",moveDeltaX,moveDeltaZ,quadList,"A7Center1_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/66",moveDeltaX,moveDeltaZ,quadList,"A7Center1_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/67",moveDeltaX,moveDeltaZ,quadList,"A7Center1_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/68",moveDeltaX,moveDeltaZ,quadList,"A7Center2_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/69",moveDeltaX,moveDeltaZ,quadList,"A7Center2_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/70",moveDeltaX,moveDeltaZ,quadList,"A7Center2_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/71",moveDeltaX,moveDeltaZ,quadList,"A7Center2_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/72",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections1_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/73",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections1_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/74",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections1_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/75",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections1_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/76",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections2_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/77",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections2_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/78",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections2_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/79",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections2_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/80",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections1_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/81",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections1_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/82",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections1_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/83",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections1_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/84",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections2_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/85",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections2_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/86",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections2_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/87",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections2_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/88",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections3_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/89",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections3_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/90",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections3_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/91",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections3_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/92",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections4_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/93",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections4_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/94",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections4_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/95",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections4_go3",false,false));
		// This group has just two entries, _go0 and _go3, unlike the four-entry runs around it.
		yield return StartCoroutine(loadAsset("quad_-1_7/96",moveDeltaX,moveDeltaZ,quadList,"Bridge_CrossHannoverOst_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/97",moveDeltaX,moveDeltaZ,quadList,"Bridge_CrossHannoverOst_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/98",moveDeltaX,moveDeltaZ,quadList,"EastEntry_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/99",moveDeltaX,moveDeltaZ,quadList,"EastEntry_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/100",moveDeltaX,moveDeltaZ,quadList,"EastEntry_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/101",moveDeltaX,moveDeltaZ,quadList,"EastEntry_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/102",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/103",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/104",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/105",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/106",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/107",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/108",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/109",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/110",moveDeltaX,moveDeltaZ,quadList,"EntryWest_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/111",moveDeltaX,moveDeltaZ,quadList,"EntryWest_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/112",moveDeltaX,moveDeltaZ,quadList,"EntryWest_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/113",moveDeltaX,moveDeltaZ,quadList,"EntryWest_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/114",moveDeltaX,moveDeltaZ,quadList,"Fences_-1_7_go3",false,false));
		// From here to the end every name ends in _COLL, so these load after all the unsuffixed
		// entries. Each one matches a _go3 name loaded earlier in this method, such as
		// A2Center1_go3 above.
		yield return StartCoroutine(loadAsset("quad_-1_7/115",moveDeltaX,moveDeltaZ,quadList,"A2Center1_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/116",moveDeltaX,moveDeltaZ,quadList,"A2Center2_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/117",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections1_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/118",moveDeltaX,moveDeltaZ,quadList,"A2EastConnections2_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/119",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections1_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/120",moveDeltaX,moveDeltaZ,quadList,"A2WestConnections2_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/121",moveDeltaX,moveDeltaZ,quadList,"A7Center1_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/122",moveDeltaX,moveDeltaZ,quadList,"A7Center2_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/123",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections1_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/124",moveDeltaX,moveDeltaZ,quadList,"A7NorthConnections2_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/125",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections1_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/126",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections2_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/127",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections3_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/128",moveDeltaX,moveDeltaZ,quadList,"A7SouthConnections4_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/129",moveDeltaX,moveDeltaZ,quadList,"EastEntry_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/130",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_7/131",moveDeltaX,moveDeltaZ,quadList,"EntrySouth_go3_COLL",false,false));
		// This is the last load; the finishing steps below run only after this nested coroutine
		// has completed.
		yield return StartCoroutine(loadAsset("quad_-1_7/132",moveDeltaX,moveDeltaZ,quadList,"EntryWest_go3_COLL",false,false));
		// finishing loading now

		if (cd == GameHelper.CardinalDirection.Center) {
			// The flag is set before execute_OnQuadCompletelyLoaded runs, so code reached from
			// that call already sees the Center load as complete. If this coroutine is stopped
			// before reaching here, the flag stays false.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Reports (-1, 7), the same tile as the path prefix. It runs once per load, after all 124
		// assets, whatever cd is.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,7);

		// In a Unity coroutine, yielding a plain value such as true resumes one frame later, after
		// which the coroutine ends. A caller waiting with yield return StartCoroutine therefore
		// continues about a frame after the callback above.
		yield return true;
	}

	/// <summary>
	/// Loads tile (-1, 8) with the same steps as loadQuad_n1_7: 20 loads from paths 9 through 28,
	/// then a report of (-1, 8).
	/// </summary>
	public IEnumerator loadQuad_n1_8(GameHelper.CardinalDirection cd)
	{
		// special loading indicator for center quad:
		// this is required to realize center -> center quad switching !

		if (cd == GameHelper.CardinalDirection.Center) {
			// As in loadQuad_n1_7, only a Center load clears the flag, and it does so before the
			// offset and list queries.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// start loading now

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is fetched once and shared by all 20 loads of this tile.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		// The slot's list is emptied in the starting frame, before the first yield, exactly as in
		// loadQuad_n1_7.
		quadList.Clear ();
		// This is the only call here with true, true for the trailing flags; the remaining 19 pass
		// false, false.
		yield return StartCoroutine(loadAsset("quad_-1_8/9",moveDeltaX,moveDeltaZ,quadList,"quad_-1_4_1_0",true,true));
		yield return StartCoroutine(loadAsset("quad_-1_8/10",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_8_1_4",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/11",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_8_2_1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/12",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_8_2_2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/13",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-1_8_3_1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/14",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_V_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/15",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_V_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/16",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_V_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/17",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_V_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/18",moveDeltaX,moveDeltaZ,quadList,"A7_to_-1_3_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/19",moveDeltaX,moveDeltaZ,quadList,"A7_to_-1_3_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/20",moveDeltaX,moveDeltaZ,quadList,"A7_to_-1_3_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/21",moveDeltaX,moveDeltaZ,quadList,"A7_to_-1_3_go3",false,false));
		// The name EntryNorth_go0 also appears in loadQuad_n1_7, but here it is read from this
		// tile's own path. The next three names carry a mesh_ prefix.
		yield return StartCoroutine(loadAsset("quad_-1_8/22",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/23",moveDeltaX,moveDeltaZ,quadList,"mesh_EntryNorth_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/24",moveDeltaX,moveDeltaZ,quadList,"mesh_EntryNorth_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/25",moveDeltaX,moveDeltaZ,quadList,"mesh_EntryNorth_go3",false,false));
		// The three _COLL names load last, after every other asset of this tile.
		yield return StartCoroutine(loadAsset("quad_-1_8/26",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_V_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/27",moveDeltaX,moveDeltaZ,quadList,"A7_to_-1_3_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_8/28",moveDeltaX,moveDeltaZ,quadList,"EntryNorth_go3_COLL",false,false));
		// finishing loading now

		if (cd == GameHelper.CardinalDirection.Center) {
			// The flag is set just before the completion callback, so that call sees the Center
			// slot as finished.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Reports (-1, 8), matching the "quad_-1_8" prefix used by every path above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,8);

		// Yielding true delays the end of this coroutine by one frame after the report.
		yield return true;
	}

	/// <summary>
	/// Loads tile (-1, 9), the smallest of the four with 6 loads. Its path suffixes start at 7
	/// rather than 9 and end at 12.
	/// </summary>
	public IEnumerator loadQuad_n1_9(GameHelper.CardinalDirection cd)
	{
		// special loading indicator for center quad:
		// this is required to realize center -> center quad switching !

		if (cd == GameHelper.CardinalDirection.Center) {
			// Only a Center load clears the flag, before any query, so a Center-to-Center switch
			// sees false until this tile finishes.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// start loading now

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// Both deltas stay 0 unless the handler writes them; the pair is shared by all six loads.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		// The slot's list is emptied in place before the first load, in the frame the coroutine
		// starts.
		quadList.Clear ();
		// The single true, true call, first in line; waiting on it means the five later loads
		// start only after it completes.
		yield return StartCoroutine(loadAsset("quad_-1_9/7",moveDeltaX,moveDeltaZ,quadList,"quad_-1_4_1_1",true,true));
		yield return StartCoroutine(loadAsset("quad_-1_9/8",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_IV_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_9/9",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_IV_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_9/10",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_IV_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_-1_9/11",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_IV_go3",false,false));
		// The one _COLL entry comes last and matches the A7_from_-1_5_IV_go3 name loaded just
		// before it.
		yield return StartCoroutine(loadAsset("quad_-1_9/12",moveDeltaX,moveDeltaZ,quadList,"A7_from_-1_5_IV_go3_COLL",false,false));
		// finishing loading now

		if (cd == GameHelper.CardinalDirection.Center) {
			// Set before the callback, and only when cd is Center. If the coroutine is stopped
			// early, the flag stays false.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Reports (-1, 9) once all six loads have finished, for any cd.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,9);

		// The final yield of true makes Unity resume this coroutine one frame later, and then it
		// ends.
		yield return true;
	}

	/// <summary>
	/// Loads tile (-20, -1). Both parts of the method name carry the n prefix, so n20_n1 gives -20
	/// and -1, matching the "quad_-20_-1" paths and the callback arguments. It makes 11 loads, from
	/// path 8 through 18.
	/// </summary>
	public IEnumerator loadQuad_n20_n1(GameHelper.CardinalDirection cd)
	{
		// special loading indicator for center quad:
		// this is required to realize center -> center quad switching !

		if (cd == GameHelper.CardinalDirection.Center) {
			// Only a Center load clears the flag, before anything else runs, so readers see the
			// Center slot as incomplete throughout.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}

		// start loading now

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// One offset for all 11 loads; each delta is 0 if the handler leaves it unwritten.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		// The list for cd is emptied in place before the first load, as in the other three
		// methods.
		quadList.Clear ();
		// This is the only call here with true, true; all ten later calls pass false, false and
		// start only after it finishes.
		yield return StartCoroutine(loadAsset("quad_-20_-1/8",moveDeltaX,moveDeltaZ,quadList,"quad_-10_-1_0_1",true,true));
		// The name DontSplit also appears in loadQuad_n1_7, but here it is read from this tile's
		// own path.
		yield return StartCoroutine(loadAsset("quad_-20_-1/9",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/10",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_2_1",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/11",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_2_2",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/12",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_2_3",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/13",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_3_1",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/14",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_3_2",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/15",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_3_3",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/16",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_3_4",false,false));
		yield return StartCoroutine(loadAsset("quad_-20_-1/17",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_4_3",false,false));
		// This is the last load, and it has no _COLL entry after it; the finishing steps wait for
		// this nested coroutine to complete.
		yield return StartCoroutine(loadAsset("quad_-20_-1/18",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-20_-1_4_4",false,false));
		// finishing loading now

		if (cd == GameHelper.CardinalDirection.Center) {
			// Set only for a Center load, and before the callback below, so the callback sees the
			// Center load as finished.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// Reports (-20, -1), the coordinates encoded as n20_n1 in the method name, once per load,
		// for any cd.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-20,-1);

		// Yielding true ends the coroutine one frame after the report, under Unity's coroutine
		// scheduling.
		yield return true;
	}
}
