/*
 * Loads the world quad at grid coordinates (-1, 19) as a Unity coroutine, running one loadAsset
 * call per asset path "quad_-1_19/12" through "quad_-1_19/129". Every load gets the same move
 * offset and the same quad list, both fetched once from GameHelper.Base.script_StreamingHandler
 * for the requested direction. Each load is awaited before the next one starts, so the assets
 * arrive strictly in the listed order. For the Center direction only, loadingComplete_Center is
 * held false for the whole run and set true at the end. execute_OnQuadCompletelyLoaded(-1, 19) is
 * then called for every direction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using Math = System.Math;
using Encoding = System.Text.Encoding;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Must be run with StartCoroutine, since the enumerator does nothing until it is stepped. cd
	/// does three things: it picks which offset getMoveDeltaAtQuadLoading writes, it picks which
	/// list getQuadList returns, and it decides whether the Center completion flag is touched. The
	/// method makes 118 loadAsset calls in a fixed sequence. It reports completion through
	/// execute_OnQuadCompletelyLoaded with the literal coordinates (-1, 19).
	/// </summary>
	public IEnumerator loadQuad_n1_19(GameHelper.CardinalDirection cd)
	{
		// Only the Center direction drives loadingComplete_Center. Loads for any other direction
		// leave the flag exactly as they found it. While this run is in progress, anything reading
		// the flag sees false.
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// The zeros are required because C# demands that ref arguments be definitely assigned. If
		// getMoveDeltaAtQuadLoading leaves either one unchanged, every load below receives 0 for
		// that axis.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The offset is read once, before any load starts, and the same pair is passed to all 118
		// calls. A change to the handler's offset while this coroutine is running does not reach
		// the loads that are still pending.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The same list object is handed to every loadAsset call below. List<T> is a reference
		// type, so the Clear on the next line acts on the very list getQuadList returned. Any
		// other holder of that list sees it emptied.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The list is emptied before the first load receives it, so earlier entries for this
		// direction are dropped from the list. The GameObjects they referenced are not destroyed
		// by this code.
		quadList.Clear();

		// yield return on StartCoroutine suspends this method until the nested loadAsset coroutine
		// finishes. Only this first call passes true for both flags; all later calls in this
		// method pass false, false. Its name argument is the one string here that is not followed
		// by the quad_-1_19 pattern of the paths.
		yield return StartCoroutine(loadAsset("quad_-1_19/12",moveDeltaX,moveDeltaZ, quadList, "quad_-1_9_1_1", true, true 	));
		// From here on every call has the same shape, and only the path and the name change.
		// Because each call is awaited, the total load time is the sum of all the individual
		// loads, with no overlap between them.
		yield return StartCoroutine(loadAsset("quad_-1_19/13",moveDeltaX,moveDeltaZ, quadList, "FMOD", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/14",moveDeltaX,moveDeltaZ, quadList, "Decals", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/15",moveDeltaX,moveDeltaZ, quadList, "DontSplit", false, false 	));
		// Twelve go_Quad_-1_19 entries, on paths 16 to 27, cover the cells 1_1, 1_2, 2_1 to 2_3,
		// 3_1 to 3_3 and 4_1 to 4_4. No entry exists for 1_3, 1_4, 2_4 or 3_4.
		yield return StartCoroutine(loadAsset("quad_-1_19/16",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_1_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/17",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_1_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/18",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_2_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/19",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_2_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/20",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_2_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/21",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_3_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/22",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_3_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/23",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_3_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/24",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_4_1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/25",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_4_2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/26",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_4_3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/27",moveDeltaX,moveDeltaZ, quadList, "go_Quad_-1_19_4_4", false, false 	));
		// Seven TreeCollider entries, numbered (0) to (6), take paths 28 to 34. The parentheses
		// and space in each name are passed to loadAsset exactly as written.
		yield return StartCoroutine(loadAsset("quad_-1_19/28",moveDeltaX,moveDeltaZ, quadList, "TreeCollider (0)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/29",moveDeltaX,moveDeltaZ, quadList, "TreeCollider (1)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/30",moveDeltaX,moveDeltaZ, quadList, "TreeCollider (2)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/31",moveDeltaX,moveDeltaZ, quadList, "TreeCollider (3)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/32",moveDeltaX,moveDeltaZ, quadList, "TreeCollider (4)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/33",moveDeltaX,moveDeltaZ, quadList, "TreeCollider (5)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/34",moveDeltaX,moveDeltaZ, quadList, "TreeCollider (6)", false, false 	));
		// Four SpeedTriggerParent entries, numbered (1) to (4), take paths 35 to 38.
		yield return StartCoroutine(loadAsset("quad_-1_19/35",moveDeltaX,moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/36",moveDeltaX,moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/37",moveDeltaX,moveDeltaZ, quadList, "SpeedTriggerParent (3)", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/38",moveDeltaX,moveDeltaZ, quadList, "SpeedTriggerParent (4)", false, false 	));
		// From here to path 121, names follow a base_goN pattern. Each base's entries sit on
		// consecutive paths in ascending N, for example A7-01_go0 to A7-01_go3 on paths 39 to 42.
		yield return StartCoroutine(loadAsset("quad_-1_19/39",moveDeltaX,moveDeltaZ, quadList, "A7-01_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/40",moveDeltaX,moveDeltaZ, quadList, "A7-01_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/41",moveDeltaX,moveDeltaZ, quadList, "A7-01_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/42",moveDeltaX,moveDeltaZ, quadList, "A7-01_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/43",moveDeltaX,moveDeltaZ, quadList, "A7-02_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/44",moveDeltaX,moveDeltaZ, quadList, "A7-02_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/45",moveDeltaX,moveDeltaZ, quadList, "A7-02_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/46",moveDeltaX,moveDeltaZ, quadList, "A7-02_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/47",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitNorth_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/48",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitNorth_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/49",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitNorth_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/50",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitNorth_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/51",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitSouth_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/52",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitSouth_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/53",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitSouth_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/54",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitSouth_go3", false, false 	));
		// Some bases appear with a single suffix only, such as ChainlinkFences2_go3 here and
		// Hedges_go3 on path 73. Other bases stop at go2, for example Company2 on paths 56 to 58.
		yield return StartCoroutine(loadAsset("quad_-1_19/55",moveDeltaX,moveDeltaZ, quadList, "ChainlinkFences2_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/56",moveDeltaX,moveDeltaZ, quadList, "Company2_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/57",moveDeltaX,moveDeltaZ, quadList, "Company2_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/58",moveDeltaX,moveDeltaZ, quadList, "Company2_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/59",moveDeltaX,moveDeltaZ, quadList, "CrossMedium1_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/60",moveDeltaX,moveDeltaZ, quadList, "CrossMedium1_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/61",moveDeltaX,moveDeltaZ, quadList, "CrossMedium1_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/62",moveDeltaX,moveDeltaZ, quadList, "CrossMediumEE_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/63",moveDeltaX,moveDeltaZ, quadList, "CrossMediumEE_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/64",moveDeltaX,moveDeltaZ, quadList, "CrossMediumEE_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/65",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesNorth_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/66",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesNorth_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/67",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesNorth_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/68",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesNorth_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/69",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesSouth_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/70",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesSouth_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/71",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesSouth_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/72",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesSouth_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/73",moveDeltaX,moveDeltaZ, quadList, "Hedges_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/74",moveDeltaX,moveDeltaZ, quadList, "MainExitNorth_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/75",moveDeltaX,moveDeltaZ, quadList, "MainExitNorth_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/76",moveDeltaX,moveDeltaZ, quadList, "MainExitNorth_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/77",moveDeltaX,moveDeltaZ, quadList, "MainExitNorth_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/78",moveDeltaX,moveDeltaZ, quadList, "MainpartExitSouth_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/79",moveDeltaX,moveDeltaZ, quadList, "MainpartExitSouth_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/80",moveDeltaX,moveDeltaZ, quadList, "MainpartExitSouth_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/81",moveDeltaX,moveDeltaZ, quadList, "MainpartExitSouth_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/82",moveDeltaX,moveDeltaZ, quadList, "MediumCrossNE_Small_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/83",moveDeltaX,moveDeltaZ, quadList, "MediumCrossNE_Small_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/84",moveDeltaX,moveDeltaZ, quadList, "MediumCrossNE_Small_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/85",moveDeltaX,moveDeltaZ, quadList, "MediumTCrossEidelstedt_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/86",moveDeltaX,moveDeltaZ, quadList, "MediumTCrossEidelstedt_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/87",moveDeltaX,moveDeltaZ, quadList, "MediumTCrossEidelstedt_go2", false, false 	));
		// Noisebarrier2_go0 and Noisebarrier_go0 are separate names on paths 88 and 89, and each
		// has only a go0 entry.
		yield return StartCoroutine(loadAsset("quad_-1_19/88",moveDeltaX,moveDeltaZ, quadList, "Noisebarrier2_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/89",moveDeltaX,moveDeltaZ, quadList, "Noisebarrier_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/90",moveDeltaX,moveDeltaZ, quadList, "Petrolstation_East_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/91",moveDeltaX,moveDeltaZ, quadList, "Petrolstation_East_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/92",moveDeltaX,moveDeltaZ, quadList, "Petrolstation_East_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/93",moveDeltaX,moveDeltaZ, quadList, "PetrolstationWest_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/94",moveDeltaX,moveDeltaZ, quadList, "PetrolstationWest_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/95",moveDeltaX,moveDeltaZ, quadList, "PetrolstationWest_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/96",moveDeltaX,moveDeltaZ, quadList, "QuerverbindungAutobahn_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/97",moveDeltaX,moveDeltaZ, quadList, "QuerverbindungAutobahn_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/98",moveDeltaX,moveDeltaZ, quadList, "QuerverbindungAutobahn_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/99",moveDeltaX,moveDeltaZ, quadList, "R11Company1_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/100",moveDeltaX,moveDeltaZ, quadList, "R11Company1_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/101",moveDeltaX,moveDeltaZ, quadList, "R11Company1_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/102",moveDeltaX,moveDeltaZ, quadList, "R11Company5_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/103",moveDeltaX,moveDeltaZ, quadList, "R11Company5_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/104",moveDeltaX,moveDeltaZ, quadList, "R11Company5_go2", false, false 	));
		// R11SW4WideConcBridge has only go0 and go3 entries, on paths 105 and 106.
		yield return StartCoroutine(loadAsset("quad_-1_19/105",moveDeltaX,moveDeltaZ, quadList, "R11SW4WideConcBridge_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/106",moveDeltaX,moveDeltaZ, quadList, "R11SW4WideConcBridge_go3", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/107",moveDeltaX,moveDeltaZ, quadList, "SmallCrossNE1_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/108",moveDeltaX,moveDeltaZ, quadList, "SmallCrossNE1_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/109",moveDeltaX,moveDeltaZ, quadList, "SmallCrossNE1_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/110",moveDeltaX,moveDeltaZ, quadList, "TCrossingsExitNorth_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/111",moveDeltaX,moveDeltaZ, quadList, "TCrossingsExitNorth_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/112",moveDeltaX,moveDeltaZ, quadList, "TCrossingsExitNorth_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/113",moveDeltaX,moveDeltaZ, quadList, "TCrossMediumCentralEast_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/114",moveDeltaX,moveDeltaZ, quadList, "TCrossMediumCentralEast_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/115",moveDeltaX,moveDeltaZ, quadList, "TCrossMediumCentralEast_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/116",moveDeltaX,moveDeltaZ, quadList, "TCrossSmallNE1_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/117",moveDeltaX,moveDeltaZ, quadList, "TCrossSmallNE1_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/118",moveDeltaX,moveDeltaZ, quadList, "TCrossSmallNE1_go2", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/119",moveDeltaX,moveDeltaZ, quadList, "TCrossSmalNW1_go0", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/120",moveDeltaX,moveDeltaZ, quadList, "TCrossSmalNW1_go1", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/121",moveDeltaX,moveDeltaZ, quadList, "TCrossSmalNW1_go2", false, false 	));
		// The eight _COLL entries, on paths 122 to 129, come after every other load. Each one's
		// go3 counterpart, such as A7-01_go3 on path 42, has already finished loading by the time
		// it starts.
		yield return StartCoroutine(loadAsset("quad_-1_19/122",moveDeltaX,moveDeltaZ, quadList, "A7-01_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/123",moveDeltaX,moveDeltaZ, quadList, "A7-02_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/124",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitNorth_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/125",moveDeltaX,moveDeltaZ, quadList, "CenterpartExitSouth_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/126",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesNorth_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/127",moveDeltaX,moveDeltaZ, quadList, "ExitCountryprofilesSouth_go3_COLL", false, false 	));
		yield return StartCoroutine(loadAsset("quad_-1_19/128",moveDeltaX,moveDeltaZ, quadList, "MainExitNorth_go3_COLL", false, false 	));
		// Path indices in this method run contiguously from 12 to 129 with no gaps or repeats.
		yield return StartCoroutine(loadAsset("quad_-1_19/129",moveDeltaX,moveDeltaZ, quadList, "MainpartExitSouth_go3_COLL", false, false 	));

		// This is reached only after all 118 loads have returned. If the coroutine is stopped
		// earlier, the flag stays false and the completion call below never runs.
		if(cd == GameHelper.CardinalDirection.Center)
		{
			GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This runs for every direction, not just Center. The literals (-1, 19) agree with the
		// quad_-1_19 folder used in each path above.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 19);
		// This yields one last value before the enumerator ends. Unity treats a yielded object
		// that is not a yield instruction as a wait until the next frame.
		yield return true;
   }
}
