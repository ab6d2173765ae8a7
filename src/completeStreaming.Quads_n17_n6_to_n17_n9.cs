/*
 * Streams four map quads whose coordinates are -17 with -6, -7, -8 and -9, one coroutine per quad,
 * and all four follow the same sequence. Each coroutine clears the Center completion flag when it
 * is asked for the Center direction. It then asks the streaming handler for integer move offsets
 * and the GameObject list for that direction, and empties the list. Next it runs loadAsset as
 * nested coroutines one after another, waiting for each, and passes the same offsets and list
 * every time; only the first, terrain call passes true for both trailing flags. After the last
 * load, the Center flag is set back and the handler's completion hook receives the quad's
 * coordinates.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour {


	/// <summary>
	/// Largest of the four quads: 100 loadAsset calls, with path indices running 8 through 107 in
	/// call order, so call k uses index k + 7 (the 100th uses 107). cd does only three things: it
	/// decides whether the Center flag is touched, it selects the offsets, and it selects the list
	/// passed to every load.
	/// </summary>
	public IEnumerator loadQuad_n17_n6(CardinalDirection cd){

		// The flag is lowered before the first yield, so code that reads loadingComplete_Center
		// while this coroutine is suspended sees the center quad as unfinished. Other directions
		// leave the flag as it was.
		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = false;
			
		// Both offsets start at zero because C# requires ref arguments to be assigned before the
		// call. getMoveDeltaAtQuadLoading may overwrite them, and whatever values it leaves are
		// passed unchanged to every asset of this quad.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ , cd);
		
		
		// getQuadList returns a reference, so Clear empties that same list object for anyone else
		// holding it. This removes entries from an earlier load for this direction before any of
		// the calls below receive the list.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		

		// Loads in the terrain
		yield return StartCoroutine(loadAsset("quad_-17_-6/8", moveDeltaX , moveDeltaZ , quadList , "quad_-9_-3_1_0", true , true  )); 
		// Loads in the Fences
		yield return StartCoroutine(loadAsset("quad_-17_-6/9", moveDeltaX , moveDeltaZ , quadList , "Fences_-17_-6_go3", false , false  )); 
		// Each yield return StartCoroutine suspends this method until that loadAsset coroutine has
		// finished. Assets therefore load strictly one at a time in the order of these calls,
		// never in parallel.
		yield return StartCoroutine(loadAsset("quad_-17_-6/10", moveDeltaX , moveDeltaZ , quadList , "BridgeConnectDellbrück_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/11", moveDeltaX , moveDeltaZ , quadList , "BridgeConnectDellbrück_go3", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/12", moveDeltaX , moveDeltaZ , quadList , "BridgeExitDellbrück_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/13", moveDeltaX , moveDeltaZ , quadList , "BridgeExitDellbrück_go3", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/14", moveDeltaX , moveDeltaZ , quadList , "C_5_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/15", moveDeltaX , moveDeltaZ , quadList , "C_5_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/16", moveDeltaX , moveDeltaZ , quadList , "C_2_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/17", moveDeltaX , moveDeltaZ , quadList , "C_2_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/18", moveDeltaX , moveDeltaZ , quadList , "C_2_go2", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/19", moveDeltaX , moveDeltaZ , quadList , "C_5_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/20", moveDeltaX , moveDeltaZ , quadList , "C_7_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/21", moveDeltaX , moveDeltaZ , quadList , "C_7_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/22", moveDeltaX , moveDeltaZ , quadList , "C_7_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/23", moveDeltaX , moveDeltaZ , quadList , "Dellbrück_to_CrossLEV_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/24", moveDeltaX , moveDeltaZ , quadList , "Dellbrück_to_CrossLEV_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/25", moveDeltaX , moveDeltaZ , quadList , "Dellbrück_to_CrossLEV_go2", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/26", moveDeltaX , moveDeltaZ , quadList , "Dellbrück_to_CrossLEV_go3", false , false  )); 
		// Groups with four numbered entries add a fifth name ending in _COLL, loaded right after
		// go3. Here index 27 follows 26, and the same pattern repeats at 32, 37, 45 and 50.
		yield return StartCoroutine(loadAsset("quad_-17_-6/27", moveDeltaX , moveDeltaZ , quadList , "Dellbrück_to_CrossLEV_go3_COLL", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/28", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Center_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/29", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Center_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/30", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Center_go2", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/31", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Center_go3", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/32", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Center_go3_COLL", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/33", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Countryprofiles_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/34", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Countryprofiles_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/35", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Countryprofiles_go2", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/36", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Countryprofiles_go3", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/37", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Countryprofiles_go3_COLL", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/38", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_R11CrossMediumWide_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/39", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_R11CrossMediumWide_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/40", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_R11CrossMediumWide_go2", false , false  )); 


		yield return StartCoroutine(loadAsset("quad_-17_-6/41", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Section1_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/42", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Section1_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/43", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Section1_go2", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/44", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Section1_go3", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/45", moveDeltaX , moveDeltaZ , quadList , "K_Dellbrück_Section1_go3_COLL", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/46", moveDeltaX , moveDeltaZ , quadList , "K_DellbrücktoSouth_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/47", moveDeltaX , moveDeltaZ , quadList , "K_DellbrücktoSouth_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/48", moveDeltaX , moveDeltaZ , quadList , "K_DellbrücktoSouth_go2", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/49", moveDeltaX , moveDeltaZ , quadList , "K_DellbrücktoSouth_go3", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/50", moveDeltaX , moveDeltaZ , quadList , "K_DellbrücktoSouth_go3_COLL", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/51", moveDeltaX , moveDeltaZ , quadList , "O_Tc_GG1_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/52", moveDeltaX , moveDeltaZ , quadList , "O_Tc_GG1_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/53", moveDeltaX , moveDeltaZ , quadList , "O_Tc_GG1_SW4_go2", false , false  )); 


		yield return StartCoroutine(loadAsset("quad_-17_-6/54", moveDeltaX , moveDeltaZ , quadList , "O_Tc_GG2_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/55", moveDeltaX , moveDeltaZ , quadList , "O_Tc_GG2_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/56", moveDeltaX , moveDeltaZ , quadList , "O_Tc_GG2_SW4_go2", false , false  )); 


		yield return StartCoroutine(loadAsset("quad_-17_-6/57", moveDeltaX , moveDeltaZ , quadList , "O_Tc_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/58", moveDeltaX , moveDeltaZ , quadList , "O_Tc_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/59", moveDeltaX , moveDeltaZ , quadList , "O_Tc_SW4_go2", false , false  )); 


		yield return StartCoroutine(loadAsset("quad_-17_-6/60", moveDeltaX , moveDeltaZ , quadList , "R-N-außen_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/61", moveDeltaX , moveDeltaZ , quadList , "R-N-außen_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/62", moveDeltaX , moveDeltaZ , quadList , "R-N-außen_SW4_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/63", moveDeltaX , moveDeltaZ , quadList , "R-N_außen_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/64", moveDeltaX , moveDeltaZ , quadList , "R-N_außen_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/65", moveDeltaX , moveDeltaZ , quadList , "R-N_außen_SW4_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/66", moveDeltaX , moveDeltaZ , quadList , "R-N_Tc_außen_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/67", moveDeltaX , moveDeltaZ , quadList , "R-N_Tc_außen_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/68", moveDeltaX , moveDeltaZ , quadList , "R-N_Tc_außen_SW4_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/69", moveDeltaX , moveDeltaZ , quadList , "R-N_Tc_innen_SW16_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/70", moveDeltaX , moveDeltaZ , quadList , "R-N_Tc_innen_SW16_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/71", moveDeltaX , moveDeltaZ , quadList , "R-N_Tc_innen_SW16_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/72", moveDeltaX , moveDeltaZ , quadList , "R-S_innen_SW16-to-4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/73", moveDeltaX , moveDeltaZ , quadList , "R-S_innen_SW16-to-4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/74", moveDeltaX , moveDeltaZ , quadList , "R-S_innen_SW16-to-4_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/75", moveDeltaX , moveDeltaZ , quadList , "R-S_Tc_außen_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/76", moveDeltaX , moveDeltaZ , quadList , "R-S_Tc_außen_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/77", moveDeltaX , moveDeltaZ , quadList , "R-S_Tc_außen_SW4_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/78", moveDeltaX , moveDeltaZ , quadList , "R_Abfahrt_R11-22_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/79", moveDeltaX , moveDeltaZ , quadList , "R_Abfahrt_R11-22_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/80", moveDeltaX , moveDeltaZ , quadList , "R_Abfahrt_R11-22_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/81", moveDeltaX , moveDeltaZ , quadList , "R_NarrowCross_SW16_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/82", moveDeltaX , moveDeltaZ , quadList , "R_NarrowCross_SW16_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/83", moveDeltaX , moveDeltaZ , quadList , "R_NarrowCross_SW16_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/84", moveDeltaX , moveDeltaZ , quadList , "R_WideCross_SW16_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/85", moveDeltaX , moveDeltaZ , quadList , "R_WideCross_SW16_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/86", moveDeltaX , moveDeltaZ , quadList , "R_WideCross_SW16_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/87", moveDeltaX , moveDeltaZ , quadList , "TS_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/88", moveDeltaX , moveDeltaZ , quadList , "TS_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/89", moveDeltaX , moveDeltaZ , quadList , "TS_go2", false , false  )); 


		// These three named groups come after every road piece and before the water tiles. The
		// indices continue without a gap, 90 to 92.
		yield return StartCoroutine(loadAsset("quad_-17_-6/90", moveDeltaX , moveDeltaZ , quadList , "Decals", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/91", moveDeltaX , moveDeltaZ , quadList , "DontSplit", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/92", moveDeltaX , moveDeltaZ , quadList , "SpeedTriggers", false , false  )); 

		// WATER
		yield return StartCoroutine(loadAsset("quad_-17_-6/93", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_1_1" , false , false  )); 
		// The tile names end in two digits from 1 to 4. Rows 1 to 3 load all four tiles, and row 4
		// loads only tiles 2, 3 and 4, which makes 15 tiles at indices 93 to 107.
		yield return StartCoroutine(loadAsset("quad_-17_-6/94", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_1_2" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/95", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_1_3" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/96", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_1_4" , false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/97", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_2_1" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/98", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_2_2" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/99", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_2_3" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/100", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_2_4" , false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/101", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_3_1" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/102", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_3_2" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/103", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_3_3" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/104", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_3_4" , false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-6/105", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_4_2" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/106", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_4_3" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-6/107", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-6_4_4" , false , false  )); 




		
		// The flag is raised only here, after every load above has returned. If the coroutine is
		// stopped or its GameObject deactivated partway through, the flag stays false and the hook
		// below never runs.
		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// The hook runs for every direction, not just Center. It runs after the flag is raised, so
		// for a Center load it sees loadingComplete_Center already true. The pair -17, -6 matches
		// the prefix of every asset path in this method.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded ( -17 , -6 );

		// Unity treats a yielded value that is not a yield instruction like null, so the coroutine
		// resumes once more on a later frame and then ends. A caller waiting with yield return
		// StartCoroutine continues only after that.
		yield return true;
		
	}

	
	
	/// <summary>
	/// Same sequence for quad -17, -7 with 20 loads. Here the path indices are not in call order,
	/// so the numbering cannot be used to infer when an asset loads.
	/// </summary>
	public IEnumerator loadQuad_n17_n7(CardinalDirection cd){

		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = false;
			
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ , cd);
		
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();

		

		// The terrain sits at index 20 but loads first. Indices 9 to 19 come next and then 21 to
		// 28, so load order follows these calls rather than the path numbers.
		yield return StartCoroutine(loadAsset("quad_-17_-7/20", moveDeltaX , moveDeltaZ , quadList , "quad_-9_-4_1_1", true , true  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-7/9", moveDeltaX , moveDeltaZ , quadList , "Bridge_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/10", moveDeltaX , moveDeltaZ , quadList , "Bridge_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/11", moveDeltaX , moveDeltaZ , quadList , "Bridge_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-7/12", moveDeltaX , moveDeltaZ , quadList , "Bridge_Struct_go0", false , false  )); 
		// Only go0 and go3 are loaded for this group, at consecutive indices 12 and 13.
		yield return StartCoroutine(loadAsset("quad_-17_-7/13", moveDeltaX , moveDeltaZ , quadList , "Bridge_Struct_go3", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-7/14", moveDeltaX , moveDeltaZ , quadList , "R_Tc_SW4_to_SouthBridge_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/15", moveDeltaX , moveDeltaZ , quadList , "R_Tc_SW4_to_SouthBridge_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/16", moveDeltaX , moveDeltaZ , quadList , "R_Tc_SW4_to_SouthBridge_go2", false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-7/17", moveDeltaX , moveDeltaZ , quadList , "RR_Tc_SW4_go0", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/18", moveDeltaX , moveDeltaZ , quadList , "RR_Tc_SW4_go1", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/19", moveDeltaX , moveDeltaZ , quadList , "RR_Tc_SW4_go2", false , false  )); 


		// This quad loads one waterplane asset instead of the grid of water tiles used by -17, -6.
		// Its index 21 continues directly after the terrain's 20.
		yield return StartCoroutine(loadAsset("quad_-17_-7/21", moveDeltaX , moveDeltaZ , quadList , "AQUAS Waterplane", false , false  )); 


		yield return StartCoroutine(loadAsset("quad_-17_-7/22", moveDeltaX , moveDeltaZ , quadList , "Decals", false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/23", moveDeltaX , moveDeltaZ , quadList , "DontSplit", false , false  )); 

		// Only five tiles are loaded here, suffixes 1_3, 1_4, 2_3, 2_4 and 3_4, at indices 24 to
		// 28.
		yield return StartCoroutine(loadAsset("quad_-17_-7/24", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-7_1_3" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/25", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-7_1_4" , false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-7/26", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-7_2_3" , false , false  )); 
		yield return StartCoroutine(loadAsset("quad_-17_-7/27", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-7_2_4" , false , false  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-7/28", moveDeltaX , moveDeltaZ , quadList , "go_Quad_-17_-7_3_4" , false , false  )); 




		
		// As in the other quads, the Center flag is raised only after the last load, the 3_4 tile,
		// has finished.
		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// These coordinates must match the quad named in the paths above. A method copied for
		// another quad needs both the paths and this pair changed.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded ( -17 , -7 );

		// The final yield delays the coroutine's end by one resume after the hook has run.
		yield return true;
		
	}
	
	
	
	/// <summary>
	/// Quad -17, -8 loads only four assets in index order 8 to 11: terrain, waterplane, Decals and
	/// DontSplit. It has no road pieces or water tiles, yet keeps the full flag, offset, list and
	/// hook sequence.
	/// </summary>
	public IEnumerator loadQuad_n17_n8(CardinalDirection cd){

		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = false;
			
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ , cd);
		
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is still emptied, so after this quad loads, whatever ends up in it can come
		// only from these four calls.
		quadList.Clear();

		

		// Like every first call in this file, the terrain load is the only one that passes true
		// for both trailing flags.
		yield return StartCoroutine(loadAsset("quad_-17_-8/8", moveDeltaX , moveDeltaZ , quadList , "quad_-9_-4_1_0", true , true  )); 

		yield return StartCoroutine(loadAsset("quad_-17_-8/9", moveDeltaX , moveDeltaZ , quadList , "AQUAS Waterplane", false , false  )); 


		yield return StartCoroutine(loadAsset("quad_-17_-8/10", moveDeltaX , moveDeltaZ , quadList , "Decals", false , false  )); 
		// DontSplit is the last load here, so the completion steps below run as soon as it
		// returns.
		yield return StartCoroutine(loadAsset("quad_-17_-8/11", moveDeltaX , moveDeltaZ , quadList , "DontSplit", false , false  )); 





		
		// The flag goes back to true for a Center load even with this short list, because the
		// sequence is the same whatever the number of assets.
		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// The hook receives -17, -8, matching the path prefix used by all four loads above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded ( -17 , -8 );

		yield return true;
		
	}
	
		
	
	
	/// <summary>
	/// Quad -17, -9 has a single load, the terrain at index 6. The Center flag, offsets, list
	/// clearing and completion hook are still handled exactly as in the larger quads.
	/// </summary>
	public IEnumerator loadQuad_n17_n9(CardinalDirection cd){

		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = false;
			
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX , ref moveDeltaZ , cd);
		
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing matters most here: with only one load, any entries left from an earlier quad in
		// this direction would otherwise outnumber this quad's own.
		quadList.Clear();

		

		// This call is the only yield before completion, so the Center flag is false only while
		// this one terrain load runs.
		yield return StartCoroutine(loadAsset("quad_-17_-9/6", moveDeltaX , moveDeltaZ , quadList , "quad_-9_-5_1_1", true , true  )); 




		
		// The flag is raised immediately after the terrain load returns.
		if ( cd == CardinalDirection.Center )
			Base.script_StreamingHandler.loadingComplete_Center = true;
			
		// The hook receives -17, -9 once the terrain has finished, even though no other assets
		// were requested for this quad.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded ( -17 , -9 );

		// Ends the coroutine on its next resume, the same way as the other three quads.
		yield return true;
		
	}
	
	
	
}
