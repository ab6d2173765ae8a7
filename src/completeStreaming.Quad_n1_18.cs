/*
 * Streams in the quad at (-1, 18) as a Unity coroutine for one cardinal direction. It asks the
 * streaming handler for a positional offset and for that direction's GameObject list, empties the
 * list, then starts loadAsset 109 times in a fixed order, waiting for each nested coroutine to
 * finish before starting the next. Every call gets the same offset and list, plus a path under
 * "quad_-1_18/" and a name string. For the Center direction a handler flag is held false for the
 * whole run and set true at the end. For every direction, the handler's completion callback is
 * then called with the quad's coordinates.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class completeStreaming : MonoBehaviour {
	
	/// <summary>
	/// This must be started through StartCoroutine on this component, for example
	/// StartCoroutine(loadQuad_n1_18(cd)). Calling it as a plain method only builds the iterator
	/// and loads nothing. The nested loads are started with this component's own StartCoroutine, so
	/// destroying the component or deactivating its GameObject stops them together with this
	/// routine.
	/// </summary>
	public IEnumerator loadQuad_n1_18( GameHelper.CardinalDirection cd )
	{
		// The flag is cleared before anything loads, so code that reads loadingComplete_Center
		// sees the centre quad as incomplete for the whole run. Only the Center direction touches
		// this flag; the other directions leave it as it was. If the coroutine is stopped partway
		// through, the flag stays false.
		if(cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both deltas start at zero because C# requires ref arguments to be definitely assigned.
		// If getMoveDeltaAtQuadLoading leaves one of them unchanged, every loadAsset call below
		// receives 0 for it.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is read once, before the first load. All 109 calls therefore share the same
		// pair, even if the handler's own state changes while the loads are in progress.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);	
		// quadList holds whatever list the handler returns for cd. Since List is a reference type,
		// the same instance is passed to every loadAsset call below, so all loads in this run
		// share one list.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);	
		// Emptied first so that entries left over from an earlier load for this direction do not
		// stay mixed in with this quad's results.
		quadList.Clear();

		// This first load is the only one that passes true for both trailing flags; the other 108
		// calls pass false, false. Each yield return on a started coroutine suspends this routine
		// until that nested load has finished, so assets load strictly one after another in the
		// order listed.
		yield return StartCoroutine(loadAsset("quad_-1_18/12", moveDeltaX, moveDeltaZ, quadList, "quad_-1_9_1_0",true, true));

		// From here on, the calls differ only in the path suffix and the name string. The suffixes
		// rise by one from 13 to 120, so inserting or removing an entry means keeping each path
		// and its name together in the same call.
		yield return StartCoroutine(loadAsset("quad_-1_18/13", moveDeltaX, moveDeltaZ, quadList, "water-1_9", false, false));
		// Loads never overlap, because each later asset starts only after the earlier one's
		// coroutine has returned. The total time for the quad is therefore the sum of all 109
		// loads, not the time of the longest one.
		yield return StartCoroutine(loadAsset("quad_-1_18/14", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/15", moveDeltaX, moveDeltaZ, quadList, "R11toR22Center_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/16", moveDeltaX, moveDeltaZ, quadList, "R11toR22Center_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/17", moveDeltaX, moveDeltaZ, quadList, "R11toR22Center_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/18", moveDeltaX, moveDeltaZ, quadList, "Bruecke-A7_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/19", moveDeltaX, moveDeltaZ, quadList, "Bruecke-A7_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/20", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossSmallWide_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/21", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossSmallWide_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/22", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossSmallWide_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/23", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossing1_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/24", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossing1_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/25", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossing1_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/26", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossing_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/27", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossing_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/28", moveDeltaX, moveDeltaZ, quadList, "R22-R11wideCrossing_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/29", moveDeltaX, moveDeltaZ, quadList, "TCrossExitSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/30", moveDeltaX, moveDeltaZ, quadList, "TCrossExitSouth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/31", moveDeltaX, moveDeltaZ, quadList, "TCrossExitSouth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/32", moveDeltaX, moveDeltaZ, quadList, "TCrossSmallCenter01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/33", moveDeltaX, moveDeltaZ, quadList, "TCrossSmallCenter01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/34", moveDeltaX, moveDeltaZ, quadList, "TCrossSmallCenter01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/35", moveDeltaX, moveDeltaZ, quadList, "Channel_Quaywall2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/36", moveDeltaX, moveDeltaZ, quadList, "Channel_Quaywall3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/37", moveDeltaX, moveDeltaZ, quadList, "Channel_Quaywall_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/38", moveDeltaX, moveDeltaZ, quadList, "Containerterminal_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/39", moveDeltaX, moveDeltaZ, quadList, "Containerterminal_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/40", moveDeltaX, moveDeltaZ, quadList, "Containerterminal_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/41", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSingle_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/42", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSingle_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/43", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSingle_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/44", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSingle_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/45", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/46", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSouth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/47", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSouth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/48", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/49", moveDeltaX, moveDeltaZ, quadList, "Koehlbrandbruecke_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/50", moveDeltaX, moveDeltaZ, quadList, "Koehlbrandbruecke_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/51", moveDeltaX, moveDeltaZ, quadList, "Koehlbrandbruecke_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/52", moveDeltaX, moveDeltaZ, quadList, "KoehlbrandbrueckeStruct_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/53", moveDeltaX, moveDeltaZ, quadList, "KoehlbrandbrueckeStruct_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/54", moveDeltaX, moveDeltaZ, quadList, "KoehlbrandbrueckeStruct_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/55", moveDeltaX, moveDeltaZ, quadList, "KoehlbrandbrueckeStruct_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/56", moveDeltaX, moveDeltaZ, quadList, "KoehlbrandbrueckeStruct_Susp", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/57", moveDeltaX, moveDeltaZ, quadList, "KoehlbrandPylon", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/58", moveDeltaX, moveDeltaZ, quadList, "KoehlbrandPylon_001", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/59", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/60", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/61", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/62", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross4_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/63", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross4_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/64", moveDeltaX, moveDeltaZ, quadList, "R11wide-R22-T-Cross4_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/65", moveDeltaX, moveDeltaZ, quadList, "SE_Quaywall2_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/66", moveDeltaX, moveDeltaZ, quadList, "SE_Quaywall_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/67", moveDeltaX, moveDeltaZ, quadList, "TunnelCover-South", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/68", moveDeltaX, moveDeltaZ, quadList, "Company3_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/69", moveDeltaX, moveDeltaZ, quadList, "Company3_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/70", moveDeltaX, moveDeltaZ, quadList, "Company3_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/71", moveDeltaX, moveDeltaZ, quadList, "Elbetunnel_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/72", moveDeltaX, moveDeltaZ, quadList, "Elbetunnel_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/73", moveDeltaX, moveDeltaZ, quadList, "Elbetunnel_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/74", moveDeltaX, moveDeltaZ, quadList, "Elbetunnel_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/75", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelSouth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/76", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelSouth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/77", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelSouth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/78", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelSouth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/79", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/80", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitPortal_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/81", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitPortal_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/82", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitPortal_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/83", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitPorta2_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/84", moveDeltaX, moveDeltaZ, quadList, "Bruecke-Ost_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/85", moveDeltaX, moveDeltaZ, quadList, "Bruecke-Ost_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/86", moveDeltaX, moveDeltaZ, quadList, "Bruecke-West_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/87", moveDeltaX, moveDeltaZ, quadList, "Bruecke-West_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/88", moveDeltaX, moveDeltaZ, quadList, "Fences_South_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/89", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelNorth_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/90", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelNorth_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/91", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelNorth_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/92", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelNorth_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/93", moveDeltaX, moveDeltaZ, quadList, "Harborwall_go0", false, false));
		// These name strings ending in _COLL go through the same call as every other entry. Their
		// only special treatment here is their place in the sequence, after all the entries listed
		// above them have finished loading.
		yield return StartCoroutine(loadAsset("quad_-1_18/94", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSingle_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/95", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelExitSouth_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/96", moveDeltaX, moveDeltaZ, quadList, "ElbetunnelNorth_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/97", moveDeltaX, moveDeltaZ, quadList, "SE_Quaywall_go0_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/98", moveDeltaX, moveDeltaZ, quadList, "CeilLights", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/99", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/100", moveDeltaX, moveDeltaZ, quadList, "Decals", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/101", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		// The fifteen go_Quad_-1_18 entries that follow carry the quad's coordinates in their name
		// string. Those coordinates match both the path prefix and the numbers later passed to
		// execute_OnQuadCompletelyLoaded.
		yield return StartCoroutine(loadAsset("quad_-1_18/102", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/103", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/104", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/105", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/106", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/107", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/108", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/109", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/110", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/111", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/112", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/113", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/114", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/115", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/116", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_18_4_4", false, false));
		// Names with spaces and parentheses are passed through as the name argument exactly as
		// written, so loadAsset receives "TreeCollider (0)" with its space and brackets intact.
		yield return StartCoroutine(loadAsset("quad_-1_18/117", moveDeltaX, moveDeltaZ, quadList, "TreeCollider (0)", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/118", moveDeltaX, moveDeltaZ, quadList, "TreeCollider (1)", false, false));
		yield return StartCoroutine(loadAsset("quad_-1_18/119", moveDeltaX, moveDeltaZ, quadList, "TreeCollider (2)", false, false));
		// This is the last load. Only after it completes does the method reach the completion
		// steps below, so the flag and the callback never fire while any listed asset is still
		// loading.
		yield return StartCoroutine(loadAsset("quad_-1_18/120", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));

		// Set before the callback, so any code run by execute_OnQuadCompletelyLoaded for the
		// Center direction already sees loadingComplete_Center as true. For other directions this
		// line does nothing, and the flag keeps whatever value another run gave it.
		if(cd == GameHelper.CardinalDirection.Center) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		
		// This is called for every direction, not only Center, with (-1, 18) written directly into
		// the call. The same coordinates appear in each "quad_-1_18/" path, so the two must agree
		// for the callback to name the quad that was actually loaded.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1,18);
		// Yielding a plain value that Unity does not treat specially makes the routine resume on
		// the next frame, after which it ends. Anything waiting on this coroutine therefore
		// finishes one frame after the callback above has run.
		yield return true;
	}
}
