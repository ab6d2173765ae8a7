/*
 * Loads three asset sets, quad_8_5, quad_8_6 and quad_8_7, with one coroutine for each. Each
 * coroutine gets a move delta and a list for its CardinalDirection from
 * Base.script_StreamingHandler and empties that list. It then starts loadAsset once per asset and
 * waits for each to finish, so assets are requested strictly in the listed order and all share the
 * same delta and list. For the Center direction, the handler's loadingComplete_Center flag is held
 * false for the whole load and set true only after the last asset. Every coroutine ends by calling
 * execute_OnQuadCompletelyLoaded with its own coordinates, whatever the direction.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Coroutine for the quad_8_5 set, with 87 loadAsset calls using paths quad_8_5/8 through
	/// quad_8_5/94. It must be run through StartCoroutine or otherwise iterated, because a C#
	/// iterator body does not run until it is enumerated. Traced for Center: the flag goes false,
	/// the deltas and the list come from the handler, all 87 assets load one after another, the
	/// flag goes true, and the handler is told that quad 8,5 is done.
	/// </summary>
	public IEnumerator loadQuad_8_5(CardinalDirection cd)
	{
		// Only a Center load touches the completion flag. Loads for any other direction leave
		// loadingComplete_Center as it was, so the flag tracks only the Center load.
		if (cd == CardinalDirection.Center)
		{
			// This is cleared before any asset starts, so code reading the flag during the load
			// sees Center as incomplete until the matching set near the end of this coroutine.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas must be definitely assigned before they can be passed by ref. Zero is the
		// value that remains if getMoveDeltaAtQuadLoading leaves either one unchanged.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once per load and passed by value. Every asset in this quad
		// therefore gets the same X and Z, even if the handler's own values change while later
		// assets are still loading.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The handler picks the list by direction, and this one reference is handed to every
		// loadAsset call below.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before the first asset, so anything already in it does not stay
		// mixed with what this load hands to loadAsset.
		quadList.Clear();
		// Only this first asset passes the two extra true arguments; every later call leaves them
		// out. Each yield return StartCoroutine suspends this coroutine until that asset's
		// coroutine finishes, so the next request never overlaps it.
		yield return StartCoroutine(loadAsset("quad_8_5/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_2_0_1_CrossDetail", true, true));
		yield return StartCoroutine(loadAsset("quad_8_5/9", moveDeltaX, moveDeltaZ, quadList, "quad_4_2_0_1", true, true));
		// Each call pairs a numbered path with an object name. The number after the slash rises by
		// one per call, so inserting or moving an entry means keeping its path and name together
		// in the same call.
		yield return StartCoroutine(loadAsset("quad_8_5/10", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/11", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/12", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/13", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/14", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/15", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/16", moveDeltaX, moveDeltaZ, quadList, "A14Center_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/17", moveDeltaX, moveDeltaZ, quadList, "A14Center_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/18", moveDeltaX, moveDeltaZ, quadList, "A14Center_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/19", moveDeltaX, moveDeltaZ, quadList, "A14Center_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/20", moveDeltaX, moveDeltaZ, quadList, "A14Center_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/21", moveDeltaX, moveDeltaZ, quadList, "A14Center_II_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/22", moveDeltaX, moveDeltaZ, quadList, "A2EastA14SouthConnection_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/23", moveDeltaX, moveDeltaZ, quadList, "A2EastA14SouthConnection_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/24", moveDeltaX, moveDeltaZ, quadList, "A2EastA14SouthConnection_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/25", moveDeltaX, moveDeltaZ, quadList, "WestEntry_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/26", moveDeltaX, moveDeltaZ, quadList, "WestEntry_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/27", moveDeltaX, moveDeltaZ, quadList, "WestEntry_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/28", moveDeltaX, moveDeltaZ, quadList, "A2_Center_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/29", moveDeltaX, moveDeltaZ, quadList, "A2_Center_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/30", moveDeltaX, moveDeltaZ, quadList, "A2_Center_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/31", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2West_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/32", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2West_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/33", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2West_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/34", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/35", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/36", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/37", moveDeltaX, moveDeltaZ, quadList, "A2_Center_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/38", moveDeltaX, moveDeltaZ, quadList, "A2_Center_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/39", moveDeltaX, moveDeltaZ, quadList, "A2_Center_II_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/40", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/41", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/42", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_II_go2"));
		// BridgeCross_I appears here only in its go0 form; its go3 counterpart comes later, with
		// the other go3 names.
		yield return StartCoroutine(loadAsset("quad_8_5/43", moveDeltaX, moveDeltaZ, quadList, "BridgeCross_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/44", moveDeltaX, moveDeltaZ, quadList, "A14SouthA2West_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/45", moveDeltaX, moveDeltaZ, quadList, "A14SouthA2West_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/46", moveDeltaX, moveDeltaZ, quadList, "A14SouthA2West_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/47", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/48", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/49", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/50", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/51", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_5/52", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go2"));
		yield return StartCoroutine(loadAsset("quad_8_5/53", moveDeltaX, moveDeltaZ, quadList, "BridgeCross_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_5/54", moveDeltaX, moveDeltaZ, quadList, "BridgeCross_III_go0"));
		// BridgeCross_III_go3 follows its go0 directly. The go3 entries after it repeat the group
		// order of the go0 entries above, starting again at SouthEntry.
		yield return StartCoroutine(loadAsset("quad_8_5/55", moveDeltaX, moveDeltaZ, quadList, "BridgeCross_III_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/56", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/57", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/58", moveDeltaX, moveDeltaZ, quadList, "A14Center_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/59", moveDeltaX, moveDeltaZ, quadList, "A14Center_II_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/60", moveDeltaX, moveDeltaZ, quadList, "A2EastA14SouthConnection_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/61", moveDeltaX, moveDeltaZ, quadList, "WestEntry_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/62", moveDeltaX, moveDeltaZ, quadList, "A2_Center_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/63", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2West_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/64", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/65", moveDeltaX, moveDeltaZ, quadList, "A2_Center_II_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/66", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_II_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/67", moveDeltaX, moveDeltaZ, quadList, "BridgeCross_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/68", moveDeltaX, moveDeltaZ, quadList, "A14SouthA2West_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/69", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_I_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/70", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go3"));
		yield return StartCoroutine(loadAsset("quad_8_5/71", moveDeltaX, moveDeltaZ, quadList, "BridgeCross_II_go3"));
		// The remaining named groups end with COLL or _001 suffixes. Every group they name has
		// already been requested above in its go3 form.
		yield return StartCoroutine(loadAsset("quad_8_5/72", moveDeltaX, moveDeltaZ, quadList, "A2EastA14SouthConnection_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/73", moveDeltaX, moveDeltaZ, quadList, "A2_Center_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/74", moveDeltaX, moveDeltaZ, quadList, "A2_Center_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/75", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_I_go3_001"));
		yield return StartCoroutine(loadAsset("quad_8_5/76", moveDeltaX, moveDeltaZ, quadList, "A2EastConnections_II_go3_001"));
		yield return StartCoroutine(loadAsset("quad_8_5/77", moveDeltaX, moveDeltaZ, quadList, "A14Center_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/78", moveDeltaX, moveDeltaZ, quadList, "A14Center_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/79", moveDeltaX, moveDeltaZ, quadList, "A14NorthA2West_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/80", moveDeltaX, moveDeltaZ, quadList, "A14NorthConnections_I_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/81", moveDeltaX, moveDeltaZ, quadList, "A14SouthA2West_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/82", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_I_go3_001"));
		yield return StartCoroutine(loadAsset("quad_8_5/83", moveDeltaX, moveDeltaZ, quadList, "A14SouthConnections_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/84", moveDeltaX, moveDeltaZ, quadList, "SouthEntry_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_5/85", moveDeltaX, moveDeltaZ, quadList, "WestEntry_go3_COLL"));
		// DontSplit, FMOD and the go_Quad_8_5 names are the last objects requested, after every
		// named group.
		yield return StartCoroutine(loadAsset("quad_8_5/86", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_8_5/87", moveDeltaX, moveDeltaZ, quadList, "FMOD"));
		yield return StartCoroutine(loadAsset("quad_8_5/88", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_5_1_2"));
		yield return StartCoroutine(loadAsset("quad_8_5/89", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_5_2_2"));
		yield return StartCoroutine(loadAsset("quad_8_5/90", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_5_3_3"));
		yield return StartCoroutine(loadAsset("quad_8_5/91", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_5_4_1"));
		yield return StartCoroutine(loadAsset("quad_8_5/92", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_5_4_2"));
		yield return StartCoroutine(loadAsset("quad_8_5/93", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_5_4_3"));
		yield return StartCoroutine(loadAsset("quad_8_5/94", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_5_4_4"));
		// This is set only after the final asset coroutine has returned, matching the clear at the
		// top. If any awaited loadAsset coroutine never finishes, this line is never reached and
		// the flag stays false.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction, Center or not, with this quad's fixed coordinates 8 and
		// 5, and only after all 87 assets have been awaited.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 5);
		// Yielding a value that is not a Unity yield instruction makes the coroutine wait one more
		// frame before it ends. The value true is not otherwise read here.
		yield return true;
	}

	/// <summary>
	/// Same sequence as loadQuad_8_5, for the quad_8_6 set: 44 loadAsset calls using paths
	/// quad_8_6/9 through quad_8_6/52, with completion reported as 8,6. Its first path number is 9,
	/// while the other two sets start at 8.
	/// </summary>
	public IEnumerator loadQuad_8_6(CardinalDirection cd)
	{
		// The flag is lowered before the deltas or the list are fetched, so it is already false
		// while those handler calls run.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are filled according to cd; the Center, neighbouring and any other directions
		// all go through this same call.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is cleared before the first yield, so it is already empty at the point where
		// this coroutine first hands control back.
		quadList.Clear();
		// quad_4_3_0_0 is again the only asset given the two extra true arguments, and it is
		// loaded first, as in the other two sets.
		yield return StartCoroutine(loadAsset("quad_8_6/9", moveDeltaX, moveDeltaZ, quadList, "quad_4_3_0_0", true, true));
		// Unlike in quad_8_5, DontSplit and the go_Quad_8_6 names come right after the first asset
		// here, ahead of the named groups.
		yield return StartCoroutine(loadAsset("quad_8_6/10", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_8_6/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_1_2"));
		yield return StartCoroutine(loadAsset("quad_8_6/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_1_3"));
		yield return StartCoroutine(loadAsset("quad_8_6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_1_4"));
		yield return StartCoroutine(loadAsset("quad_8_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_2_2"));
		yield return StartCoroutine(loadAsset("quad_8_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_2_3"));
		yield return StartCoroutine(loadAsset("quad_8_6/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_2_4"));
		yield return StartCoroutine(loadAsset("quad_8_6/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_3_4"));
		yield return StartCoroutine(loadAsset("quad_8_6/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_4_1"));
		yield return StartCoroutine(loadAsset("quad_8_6/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_4_2"));
		yield return StartCoroutine(loadAsset("quad_8_6/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_4_3"));
		yield return StartCoroutine(loadAsset("quad_8_6/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_6_4_4"));
		// The two SpeedTriggerParent names contain a space and parentheses, and they are passed to
		// loadAsset exactly as written.
		yield return StartCoroutine(loadAsset("quad_8_6/22", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)"));
		yield return StartCoroutine(loadAsset("quad_8_6/23", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)"));
		// From here the groups mostly run go0 to go3 in sequence per name. R11_I stops at go2, and
		// Fences_8_6 appears only as go3.
		yield return StartCoroutine(loadAsset("quad_8_6/24", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go0"));
		yield return StartCoroutine(loadAsset("quad_8_6/25", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go1"));
		yield return StartCoroutine(loadAsset("quad_8_6/26", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go2"));
		yield return StartCoroutine(loadAsset("quad_8_6/27", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go3"));
		yield return StartCoroutine(loadAsset("quad_8_6/28", moveDeltaX, moveDeltaZ, quadList, "A22End_go0"));
		yield return StartCoroutine(loadAsset("quad_8_6/29", moveDeltaX, moveDeltaZ, quadList, "A22End_go1"));
		yield return StartCoroutine(loadAsset("quad_8_6/30", moveDeltaX, moveDeltaZ, quadList, "A22End_go2"));
		yield return StartCoroutine(loadAsset("quad_8_6/31", moveDeltaX, moveDeltaZ, quadList, "A22End_go3"));
		yield return StartCoroutine(loadAsset("quad_8_6/32", moveDeltaX, moveDeltaZ, quadList, "Fences_8_6_go3"));
		yield return StartCoroutine(loadAsset("quad_8_6/33", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_4_3_go0"));
		yield return StartCoroutine(loadAsset("quad_8_6/34", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_4_3_go1"));
		yield return StartCoroutine(loadAsset("quad_8_6/35", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_4_3_go2"));
		yield return StartCoroutine(loadAsset("quad_8_6/36", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_4_3_go3"));
		yield return StartCoroutine(loadAsset("quad_8_6/37", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0"));
		yield return StartCoroutine(loadAsset("quad_8_6/38", moveDeltaX, moveDeltaZ, quadList, "R11_I_go1"));
		yield return StartCoroutine(loadAsset("quad_8_6/39", moveDeltaX, moveDeltaZ, quadList, "R11_I_go2"));
		yield return StartCoroutine(loadAsset("quad_8_6/40", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0"));
		yield return StartCoroutine(loadAsset("quad_8_6/41", moveDeltaX, moveDeltaZ, quadList, "R11_II_go1"));
		yield return StartCoroutine(loadAsset("quad_8_6/42", moveDeltaX, moveDeltaZ, quadList, "R11_II_go2"));
		yield return StartCoroutine(loadAsset("quad_8_6/43", moveDeltaX, moveDeltaZ, quadList, "R11_II_go3"));
		yield return StartCoroutine(loadAsset("quad_8_6/44", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go0"));
		yield return StartCoroutine(loadAsset("quad_8_6/45", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go1"));
		yield return StartCoroutine(loadAsset("quad_8_6/46", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go2"));
		yield return StartCoroutine(loadAsset("quad_8_6/47", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go3"));
		// The five COLL entries are requested last, after every group they are named after has
		// already been loaded.
		yield return StartCoroutine(loadAsset("quad_8_6/48", moveDeltaX, moveDeltaZ, quadList, "A22End_go_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_6/49", moveDeltaX, moveDeltaZ, quadList, "NorthEntry_4_3_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_6/50", moveDeltaX, moveDeltaZ, quadList, "R11_II_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_6/51", moveDeltaX, moveDeltaZ, quadList, "R11CountryEND_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_6/52", moveDeltaX, moveDeltaZ, quadList, "A14_nach_Kreuz_go3_COLL"));
		// This mirrors the Center check at the start. A load for another direction skips it, so it
		// never reports Center as complete.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This reports quad 8,6 to the handler whatever the direction, once the last COLL asset
		// has finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 6);
		// This is the same final yield as in the other sets. The handler's completion call has
		// already run one frame before this coroutine ends.
		yield return true;
	}

	/// <summary>
	/// Same sequence for the quad_8_7 set: 36 loadAsset calls using paths quad_8_7/8 through
	/// quad_8_7/43, with completion reported as 8,7.
	/// </summary>
	public IEnumerator loadQuad_8_7(CardinalDirection cd)
	{
		// As in the other two sets, only a Center load lowers the shared flag here.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// cd is passed through unchanged, so this set gets the same delta for a given direction as
		// the other sets would.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied here, as in the other sets, before any asset of quad_8_7 is
		// requested.
		quadList.Clear();
		// quad_4_3_0_1 is the only asset given the two extra true arguments.
		yield return StartCoroutine(loadAsset("quad_8_7/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_3_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_8_7/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane"));
		yield return StartCoroutine(loadAsset("quad_8_7/10", moveDeltaX, moveDeltaZ, quadList, "Canal-Bridge_go0"));
		yield return StartCoroutine(loadAsset("quad_8_7/11", moveDeltaX, moveDeltaZ, quadList, "Canal-Bridge_go1"));
		yield return StartCoroutine(loadAsset("quad_8_7/12", moveDeltaX, moveDeltaZ, quadList, "Canal-Bridge_go2"));
		yield return StartCoroutine(loadAsset("quad_8_7/13", moveDeltaX, moveDeltaZ, quadList, "Canal-Bridge_go3"));
		yield return StartCoroutine(loadAsset("quad_8_7/14", moveDeltaX, moveDeltaZ, quadList, "CanalBridgeGeo_go0"));
		// CanalBridgeGeo has only go0 and go3 entries. R11-Petrol-Country, R11_IV, R11_to_4_4,
		// R11_V and R11_VI below stop at go2.
		yield return StartCoroutine(loadAsset("quad_8_7/15", moveDeltaX, moveDeltaZ, quadList, "CanalBridgeGeo_go3"));
		yield return StartCoroutine(loadAsset("quad_8_7/16", moveDeltaX, moveDeltaZ, quadList, "Channel_8_7"));
		yield return StartCoroutine(loadAsset("quad_8_7/17", moveDeltaX, moveDeltaZ, quadList, "Fences_8_7_go3"));
		yield return StartCoroutine(loadAsset("quad_8_7/18", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0"));
		yield return StartCoroutine(loadAsset("quad_8_7/19", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1"));
		yield return StartCoroutine(loadAsset("quad_8_7/20", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2"));
		yield return StartCoroutine(loadAsset("quad_8_7/21", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0"));
		yield return StartCoroutine(loadAsset("quad_8_7/22", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1"));
		yield return StartCoroutine(loadAsset("quad_8_7/23", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2"));
		yield return StartCoroutine(loadAsset("quad_8_7/24", moveDeltaX, moveDeltaZ, quadList, "R11_III_go3"));
		yield return StartCoroutine(loadAsset("quad_8_7/25", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0"));
		yield return StartCoroutine(loadAsset("quad_8_7/26", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1"));
		yield return StartCoroutine(loadAsset("quad_8_7/27", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2"));
		yield return StartCoroutine(loadAsset("quad_8_7/28", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_4_go0"));
		yield return StartCoroutine(loadAsset("quad_8_7/29", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_4_go1"));
		yield return StartCoroutine(loadAsset("quad_8_7/30", moveDeltaX, moveDeltaZ, quadList, "R11_to_4_4_go2"));
		yield return StartCoroutine(loadAsset("quad_8_7/31", moveDeltaX, moveDeltaZ, quadList, "R11_V_go0"));
		yield return StartCoroutine(loadAsset("quad_8_7/32", moveDeltaX, moveDeltaZ, quadList, "R11_V_go1"));
		yield return StartCoroutine(loadAsset("quad_8_7/33", moveDeltaX, moveDeltaZ, quadList, "R11_V_go2"));
		yield return StartCoroutine(loadAsset("quad_8_7/34", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go0"));
		yield return StartCoroutine(loadAsset("quad_8_7/35", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go1"));
		yield return StartCoroutine(loadAsset("quad_8_7/36", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go2"));
		yield return StartCoroutine(loadAsset("quad_8_7/37", moveDeltaX, moveDeltaZ, quadList, "Water_8_7"));
		// The COLL entries, then DontSplit and the go_Quad names, close this list, in the same
		// relative order as in quad_8_5 rather than quad_8_6.
		yield return StartCoroutine(loadAsset("quad_8_7/38", moveDeltaX, moveDeltaZ, quadList, "Canal-Bridge_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_7/39", moveDeltaX, moveDeltaZ, quadList, "R11_III_go3_COLL"));
		yield return StartCoroutine(loadAsset("quad_8_7/40", moveDeltaX, moveDeltaZ, quadList, "DontSplit"));
		yield return StartCoroutine(loadAsset("quad_8_7/41", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_7_3_1"));
		yield return StartCoroutine(loadAsset("quad_8_7/42", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_7_3_3"));
		yield return StartCoroutine(loadAsset("quad_8_7/43", moveDeltaX, moveDeltaZ, quadList, "go_Quad_8_7_3_4"));
		// This is reached only after all 36 asset coroutines have completed.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction with this quad's fixed coordinates 8 and 7.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(8, 7);
		// This one-frame final yield ends the coroutine.
		yield return true;
	}
}
