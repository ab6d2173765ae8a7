/*
 * Loads the content of one quad per method as a Unity coroutine, each quad named by an integer
 * pair that the method reports when it finishes. Every method follows the same order: it marks the
 * centre as not loaded (only for the Center direction), asks the streaming handler for move
 * offsets, empties the handler's list for that direction, and then runs loadAsset once per asset,
 * waiting for each before starting the next. After the last load it marks the centre as loaded
 * again (only for Center) and calls execute_OnQuadCompletelyLoaded with the quad's pair, for every
 * direction. Some quads have no assets at all, and for those the method does only the bookkeeping
 * and the notification.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using GameHelper;


public partial class completeStreaming : MonoBehaviour {

	/// <summary>
	/// cd chooses the direction slot the quad is loaded into. It decides both the offsets and the
	/// list used, and whether the centre flag is touched. This quad makes 18 loadAsset calls, with
	/// paths quad_6_5/8 to quad_6_5/25.
	/// </summary>
	public IEnumerator loadQuad_6_5(CardinalDirection cd){
		
		// Only a Center load clears the shared flag, so code that reads loadingComplete_Center
		// sees false for the whole time the centre's assets are loading. Loads for other
		// directions leave the flag as it was.
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		// Both offsets start at 0 because C# requires a ref argument to be definitely assigned
		// before the call. Whatever getMoveDeltaAtQuadLoading leaves in them is used unchanged by
		// every load below.
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		// The handler fills the two offsets for this direction. The same pair is then passed to
		// all 18 loads, so every asset of the quad gets one common offset.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		// The handler hands out the list for this direction, and every loadAsset call below
		// receives this same list instance.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing the list first means that, once loading ends, it holds nothing from an earlier
		// use, only what these loads put into it.
		quadList.Clear();
		
		// Only the first load of each quad passes true, true, and it uses a quad_3_… name; every
		// later load passes false, false. Yielding the Coroutine from StartCoroutine suspends this
		// method until that load has finished. The loads therefore run strictly one after another
		// in the listed order, and each one starts with the list as the previous load left it.
		yield return StartCoroutine(loadAsset("quad_6_5/8",moveDeltaX,moveDeltaZ,quadList,"quad_3_2_0_1",true,true));
		// From here the path numbers rise by one per call (9, 10, … 25), each paired with its own
		// object name.
		yield return StartCoroutine(loadAsset("quad_6_5/9",moveDeltaX,moveDeltaZ,quadList,"A2_fr__3_3_erster_Marker_y_25_5m_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/10",moveDeltaX,moveDeltaZ,quadList,"A2_fr__3_3_erster_Marker_y_25_5m_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/11",moveDeltaX,moveDeltaZ,quadList,"A2_fr__3_3_erster_Marker_y_25_5m_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/12",moveDeltaX,moveDeltaZ,quadList,"A2_fr__3_3_erster_Marker_y_25_5m_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/13",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/14",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/15",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/16",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/17",moveDeltaX,moveDeltaZ,quadList,"Section-01_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/18",moveDeltaX,moveDeltaZ,quadList,"Section-01_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/19",moveDeltaX,moveDeltaZ,quadList,"Section-01_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/20",moveDeltaX,moveDeltaZ,quadList,"Section-01_go3",false,false));
		// The _COLL names are loaded after all four _go0 to _go3 entries of the three groups
		// above, not next to their own group. This keeps the listed order for the calls.
		yield return StartCoroutine(loadAsset("quad_6_5/21",moveDeltaX,moveDeltaZ,quadList,"A2_fr__3_3_erster_Marker_y_25_5m_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/22",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/23",moveDeltaX,moveDeltaZ,quadList,"Section-01_go3_COLL",false,false));
		// DontSplit and the go_Quad_… name close the list, as they do in most quads with more than
		// one asset here.
		yield return StartCoroutine(loadAsset("quad_6_5/24",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_6_5/25",moveDeltaX,moveDeltaZ,quadList,"go_Quad_6_5_2_4",false,false));
		// This point is reached only after the final loadAsset coroutine has completed, so a true
		// flag means all 18 loads have run through.
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// The notification is sent for every direction, not only Center, and it comes after the
		// flag is set. The pair 6, 5 is the same as the quad_6_5 path prefix.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6,5);
		// Unity treats a plain yielded value such as true as a wait of one frame. A caller
		// yielding on this coroutine therefore resumes one frame after the notification.
		yield return true;
	}
	
	
	/// <summary>
	/// Same order as loadQuad_6_5 but with five loads, paths quad_6_6/7 to quad_6_6/11. Here the
	/// numbering starts at 7, not 8.
	/// </summary>
	public IEnumerator loadQuad_6_6(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		// The first load uses the true, true flags and the name quad_3_3_0_0. The four following
		// loads use false, false.
		yield return StartCoroutine(loadAsset("quad_6_6/7",moveDeltaX,moveDeltaZ,quadList,"quad_3_3_0_0",true,true));
		yield return StartCoroutine(loadAsset("quad_6_6/8",moveDeltaX,moveDeltaZ,quadList,"Splineworx",false,false));
		yield return StartCoroutine(loadAsset("quad_6_6/9",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_6_6/10",moveDeltaX,moveDeltaZ,quadList,"go_Quad_6_6_1_1",false,false));
		yield return StartCoroutine(loadAsset("quad_6_6/11",moveDeltaX,moveDeltaZ,quadList,"go_Quad_6_6_2_1",false,false));
		// Set only after the fifth load has finished, and only for the Center direction.
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Sent for every direction with the pair 6, 6.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6,6);
		yield return true;
	}
	
	
	/// <summary>
	/// The smallest loading quad here: a single loadAsset call, so the whole quad consists of its
	/// first, true, true entry.
	/// </summary>
	public IEnumerator loadQuad_6_7(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		// Path number 5 with the name quad_3_3_0_1. Because it is the only load, the flags change
		// around this one wait.
		yield return StartCoroutine(loadAsset("quad_6_7/5",moveDeltaX,moveDeltaZ,quadList,"quad_3_3_0_1",true,true));
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Sent with 6, 7 once the single load has completed.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(6,7);
		yield return true;
	}
	
	
	/// <summary>
	/// Loads 22 assets with paths quad_7_-1/8 to quad_7_-1/29. The integer pair it reports is 7,
	/// -1, which matches the path prefix.
	/// </summary>
	public IEnumerator loadQuad_7_n1(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		// First load, with true, true and the name quad_3_-1_1_1. The path text itself contains
		// the negative number as quad_7_-1.
		yield return StartCoroutine(loadAsset("quad_7_-1/8",moveDeltaX,moveDeltaZ,quadList,"quad_3_-1_1_1",true,true));
		// Each _go0 to _go3 run here is directly followed by its own _COLL entry. This differs
		// from the grouping used in loadQuad_6_5.
		yield return StartCoroutine(loadAsset("quad_7_-1/9",moveDeltaX,moveDeltaZ,quadList,"SuedharzEast_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/10",moveDeltaX,moveDeltaZ,quadList,"SuedharzEast_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/11",moveDeltaX,moveDeltaZ,quadList,"SuedharzEast_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/12",moveDeltaX,moveDeltaZ,quadList,"SuedharzEast_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/13",moveDeltaX,moveDeltaZ,quadList,"SuedharzEast_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/14",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_II_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/15",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_II_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/16",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_II_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/17",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_II_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/18",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_II_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/19",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		// From here ten go_Quad_7_-1_… names follow in a fixed order. Because each load waits for
		// the one before it, the list receives them in exactly this order, as far as loadAsset
		// adds anything.
		yield return StartCoroutine(loadAsset("quad_7_-1/20",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_1_1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/21",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_2_2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/22",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_2_3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/23",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_2_4",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/24",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_3_2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/25",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_3_3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/26",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_3_4",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/27",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_4_1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/28",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_4_3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-1/29",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-1_4_4",false,false));
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// The negative coordinate is passed as the int -1.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7,-1);
		yield return true;
	}
	
	
	/// <summary>
	/// The longest method here, with 50 sequential loads (paths quad_7_-2/8 to quad_7_-2/57). The
	/// loads never overlap, so the time before the flag and the notification grows with every
	/// entry.
	/// </summary>
	public IEnumerator loadQuad_7_n2(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		// First load, with true, true and the name quad_3_-1_1_0.
		yield return StartCoroutine(loadAsset("quad_7_-2/8",moveDeltaX,moveDeltaZ,quadList,"quad_3_-1_1_0",true,true));
		yield return StartCoroutine(loadAsset("quad_7_-2/9",moveDeltaX,moveDeltaZ,quadList,"A71North_to_A38East_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/10",moveDeltaX,moveDeltaZ,quadList,"A71North_to_A38East_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/11",moveDeltaX,moveDeltaZ,quadList,"A71North_to_A38East_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/12",moveDeltaX,moveDeltaZ,quadList,"A71North_to_A38East_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/13",moveDeltaX,moveDeltaZ,quadList,"A71North_to_A38East_go3_COLL",false,false));
		// Bridge_Geo has only _go0 and _go3 entries, while the other groups in this quad list _go0
		// to _go3 plus _COLL.
		yield return StartCoroutine(loadAsset("quad_7_-2/14",moveDeltaX,moveDeltaZ,quadList,"Bridge_Geo_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/15",moveDeltaX,moveDeltaZ,quadList,"Bridge_Geo_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/16",moveDeltaX,moveDeltaZ,quadList,"Bridge_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/17",moveDeltaX,moveDeltaZ,quadList,"Bridge_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/18",moveDeltaX,moveDeltaZ,quadList,"Bridge_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/19",moveDeltaX,moveDeltaZ,quadList,"Bridge_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/20",moveDeltaX,moveDeltaZ,quadList,"Bridge_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/21",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_I_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/22",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_I_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/23",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_I_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/24",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_I_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/25",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_I_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/26",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_II_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/27",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_II_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/28",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_II_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/29",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_II_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/30",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_II_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/31",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_III_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/32",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_III_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/33",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_III_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/34",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_III_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/35",moveDeltaX,moveDeltaZ,quadList,"SuedharzCenter_III_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/36",moveDeltaX,moveDeltaZ,quadList,"SuedharzSouth_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/37",moveDeltaX,moveDeltaZ,quadList,"SuedharzSouth_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/38",moveDeltaX,moveDeltaZ,quadList,"SuedharzSouth_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/39",moveDeltaX,moveDeltaZ,quadList,"SuedharzSouth_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/40",moveDeltaX,moveDeltaZ,quadList,"SuedharzSouth_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/41",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_I_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/42",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_I_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/43",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_I_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/44",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_I_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/45",moveDeltaX,moveDeltaZ,quadList,"SuedharzTrumpet_I_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/46",moveDeltaX,moveDeltaZ,quadList,"SuedharzWest_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/47",moveDeltaX,moveDeltaZ,quadList,"SuedharzWest_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/48",moveDeltaX,moveDeltaZ,quadList,"SuedharzWest_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/49",moveDeltaX,moveDeltaZ,quadList,"SuedharzWest_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/50",moveDeltaX,moveDeltaZ,quadList,"SuedharzWest_go3_COLL",false,false));
		// DontSplit again follows the named groups, with six go_Quad_7_-2_… entries after it.
		yield return StartCoroutine(loadAsset("quad_7_-2/51",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/52",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-2_1_4",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/53",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-2_2_1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/54",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-2_2_2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/55",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-2_2_4",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/56",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-2_3_2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_-2/57",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_-2_3_3",false,false));
		// Reached only after all 50 loads have finished.
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Sent with 7, -2 for every direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7,-2);
		yield return true;
	}
	
	
	/// <summary>
	/// This quad loads no assets. The list is still cleared, so this direction's list ends up
	/// empty. The flag is set to false and then to true without any yield between, so both steps
	/// happen in the coroutine's first step.
	/// </summary>
	public IEnumerator loadQuad_7_0(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// With no loads after it, this Clear is the only change made to the list.
		quadList.Clear();
		
		// Within that same step the Center flag goes back to true, so code between frames never
		// sees it false because of this quad.
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// The notification goes out in the very first step, and the coroutine ends one frame later
		// at the yield below.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7,0);
		// This is the only yield in the method, so everything above runs at once when the
		// coroutine is started.
		yield return true;
	}
	
	
	/// <summary>
	/// Same as loadQuad_7_0: no assets, an emptied list, the flag toggled within one step, and a
	/// notification with 7, 10.
	/// </summary>
	public IEnumerator loadQuad_7_10(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Reports 7, 10 even though nothing was loaded for this quad.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7,10);
		yield return true;
	}
	
	
	/// <summary>
	/// Also empty: it clears the list, toggles the flag and notifies with 7, 11 in its first step.
	/// </summary>
	public IEnumerator loadQuad_7_11(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Sent with 7, 11 before the single one-frame yield.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7,11);
		yield return true;
	}
	
	
	/// <summary>
	/// Loads 16 assets with paths quad_7_12/8 to quad_7_12/23, in the same wait-for-each order.
	/// </summary>
	public IEnumerator loadQuad_7_12(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		// First load, with true, true and the name quad_3_6_1_0.
		yield return StartCoroutine(loadAsset("quad_7_12/8",moveDeltaX,moveDeltaZ,quadList,"quad_3_6_1_0",true,true));
		yield return StartCoroutine(loadAsset("quad_7_12/9",moveDeltaX,moveDeltaZ,quadList,"Chainlinkfence7_12_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/10",moveDeltaX,moveDeltaZ,quadList,"DecoBridge_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/11",moveDeltaX,moveDeltaZ,quadList,"DecoBridge_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/12",moveDeltaX,moveDeltaZ,quadList,"DecoBridge_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/13",moveDeltaX,moveDeltaZ,quadList,"DecoBridge_go3",false,false));
		// R11_V and R11_VI each list _go0 to _go2 only. In this quad the single _go3 entry is
		// Chainlinkfence7_12_go3, and no _COLL entries appear.
		yield return StartCoroutine(loadAsset("quad_7_12/14",moveDeltaX,moveDeltaZ,quadList,"R11_V_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/15",moveDeltaX,moveDeltaZ,quadList,"R11_V_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/16",moveDeltaX,moveDeltaZ,quadList,"R11_V_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/17",moveDeltaX,moveDeltaZ,quadList,"R11_VI_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/18",moveDeltaX,moveDeltaZ,quadList,"R11_VI_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/19",moveDeltaX,moveDeltaZ,quadList,"R11_VI_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/20",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		// This entry sits between DontSplit and the go_Quad_7_12_… names, so it loads after
		// DontSplit and before them.
		yield return StartCoroutine(loadAsset("quad_7_12/21",moveDeltaX,moveDeltaZ,quadList,"FMOD",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/22",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_12_1_4",false,false));
		yield return StartCoroutine(loadAsset("quad_7_12/23",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_12_2_4",false,false));
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Sent with 7, 12 once all 16 loads are done.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7,12);
		yield return true;
	}
	
	
	/// <summary>
	/// Loads 24 assets with paths quad_7_13/8 to quad_7_13/31.
	/// </summary>
	public IEnumerator loadQuad_7_13(CardinalDirection cd){
		
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX=0;
		int moveDeltaZ=0;
		
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		
		// First load, with true, true and the name quad_3_6_1_1.
		yield return StartCoroutine(loadAsset("quad_7_13/8",moveDeltaX,moveDeltaZ,quadList,"quad_3_6_1_1",true,true));
		yield return StartCoroutine(loadAsset("quad_7_13/9",moveDeltaX,moveDeltaZ,quadList,"Chainlinkfence_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/10",moveDeltaX,moveDeltaZ,quadList,"R11_IX_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/11",moveDeltaX,moveDeltaZ,quadList,"R11_IX_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/12",moveDeltaX,moveDeltaZ,quadList,"R11_IX_go2",false,false));
		// One name in this run ends in _go0_001 where the others end in _go1 and _go2. It is
		// passed to loadAsset exactly as written.
		yield return StartCoroutine(loadAsset("quad_7_13/13",moveDeltaX,moveDeltaZ,quadList,"R11_to_4_6_go0_001",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/14",moveDeltaX,moveDeltaZ,quadList,"R11_to_4_6_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/15",moveDeltaX,moveDeltaZ,quadList,"R11_to_4_6_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/16",moveDeltaX,moveDeltaZ,quadList,"R11_VII_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/17",moveDeltaX,moveDeltaZ,quadList,"R11_VII_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/18",moveDeltaX,moveDeltaZ,quadList,"R11_VII_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/19",moveDeltaX,moveDeltaZ,quadList,"R11_VIII_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/20",moveDeltaX,moveDeltaZ,quadList,"R11_VIII_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/21",moveDeltaX,moveDeltaZ,quadList,"R11_VIII_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/22",moveDeltaX,moveDeltaZ,quadList,"R11_X_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/23",moveDeltaX,moveDeltaZ,quadList,"R11_X_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/24",moveDeltaX,moveDeltaZ,quadList,"R11_X_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/25",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
		// Six go_Quad_7_13_… entries close the list, each waiting for the one before.
		yield return StartCoroutine(loadAsset("quad_7_13/26",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_13_2_1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/27",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_13_3_1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/28",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_13_3_2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/29",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_13_4_1",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/30",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_13_4_2",false,false));
		yield return StartCoroutine(loadAsset("quad_7_13/31",moveDeltaX,moveDeltaZ,quadList,"go_Quad_7_13_4_3",false,false));
		if(cd==CardinalDirection.Center){
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Sent with 7, 13 for every direction, after the Center flag has been restored.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(7,13);
		// The one-frame yield here ends the coroutine, just as in every other method in this
		// class.
		yield return true;
	}
	
}
