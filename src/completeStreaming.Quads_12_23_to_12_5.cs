/*
 * Loads the streamed world quads 12_23, 12_24, 12_25, 12_3, 12_4 and 12_5 as Unity coroutines, one
 * method per quad, all built on the same pattern. Each method asks the streaming handler on
 * GameHelper.Base for a position offset and an object list for the given direction, and empties
 * that list. It then starts loadAsset once per asset path in a fixed order, waiting for each call
 * to finish before starting the next. Only a Center load clears loadingComplete_Center at the
 * start and sets it again at the end. Every method then reports its quad's two numbers to
 * execute_OnQuadCompletelyLoaded and yields once more before ending.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public partial class completeStreaming : MonoBehaviour
{
	//!#-------------------------
	// 12_23
	//!#-------------------------
	//
	//ChunkMesh_12_23
	public IEnumerator loadQuad_12_23 (GameHelper.CardinalDirection cd)
	{
		// The Center flag is lowered before any other step, so code that reads it sees false for
		// the whole time this quad is loading into the center slot. For any other direction the
		// flag is neither cleared here nor set at the end, and keeps whatever value it already
		// had.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both start at 0 because C# requires arguments passed by ref to be definitely assigned
		// first. Any offset the handler does not write therefore stays 0 for every loadAsset call
		// below.
		int moveDeltaX = 0, moveDeltaZ = 0;
		// The offsets are worked out for cd once, here. They are ints passed by value into each
		// loadAsset call, so every asset of this quad gets this same pair, even if the handler's
		// own state changes while the loads run.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		// The list is looked up by cd and handed unchanged to every loadAsset call below. This
		// method keeps no list of its own and never reads the list itself.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Emptying the list before the first load means nothing that was in it before this call is
		// still there when the loads below are given it.
		quadList.Clear();

		// Each call runs as a nested coroutine, and this method resumes only after that coroutine
		// finishes, so assets load strictly one at a time in the order listed. Only this first
		// call passes two extra true arguments. Its name does not carry this quad's numbers, so
		// keep it paired with this path when editing.
		yield return StartCoroutine(loadAsset("quad_12_23/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_11_0_1", true, true));	// quad_6_11_0_1
		// Every call from here on passes false as its last argument. Each uses a path under
		// quad_12_23 whose number rises by one per line, from 9 here to 90 at the end, and the
		// trailing comment repeats the name argument.
		yield return StartCoroutine(loadAsset("quad_12_23/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false));	// AQUAS Waterplane
		yield return StartCoroutine(loadAsset("quad_12_23/10", moveDeltaX, moveDeltaZ, quadList, "__Cross_R11MediumWide_go0", false));	// __Cross_R11MediumWide_go0
		yield return StartCoroutine(loadAsset("quad_12_23/11", moveDeltaX, moveDeltaZ, quadList, "__Cross_R11MediumWide_go1", false));	// __Cross_R11MediumWide_go1
		yield return StartCoroutine(loadAsset("quad_12_23/12", moveDeltaX, moveDeltaZ, quadList, "__Cross_R11MediumWide_go2", false));	// __Cross_R11MediumWide_go2
		yield return StartCoroutine(loadAsset("quad_12_23/13", moveDeltaX, moveDeltaZ, quadList, "__TCross_R11MedWide16_go0", false));	// __TCross_R11MedWide16_go0
		yield return StartCoroutine(loadAsset("quad_12_23/14", moveDeltaX, moveDeltaZ, quadList, "__TCross_R11MedWide16_go1", false));	// __TCross_R11MedWide16_go1
		yield return StartCoroutine(loadAsset("quad_12_23/15", moveDeltaX, moveDeltaZ, quadList, "__TCross_R11MedWide16_go2", false));	// __TCross_R11MedWide16_go2
		yield return StartCoroutine(loadAsset("quad_12_23/16", moveDeltaX, moveDeltaZ, quadList, "__TCrossR11MedWide16_go0", false));	// __TCrossR11MedWide16_go0
		yield return StartCoroutine(loadAsset("quad_12_23/17", moveDeltaX, moveDeltaZ, quadList, "__TCrossR11MedWide16_go1", false));	// __TCrossR11MedWide16_go1
		yield return StartCoroutine(loadAsset("quad_12_23/18", moveDeltaX, moveDeltaZ, quadList, "__TCrossR11MedWide16_go2", false));	// __TCrossR11MedWide16_go2
		// Names that share a stem and differ only in their _go0 to _go3 ending are loaded as
		// consecutive calls, with the lowest ending first.
		yield return StartCoroutine(loadAsset("quad_12_23/19", moveDeltaX, moveDeltaZ, quadList, "A19_N_to_Exit_go0", false));	// A19_N_to_Exit_go0
		yield return StartCoroutine(loadAsset("quad_12_23/20", moveDeltaX, moveDeltaZ, quadList, "A19_N_to_Exit_go1", false));	// A19_N_to_Exit_go1
		yield return StartCoroutine(loadAsset("quad_12_23/21", moveDeltaX, moveDeltaZ, quadList, "A19_N_to_Exit_go2", false));	// A19_N_to_Exit_go2
		yield return StartCoroutine(loadAsset("quad_12_23/22", moveDeltaX, moveDeltaZ, quadList, "A19_N_to_Exit_go3", false));	// A19_N_to_Exit_go3
		yield return StartCoroutine(loadAsset("quad_12_23/23", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_12__go0", false));	// A19_to_6_12__go0
		yield return StartCoroutine(loadAsset("quad_12_23/24", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_12__go1", false));	// A19_to_6_12__go1
		yield return StartCoroutine(loadAsset("quad_12_23/25", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_12__go2", false));	// A19_to_6_12__go2
		yield return StartCoroutine(loadAsset("quad_12_23/26", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_12__go3", false));	// A19_to_6_12__go3
		yield return StartCoroutine(loadAsset("quad_12_23/27", moveDeltaX, moveDeltaZ, quadList, "A19In_North_go0", false));	// A19In_North_go0
		yield return StartCoroutine(loadAsset("quad_12_23/28", moveDeltaX, moveDeltaZ, quadList, "A19In_North_go1", false));	// A19In_North_go1
		yield return StartCoroutine(loadAsset("quad_12_23/29", moveDeltaX, moveDeltaZ, quadList, "A19In_North_go2", false));	// A19In_North_go2
		yield return StartCoroutine(loadAsset("quad_12_23/30", moveDeltaX, moveDeltaZ, quadList, "A19In_North_go3", false));	// A19In_North_go3
		yield return StartCoroutine(loadAsset("quad_12_23/31", moveDeltaX, moveDeltaZ, quadList, "AnschlussI-unten_R11SW16wide_go0", false));	// AnschlussI-unten_R11SW16wide_go0
		yield return StartCoroutine(loadAsset("quad_12_23/32", moveDeltaX, moveDeltaZ, quadList, "AnschlussI-unten_R11SW16wide_go1", false));	// AnschlussI-unten_R11SW16wide_go1
		yield return StartCoroutine(loadAsset("quad_12_23/33", moveDeltaX, moveDeltaZ, quadList, "AnschlussI-unten_R11SW16wide_go2", false));	// AnschlussI-unten_R11SW16wide_go2
		yield return StartCoroutine(loadAsset("quad_12_23/34", moveDeltaX, moveDeltaZ, quadList, "AnschlussII-obenR11SW16wide_go0", false));	// AnschlussII-obenR11SW16wide_go0
		yield return StartCoroutine(loadAsset("quad_12_23/35", moveDeltaX, moveDeltaZ, quadList, "AnschlussII-obenR11SW16wide_go1", false));	// AnschlussII-obenR11SW16wide_go1
		yield return StartCoroutine(loadAsset("quad_12_23/36", moveDeltaX, moveDeltaZ, quadList, "AnschlussII-obenR11SW16wide_go2", false));	// AnschlussII-obenR11SW16wide_go2
		yield return StartCoroutine(loadAsset("quad_12_23/37", moveDeltaX, moveDeltaZ, quadList, "AnschlussIII-6_12R11SW16wide_go0", false));	// AnschlussIII-6_12R11SW16wide_go0
		yield return StartCoroutine(loadAsset("quad_12_23/38", moveDeltaX, moveDeltaZ, quadList, "AnschlussIII-6_12R11SW16wide_go1", false));	// AnschlussIII-6_12R11SW16wide_go1
		yield return StartCoroutine(loadAsset("quad_12_23/39", moveDeltaX, moveDeltaZ, quadList, "AnschlussIII-6_12R11SW16wide_go2", false));	// AnschlussIII-6_12R11SW16wide_go2
		yield return StartCoroutine(loadAsset("quad_12_23/40", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false));	// Centerpart_go0
		yield return StartCoroutine(loadAsset("quad_12_23/41", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false));	// Centerpart_go1
		yield return StartCoroutine(loadAsset("quad_12_23/42", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false));	// Centerpart_go2
		yield return StartCoroutine(loadAsset("quad_12_23/43", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false));	// Centerpart_go3
		yield return StartCoroutine(loadAsset("quad_12_23/44", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toSW16_go0", false));	// R11_SW4toSW16_go0
		yield return StartCoroutine(loadAsset("quad_12_23/45", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toSW16_go1", false));	// R11_SW4toSW16_go1
		yield return StartCoroutine(loadAsset("quad_12_23/46", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toSW16_go2", false));	// R11_SW4toSW16_go2
		// Only the _go0 and _go3 entries of this stem are loaded, unlike the three- and four-part
		// groups around it.
		yield return StartCoroutine(loadAsset("quad_12_23/47", moveDeltaX, moveDeltaZ, quadList, "R11Bridges_go0", false));	// R11Bridges_go0
		yield return StartCoroutine(loadAsset("quad_12_23/48", moveDeltaX, moveDeltaZ, quadList, "R11Bridges_go3", false));	// R11Bridges_go3
		yield return StartCoroutine(loadAsset("quad_12_23/49", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go0", false));	// R11TCrossExit_go0
		yield return StartCoroutine(loadAsset("quad_12_23/50", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go1", false));	// R11TCrossExit_go1
		yield return StartCoroutine(loadAsset("quad_12_23/51", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go2", false));	// R11TCrossExit_go2
		yield return StartCoroutine(loadAsset("quad_12_23/52", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3", false));	// R11TCrossExit_go3
		yield return StartCoroutine(loadAsset("quad_12_23/53", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go0", false));	// R11TruckService_go0
		yield return StartCoroutine(loadAsset("quad_12_23/54", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go1", false));	// R11TruckService_go1
		yield return StartCoroutine(loadAsset("quad_12_23/55", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go2", false));	// R11TruckService_go2
		yield return StartCoroutine(loadAsset("quad_12_23/56", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false));	// Section-01_go0
		yield return StartCoroutine(loadAsset("quad_12_23/57", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false));	// Section-01_go1
		yield return StartCoroutine(loadAsset("quad_12_23/58", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false));	// Section-01_go2
		yield return StartCoroutine(loadAsset("quad_12_23/59", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false));	// Section-01_go3
		yield return StartCoroutine(loadAsset("quad_12_23/60", moveDeltaX, moveDeltaZ, quadList, "VerbindungSouthCenterSW16_go0", false));	// VerbindungSouthCenterSW16_go0
		yield return StartCoroutine(loadAsset("quad_12_23/61", moveDeltaX, moveDeltaZ, quadList, "VerbindungSouthCenterSW16_go1", false));	// VerbindungSouthCenterSW16_go1
		yield return StartCoroutine(loadAsset("quad_12_23/62", moveDeltaX, moveDeltaZ, quadList, "VerbindungSouthCenterSW16_go2", false));	// VerbindungSouthCenterSW16_go2
		yield return StartCoroutine(loadAsset("quad_12_23/63", moveDeltaX, moveDeltaZ, quadList, "VerbindungSouthSW16_go0", false));	// VerbindungSouthSW16_go0
		yield return StartCoroutine(loadAsset("quad_12_23/64", moveDeltaX, moveDeltaZ, quadList, "VerbindungSouthSW16_go1", false));	// VerbindungSouthSW16_go1
		yield return StartCoroutine(loadAsset("quad_12_23/65", moveDeltaX, moveDeltaZ, quadList, "VerbindungSouthSW16_go2", false));	// VerbindungSouthSW16_go2
		yield return StartCoroutine(loadAsset("quad_12_23/66", moveDeltaX, moveDeltaZ, quadList, "zum_Hafen_6_12_R11_SW4_go0", false));	// zum_Hafen_6_12_R11_SW4_go0
		yield return StartCoroutine(loadAsset("quad_12_23/67", moveDeltaX, moveDeltaZ, quadList, "zum_Hafen_6_12_R11_SW4_go1", false));	// zum_Hafen_6_12_R11_SW4_go1
		yield return StartCoroutine(loadAsset("quad_12_23/68", moveDeltaX, moveDeltaZ, quadList, "zum_Hafen_6_12_R11_SW4_go2", false));	// zum_Hafen_6_12_R11_SW4_go2
		// These two names carry only a _go3 ending, with no lower-numbered partner anywhere in
		// this list.
		yield return StartCoroutine(loadAsset("quad_12_23/69", moveDeltaX, moveDeltaZ, quadList, "ChainlinkFences_go3", false));	// ChainlinkFences_go3
		yield return StartCoroutine(loadAsset("quad_12_23/70", moveDeltaX, moveDeltaZ, quadList, "ChainLink2_go3", false));	// ChainLink2_go3
		// Six of the _go3 names loaded above appear again here with a _COLL suffix. They form a
		// separate block after all the base names. R11Bridges_go3 and the two chain-link entries
		// have no such partner.
		yield return StartCoroutine(loadAsset("quad_12_23/71", moveDeltaX, moveDeltaZ, quadList, "A19_N_to_Exit_go3_COLL", false));	// A19_N_to_Exit_go3_COLL
		yield return StartCoroutine(loadAsset("quad_12_23/72", moveDeltaX, moveDeltaZ, quadList, "A19_to_6_12__go3_COLL", false));	// A19_to_6_12__go3_COLL
		yield return StartCoroutine(loadAsset("quad_12_23/73", moveDeltaX, moveDeltaZ, quadList, "A19In_North_go3_COLL", false));	// A19In_North_go3_COLL
		yield return StartCoroutine(loadAsset("quad_12_23/74", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false));	// Centerpart_go3_COLL
		yield return StartCoroutine(loadAsset("quad_12_23/75", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_go3_COLL", false));	// R11TCrossExit_go3_COLL
		yield return StartCoroutine(loadAsset("quad_12_23/76", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false));	// Section-01_go3_COLL
		// DontSplit sits between the _COLL block and the go_Quad block in this quad. Its place
		// differs in the other methods.
		yield return StartCoroutine(loadAsset("quad_12_23/77", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false));	// DontSplit
		// Each go_Quad_12_23 name ends in two numbers. Eleven pairs are loaded, in ascending
		// order, from 1_2 to 4_3, and they do not cover every combination.
		yield return StartCoroutine(loadAsset("quad_12_23/78", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_1_2", false));	// go_Quad_12_23_1_2
		yield return StartCoroutine(loadAsset("quad_12_23/79", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_1_3", false));	// go_Quad_12_23_1_3
		yield return StartCoroutine(loadAsset("quad_12_23/80", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_1_4", false));	// go_Quad_12_23_1_4
		yield return StartCoroutine(loadAsset("quad_12_23/81", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_2_2", false));	// go_Quad_12_23_2_2
		yield return StartCoroutine(loadAsset("quad_12_23/82", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_2_3", false));	// go_Quad_12_23_2_3
		yield return StartCoroutine(loadAsset("quad_12_23/83", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_2_4", false));	// go_Quad_12_23_2_4
		yield return StartCoroutine(loadAsset("quad_12_23/84", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_3_3", false));	// go_Quad_12_23_3_3
		yield return StartCoroutine(loadAsset("quad_12_23/85", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_3_4", false));	// go_Quad_12_23_3_4
		yield return StartCoroutine(loadAsset("quad_12_23/86", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_4_1", false));	// go_Quad_12_23_4_1
		yield return StartCoroutine(loadAsset("quad_12_23/87", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_4_2", false));	// go_Quad_12_23_4_2
		yield return StartCoroutine(loadAsset("quad_12_23/88", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_23_4_3", false));	// go_Quad_12_23_4_3
		// FMOD and SpeedTriggers are the last two loads here. In loadQuad_12_24 the FMOD entry
		// comes before DontSplit instead, so each method keeps its own order and none can be
		// copied blindly from another.
		yield return StartCoroutine(loadAsset("quad_12_23/89", moveDeltaX, moveDeltaZ, quadList, "FMOD", false));	// FMOD
		yield return StartCoroutine(loadAsset("quad_12_23/90", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false));	// SpeedTriggers

		// The flag is raised only after every loadAsset above has finished. If this coroutine is
		// stopped before reaching this line, a Center load leaves the flag false.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // The callback gets the quad's two numbers, 12 and 23, matching the method name. It runs
        // for every direction, after the flag line, so for a Center load any code reached from it
        // already sees loadingComplete_Center as true.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (12, 23);
		// Yielding a plain value makes Unity resume this coroutine one frame later. A caller that
		// waits on it therefore finishes no earlier than the frame after the callback has run.
		yield return true; 
	}
	//!#-------------------------
	// 12_24
	//!#-------------------------
	//
	//ChunkMesh_12_24
	public IEnumerator loadQuad_12_24 (GameHelper.CardinalDirection cd)
	{
		// The Center handling matches loadQuad_12_23: the flag is cleared here only for Center and
		// raised again after the last load below.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both offsets start at 0 for the ref call, and the handler fills them for cd.
		int moveDeltaX = 0, moveDeltaZ = 0;
		// The offsets are read once and passed unchanged to all 64 loads of this quad.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		// The direction's list comes from the handler and is given to every load below.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before any asset of quad 12_24 is loaded through it.
		quadList.Clear();

		// Here the first two calls both pass the two extra true arguments, where loadQuad_12_23
		// has only one such call. WarnowCover comes after the ground entry and before the
		// waterplane.
		yield return StartCoroutine(loadAsset("quad_12_24/10", moveDeltaX, moveDeltaZ, quadList, "quad_6_12_0_0", true, true));	// quad_6_12_0_0
		yield return StartCoroutine(loadAsset("quad_12_24/11", moveDeltaX, moveDeltaZ, quadList, "WarnowCover", true, true));	// WarnowCover
		// From here on every call passes false, with path numbers running from 12 up to 73.
		yield return StartCoroutine(loadAsset("quad_12_24/12", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false));	// AQUAS Waterplane
		yield return StartCoroutine(loadAsset("quad_12_24/13", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_11_to_Tunnel_go0", false));	// A19_from_6_11_to_Tunnel_go0
		yield return StartCoroutine(loadAsset("quad_12_24/14", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_11_to_Tunnel_go1", false));	// A19_from_6_11_to_Tunnel_go1
		yield return StartCoroutine(loadAsset("quad_12_24/15", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_11_to_Tunnel_go2", false));	// A19_from_6_11_to_Tunnel_go2
		yield return StartCoroutine(loadAsset("quad_12_24/16", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_11_to_Tunnel_go3", false));	// A19_from_6_11_to_Tunnel_go3
		yield return StartCoroutine(loadAsset("quad_12_24/17", moveDeltaX, moveDeltaZ, quadList, "A19MautSektion_go0", false));	// A19MautSektion_go0
		yield return StartCoroutine(loadAsset("quad_12_24/18", moveDeltaX, moveDeltaZ, quadList, "A19MautSektion_go1", false));	// A19MautSektion_go1
		yield return StartCoroutine(loadAsset("quad_12_24/19", moveDeltaX, moveDeltaZ, quadList, "A19MautSektion_go2", false));	// A19MautSektion_go2
		yield return StartCoroutine(loadAsset("quad_12_24/20", moveDeltaX, moveDeltaZ, quadList, "A19MautSektion_go3", false));	// A19MautSektion_go3
		// Bridge1 and Centerbridge each load only their _go0 and _go3 entries. Most other stems
		// here load either _go0 to _go2 or _go0 to _go3.
		yield return StartCoroutine(loadAsset("quad_12_24/21", moveDeltaX, moveDeltaZ, quadList, "Bridge1_go0", false));	// Bridge1_go0
		yield return StartCoroutine(loadAsset("quad_12_24/22", moveDeltaX, moveDeltaZ, quadList, "Bridge1_go3", false));	// Bridge1_go3
		yield return StartCoroutine(loadAsset("quad_12_24/23", moveDeltaX, moveDeltaZ, quadList, "Centerbridge_go0", false));	// Centerbridge_go0
		yield return StartCoroutine(loadAsset("quad_12_24/24", moveDeltaX, moveDeltaZ, quadList, "Centerbridge_go3", false));	// Centerbridge_go3
		yield return StartCoroutine(loadAsset("quad_12_24/25", moveDeltaX, moveDeltaZ, quadList, "Centerconnect_go0", false));	// Centerconnect_go0
		yield return StartCoroutine(loadAsset("quad_12_24/26", moveDeltaX, moveDeltaZ, quadList, "Centerconnect_go1", false));	// Centerconnect_go1
		yield return StartCoroutine(loadAsset("quad_12_24/27", moveDeltaX, moveDeltaZ, quadList, "Centerconnect_go2", false));	// Centerconnect_go2
		yield return StartCoroutine(loadAsset("quad_12_24/28", moveDeltaX, moveDeltaZ, quadList, "CMPY9_2_go0", false));	// CMPY9_2_go0
		yield return StartCoroutine(loadAsset("quad_12_24/29", moveDeltaX, moveDeltaZ, quadList, "CMPY9_2_go1", false));	// CMPY9_2_go1
		yield return StartCoroutine(loadAsset("quad_12_24/30", moveDeltaX, moveDeltaZ, quadList, "CMPY9_2_go2", false));	// CMPY9_2_go2
		// Fences_go3 stands alone, with no lower-numbered partner in this quad.
		yield return StartCoroutine(loadAsset("quad_12_24/31", moveDeltaX, moveDeltaZ, quadList, "Fences_go3", false));	// Fences_go3
		yield return StartCoroutine(loadAsset("quad_12_24/32", moveDeltaX, moveDeltaZ, quadList, "HarborGround_go0", false));	// HarborGround_go0
		yield return StartCoroutine(loadAsset("quad_12_24/33", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go0", false));	// PlayerofficeR11wide_go0
		yield return StartCoroutine(loadAsset("quad_12_24/34", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go1", false));	// PlayerofficeR11wide_go1
		yield return StartCoroutine(loadAsset("quad_12_24/35", moveDeltaX, moveDeltaZ, quadList, "PlayerofficeR11wide_go2", false));	// PlayerofficeR11wide_go2
		yield return StartCoroutine(loadAsset("quad_12_24/36", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toSW16_go0", false));	// R11_SW4toSW16_go0
		yield return StartCoroutine(loadAsset("quad_12_24/37", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toSW16_go1", false));	// R11_SW4toSW16_go1
		yield return StartCoroutine(loadAsset("quad_12_24/38", moveDeltaX, moveDeltaZ, quadList, "R11_SW4toSW16_go2", false));	// R11_SW4toSW16_go2
		yield return StartCoroutine(loadAsset("quad_12_24/39", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go0", false));	// R11Company5_go0
		yield return StartCoroutine(loadAsset("quad_12_24/40", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go1", false));	// R11Company5_go1
		yield return StartCoroutine(loadAsset("quad_12_24/41", moveDeltaX, moveDeltaZ, quadList, "R11Company5_go2", false));	// R11Company5_go2
		yield return StartCoroutine(loadAsset("quad_12_24/42", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go0", false));	// R11Company9_go0
		yield return StartCoroutine(loadAsset("quad_12_24/43", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go1", false));	// R11Company9_go1
		yield return StartCoroutine(loadAsset("quad_12_24/44", moveDeltaX, moveDeltaZ, quadList, "R11Company9_go2", false));	// R11Company9_go2
		yield return StartCoroutine(loadAsset("quad_12_24/45", moveDeltaX, moveDeltaZ, quadList, "R11SW4wide_go0", false));	// R11SW4wide_go0
		yield return StartCoroutine(loadAsset("quad_12_24/46", moveDeltaX, moveDeltaZ, quadList, "R11SW4wide_go1", false));	// R11SW4wide_go1
		yield return StartCoroutine(loadAsset("quad_12_24/47", moveDeltaX, moveDeltaZ, quadList, "R11SW4wide_go2", false));	// R11SW4wide_go2
		yield return StartCoroutine(loadAsset("quad_12_24/48", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossToHarbor1_go0", false));	// R11T-CrossToHarbor1_go0
		yield return StartCoroutine(loadAsset("quad_12_24/49", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossToHarbor1_go1", false));	// R11T-CrossToHarbor1_go1
		yield return StartCoroutine(loadAsset("quad_12_24/50", moveDeltaX, moveDeltaZ, quadList, "R11T-CrossToHarbor1_go2", false));	// R11T-CrossToHarbor1_go2
		yield return StartCoroutine(loadAsset("quad_12_24/51", moveDeltaX, moveDeltaZ, quadList, "R11T-CrosstoHarbor2_go0", false));	// R11T-CrosstoHarbor2_go0
		yield return StartCoroutine(loadAsset("quad_12_24/52", moveDeltaX, moveDeltaZ, quadList, "R11T-CrosstoHarbor2_go1", false));	// R11T-CrosstoHarbor2_go1
		yield return StartCoroutine(loadAsset("quad_12_24/53", moveDeltaX, moveDeltaZ, quadList, "R11T-CrosstoHarbor2_go2", false));	// R11T-CrosstoHarbor2_go2
		yield return StartCoroutine(loadAsset("quad_12_24/54", moveDeltaX, moveDeltaZ, quadList, "WarnowTunnel_go0", false));	// WarnowTunnel_go0
		// WarnowTunnel_go0_001 is a separate name that loads between _go0 and _go1. This stem then
		// ends at _go2.
		yield return StartCoroutine(loadAsset("quad_12_24/55", moveDeltaX, moveDeltaZ, quadList, "WarnowTunnel_go0_001", false));	// WarnowTunnel_go0_001
		yield return StartCoroutine(loadAsset("quad_12_24/56", moveDeltaX, moveDeltaZ, quadList, "WarnowTunnel_go1", false));	// WarnowTunnel_go1
		yield return StartCoroutine(loadAsset("quad_12_24/57", moveDeltaX, moveDeltaZ, quadList, "WarnowTunnel_go2", false));	// WarnowTunnel_go2
		// Only two _COLL names are loaded for this quad, both matching four-part stems above.
		// Bridge1_go3, Centerbridge_go3 and Fences_go3 have no _COLL partner.
		yield return StartCoroutine(loadAsset("quad_12_24/58", moveDeltaX, moveDeltaZ, quadList, "A19_from_6_11_to_Tunnel_go3_COLL", false));	// A19_from_6_11_to_Tunnel_go3_COLL
		yield return StartCoroutine(loadAsset("quad_12_24/59", moveDeltaX, moveDeltaZ, quadList, "A19MautSektion_go3_COLL", false));	// A19MautSektion_go3_COLL
		// In this quad FMOD comes before DontSplit and the go_Quad block, not near the end as in
		// loadQuad_12_23.
		yield return StartCoroutine(loadAsset("quad_12_24/60", moveDeltaX, moveDeltaZ, quadList, "FMOD", false));	// FMOD
		yield return StartCoroutine(loadAsset("quad_12_24/61", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false));	// DontSplit
		// Eight go_Quad_12_24 pairs are loaded, from 1_1 to 3_2, in ascending order.
		yield return StartCoroutine(loadAsset("quad_12_24/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_1_1", false));	// go_Quad_12_24_1_1
		yield return StartCoroutine(loadAsset("quad_12_24/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_1_2", false));	// go_Quad_12_24_1_2
		yield return StartCoroutine(loadAsset("quad_12_24/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_1_3", false));	// go_Quad_12_24_1_3
		yield return StartCoroutine(loadAsset("quad_12_24/65", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_2_1", false));	// go_Quad_12_24_2_1
		yield return StartCoroutine(loadAsset("quad_12_24/66", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_2_2", false));	// go_Quad_12_24_2_2
		yield return StartCoroutine(loadAsset("quad_12_24/67", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_2_3", false));	// go_Quad_12_24_2_3
		yield return StartCoroutine(loadAsset("quad_12_24/68", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_3_1", false));	// go_Quad_12_24_3_1
		yield return StartCoroutine(loadAsset("quad_12_24/69", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_24_3_2", false));	// go_Quad_12_24_3_2
		// The four SpeedTriggerParent names differ only in the number inside the brackets, which
		// is part of the name string. They are the last four loads of this quad.
		yield return StartCoroutine(loadAsset("quad_12_24/70", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false));	// SpeedTriggerParent (1)
		yield return StartCoroutine(loadAsset("quad_12_24/71", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false));	// SpeedTriggerParent (2)
		yield return StartCoroutine(loadAsset("quad_12_24/72", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (3)", false));	// SpeedTriggerParent (3)
		yield return StartCoroutine(loadAsset("quad_12_24/73", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (4)", false));	// SpeedTriggerParent (4)

		// The flag is raised only after the last SpeedTriggerParent load has finished, and only
		// for Center.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 12 and 24 for every direction, once all the loads above have completed.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (12, 24);
		// One further frame passes before this coroutine ends.
		yield return true; 
	}
	//!#-------------------------
	// 12_25
	//!#-------------------------
	//
	//ChunkMesh_12_25
	public IEnumerator loadQuad_12_25 (GameHelper.CardinalDirection cd)
	{
		// This is the smallest form of the pattern: the same flag, offset and list steps surround
		// a single load.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		// The offsets are zero-initialised for the ref call, as in the larger methods.
		int moveDeltaX = 0, moveDeltaZ = 0;
		// Even for one asset, the offsets still come from the handler for cd.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is still emptied first, so nothing from before remains in it when loadAsset
		// receives it.
		quadList.Clear();

		// This is the only load for this quad. It passes the two extra true arguments, like the
		// first call of the larger quads, and its path number is 4.
		yield return StartCoroutine(loadAsset("quad_12_25/4", moveDeltaX, moveDeltaZ, quadList, "quad_6_12_0_1", true, true));	// quad_6_12_0_1

		// With only one load, a Center load keeps the flag false for the span of that single
		// nested coroutine.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 12 and 25 for every direction.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (12, 25);
		// This final yield delays the end of the coroutine by one frame.
		yield return true; 
	}
	//!#-------------------------
	// 12_3
	//!#-------------------------
	//
	//ChunkMesh_12_3
	public IEnumerator loadQuad_12_3 (GameHelper.CardinalDirection cd)
	{
		// The second number here is a single digit. This method reports 12 and 3 below, which is a
		// different quad from 12_23.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0, moveDeltaZ = 0;
		// The offsets are filled for cd and reused for all five loads below.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The direction's list is emptied before the five loads below use it.
		quadList.Clear();

		// Only the first call passes the two true arguments. The four calls after it pass false
		// and use paths 9 to 12.
		yield return StartCoroutine(loadAsset("quad_12_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_6_1_0_1", true, true));	// quad_6_1_0_1
		yield return StartCoroutine(loadAsset("quad_12_3/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false));	// AQUAS Waterplane
		// Here DontSplit comes right after the waterplane and before this quad's two go_Quad
		// names. In loadQuad_12_23 it follows the _COLL block.
		yield return StartCoroutine(loadAsset("quad_12_3/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false));	// DontSplit
		// Only two go_Quad_12_3 pairs, 3_1 and 4_1, are loaded for this quad.
		yield return StartCoroutine(loadAsset("quad_12_3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_3_3_1", false));	// go_Quad_12_3_3_1
		yield return StartCoroutine(loadAsset("quad_12_3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_12_3_4_1", false));	// go_Quad_12_3_4_1

		// Set only for Center, after the last go_Quad load has completed.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 12 and 3. This method's position in the file, between 12_25 and 12_4, has no
        // effect on the numbers sent.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (12, 3);
		// One more frame passes before the coroutine ends.
		yield return true; 
	}
	//!#-------------------------
	// 12_4
	//!#-------------------------
	//
	//ChunkMesh_12_4
	public IEnumerator loadQuad_12_4 (GameHelper.CardinalDirection cd)
	{
		// The same single-load pattern as loadQuad_12_25, this time for quad 12_4.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0, moveDeltaZ = 0;
		// The offsets are obtained for cd before the single load.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied even though only one asset follows.
		quadList.Clear();

		// This is the only load, with the two extra true arguments and path number 4.
		yield return StartCoroutine(loadAsset("quad_12_4/4", moveDeltaX, moveDeltaZ, quadList, "quad_6_2_0_0", true, true));	// quad_6_2_0_0

		// Raised only for Center, after that one load has finished.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 12 and 4 for every direction.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (12, 4);
		// The coroutine ends one frame after this yield.
		yield return true; 
	}
	//!#-------------------------
	// 12_5
	//!#-------------------------
	//
	//ChunkMesh_12_5
	public IEnumerator loadQuad_12_5 (GameHelper.CardinalDirection cd)
	{
		// The single-load pattern once more, for quad 12_5.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0, moveDeltaZ = 0;
		// The offsets are filled for cd and used by the one load below.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before loadAsset receives it.
		quadList.Clear();

		// This is the only load. Its path number is 5, where the other single-load quads use 4,
		// and it passes the two extra true arguments.
		yield return StartCoroutine(loadAsset("quad_12_5/5", moveDeltaX, moveDeltaZ, quadList, "quad_6_2_0_1", true, true));	// quad_6_2_0_1

		// Raised only for Center, once the load has completed.
		if(cd == GameHelper.CardinalDirection.Center)
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports 12 and 5 for every direction.
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (12, 5);
		// The last yield delays the end of this coroutine by one frame.
		yield return true; 
	}
}
