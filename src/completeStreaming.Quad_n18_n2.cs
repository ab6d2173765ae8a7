/*
 * Loads the asset bundles of map tile (-18,-2) into the scene as a single coroutine on the shared
 * completeStreaming component. It asks the streaming handler for a move delta and for the object
 * list that belongs to slot cd, and empties that list. It then passes the same delta and list to
 * loadAsset for each asset, waiting for each load to end before it starts the next. Only a Center
 * load touches the handler's loadingComplete_Center flag, clearing it first and setting it at the
 * end. Every direction fires execute_OnQuadCompletelyLoaded(-18,-2) once the last asset is in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour {

    /// <summary>
    /// Coroutine that streams tile (-18,-2) into the scene. Every asset is loaded in sequence,
    /// because each loadAsset is awaited with yield return before the next one starts. cd picks the
    /// neighbour slot the tile fills, and CardinalDirection.Center means the centre tile. The same cd
    /// chooses both the move delta and the target list.
    /// </summary>
    public IEnumerator loadQuad_n18_n2(CardinalDirection cd){
		// For any cd other than Center, the flag is left as it is, so loading a neighbour slot
		// never marks the centre as loading or as loaded. Clearing it before the first yield means
		// the flag reads false for the whole time the centre assets are coming in.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas have to start assigned because C# requires a ref argument to be definitely
		// assigned before the call. The 0 survives only if getMoveDeltaAtQuadLoading does not
		// write the value.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The delta is read once, before any load starts. All 77 assets of this tile therefore
		// receive the same moveDeltaX and moveDeltaZ, even if the handler's state changes while
		// the loads are running.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
        // This one list instance is handed to all 77 loadAsset calls below.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList( cd);
        // List.Clear only drops the references the list holds. It destroys none of the GameObjects
        // they pointed to, so objects from an earlier load of this slot simply stop being tracked
        // through this list.
        quadList.Clear();
        // The terrain root loads first and is the only asset passed isTerrain true and
        // drawFoliage true. Every later asset is passed isTerrain false, so this one has to stay
        // first in the sequence. Its bundle index is 70, out of numeric order with the rest, and
        // it uses a different quad name from the file's own tile.
        yield return StartCoroutine(loadAsset("quad_-18_-2/70",moveDeltaX,moveDeltaZ,quadList,"quad_-9_-1_0_0",isTerrain: true, drawFoliage : true));
        // Each call waits, through yield return on StartCoroutine, for the previous loadAsset
        // coroutine to finish, so assets enter in the order listed. Bundle paths take the form
        // folder/index. Here the indices run from 8 to 69 and then from 71 to 84, which with the
        // root gives 1 + 62 + 14 = 77 loads.
        yield return StartCoroutine(loadAsset("quad_-18_-2/8",moveDeltaX,moveDeltaZ,quadList,"Riverbridge_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/9",moveDeltaX,moveDeltaZ,quadList,"Riverbridge_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/10",moveDeltaX,moveDeltaZ,quadList,"Riverbridge_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/11",moveDeltaX,moveDeltaZ,quadList,"Riverbridge_go3",isTerrain: false, drawFoliage : false));
        // The Riverbridge group takes indices 8 to 12 in the order go0, go1, go2, go3, go3_COLL.
        // Most groups in this tile follow that five-entry pattern, each group taking the next five
        // indices.
        yield return StartCoroutine(loadAsset("quad_-18_-2/12",moveDeltaX,moveDeltaZ,quadList,"Riverbridge_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/13",moveDeltaX,moveDeltaZ,quadList,"Section-01DuisburgSouth_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/14",moveDeltaX,moveDeltaZ,quadList,"Section-01DuisburgSouth_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/15",moveDeltaX,moveDeltaZ,quadList,"Section-01DuisburgSouth_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/16",moveDeltaX,moveDeltaZ,quadList,"Section-01DuisburgSouth_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/17",moveDeltaX,moveDeltaZ,quadList,"Section-01DuisburgSouth_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/18",moveDeltaX,moveDeltaZ,quadList,"TalbrückeMintard_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/19",moveDeltaX,moveDeltaZ,quadList,"TalbrückeMintard_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/20",moveDeltaX,moveDeltaZ,quadList,"TalbrückeMintard_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/21",moveDeltaX,moveDeltaZ,quadList,"TalbrückeMintard_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/22",moveDeltaX,moveDeltaZ,quadList,"TalbrückeMintard_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/23",moveDeltaX,moveDeltaZ,quadList,"A3_I_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/24",moveDeltaX,moveDeltaZ,quadList,"A3_I_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/25",moveDeltaX,moveDeltaZ,quadList,"A3_I_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/26",moveDeltaX,moveDeltaZ,quadList,"A3_I_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/27",moveDeltaX,moveDeltaZ,quadList,"A3_I_go3_COLL",isTerrain: false, drawFoliage : false));
        // A3_II sits here at indices 28 to 32, and in tile (-18,-3) at indices 9 to 13. An index
        // belongs to its tile's folder, so a shared name never implies a shared index.
        yield return StartCoroutine(loadAsset("quad_-18_-2/28",moveDeltaX,moveDeltaZ,quadList,"A3_II_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/29",moveDeltaX,moveDeltaZ,quadList,"A3_II_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/30",moveDeltaX,moveDeltaZ,quadList,"A3_II_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/31",moveDeltaX,moveDeltaZ,quadList,"A3_II_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/32",moveDeltaX,moveDeltaZ,quadList,"A3_II_go3_COLL",isTerrain: false, drawFoliage : false));
        // BridgeMintard, and the BridgeRuhr and BridgeDuisburgSouth groups below, list only _go0
        // and _go3 with no _COLL entry. Each of them therefore takes two indices instead of five.
        yield return StartCoroutine(loadAsset("quad_-18_-2/33",moveDeltaX,moveDeltaZ,quadList,"BridgeMintard_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/34",moveDeltaX,moveDeltaZ,quadList,"BridgeMintard_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/35",moveDeltaX,moveDeltaZ,quadList,"BridgeRuhr_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/36",moveDeltaX,moveDeltaZ,quadList,"BridgeRuhr_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/37",moveDeltaX,moveDeltaZ,quadList,"CenterpartDuisburgSouth_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/38",moveDeltaX,moveDeltaZ,quadList,"CenterpartDuisburgSouth_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/39",moveDeltaX,moveDeltaZ,quadList,"CenterpartDuisburgSouth_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/40",moveDeltaX,moveDeltaZ,quadList,"CenterpartDuisburgSouth_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/41",moveDeltaX,moveDeltaZ,quadList,"CenterpartDuisburgSouth_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/42",moveDeltaX,moveDeltaZ,quadList,"CountryMintarderBerg_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/43",moveDeltaX,moveDeltaZ,quadList,"CountryMintarderBerg_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/44",moveDeltaX,moveDeltaZ,quadList,"CountryMintarderBerg_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/45",moveDeltaX,moveDeltaZ,quadList,"CountryMintarderBerg_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/46",moveDeltaX,moveDeltaZ,quadList,"CountryMintarderBerg_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/47",moveDeltaX,moveDeltaZ,quadList,"R11DuisburgSouth_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/48",moveDeltaX,moveDeltaZ,quadList,"R11DuisburgSouth_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/49",moveDeltaX,moveDeltaZ,quadList,"R11DuisburgSouth_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/50",moveDeltaX,moveDeltaZ,quadList,"R11DuisburgSouth_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/51",moveDeltaX,moveDeltaZ,quadList,"R11DuisburgSouth_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/52",moveDeltaX,moveDeltaZ,quadList,"BridgeDuisburgSouth_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/53",moveDeltaX,moveDeltaZ,quadList,"BridgeDuisburgSouth_go3",isTerrain: false, drawFoliage : false));
        // Noisebarrier_II appears only as this single _go3 entry in this tile.
        yield return StartCoroutine(loadAsset("quad_-18_-2/54",moveDeltaX,moveDeltaZ,quadList,"Noisebarrier_II_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/55",moveDeltaX,moveDeltaZ,quadList,"CountryTCross_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/56",moveDeltaX,moveDeltaZ,quadList,"CountryTCross_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/57",moveDeltaX,moveDeltaZ,quadList,"CountryTCross_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/58",moveDeltaX,moveDeltaZ,quadList,"CountryTCross_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/59",moveDeltaX,moveDeltaZ,quadList,"CountryTCross_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/60",moveDeltaX,moveDeltaZ,quadList,"CountrytoCrossing_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/61",moveDeltaX,moveDeltaZ,quadList,"CountrytoCrossing_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/62",moveDeltaX,moveDeltaZ,quadList,"CountrytoCrossing_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/63",moveDeltaX,moveDeltaZ,quadList,"CountrytoCrossing_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/64",moveDeltaX,moveDeltaZ,quadList,"CountrytoCrossing_go3_COLL",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/65",moveDeltaX,moveDeltaZ,quadList,"DecoCountry_I_go0",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/66",moveDeltaX,moveDeltaZ,quadList,"DecoCountry_I_go1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/67",moveDeltaX,moveDeltaZ,quadList,"DecoCountry_I_go2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/68",moveDeltaX,moveDeltaZ,quadList,"DecoCountry_I_go3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/69",moveDeltaX,moveDeltaZ,quadList,"DecoCountry_I_go3_COLL",isTerrain: false, drawFoliage : false));
        // The numbering resumes at 71 here. Index 70 is not skipped; the terrain root at the top
        // uses it. This name contains a space and is passed to loadAsset unchanged.
        yield return StartCoroutine(loadAsset("quad_-18_-2/71",moveDeltaX,moveDeltaZ,quadList,"AQUAS Waterplane",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/72",moveDeltaX,moveDeltaZ,quadList,"SpeedTriggers",isTerrain: false, drawFoliage : false));
        // DontSplit has no _go suffix. It recurs in tiles (-18,-3), (-18,-4) and (-18,-5) under
        // indices 24, 25 and 20, so the index of an entry has to be looked up per tile.
        yield return StartCoroutine(loadAsset("quad_-18_-2/73",moveDeltaX,moveDeltaZ,quadList,"DontSplit",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/74",moveDeltaX,moveDeltaZ,quadList,"FMOD",isTerrain: false, drawFoliage : false));
        // Each go_Quad_-18_-2 entry ends in two numbers, and ten pairs are listed here (1_1, 1_2,
        // 1_3, 2_1, 2_4, 3_3, 3_4, 4_2, 4_3, 4_4), not a full grid. Each pair is loaded by its
        // literal name, so a new pair needs its own call with its own index.
        yield return StartCoroutine(loadAsset("quad_-18_-2/75",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_1_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/76",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_1_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/77",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_1_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/78",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_2_1",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/79",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_2_4",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/80",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_3_3",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/81",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_3_4",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/82",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_4_2",isTerrain: false, drawFoliage : false));
        yield return StartCoroutine(loadAsset("quad_-18_-2/83",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_4_3",isTerrain: false, drawFoliage : false));
        // This is the last asset, and 84 is the highest index this tile uses.
        yield return StartCoroutine(loadAsset("quad_-18_-2/84",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-18_-2_4_4",isTerrain: false, drawFoliage : false));
        
		// The flag is set only after the last load has returned. If the coroutine is stopped
		// earlier, for example because its GameObject is deactivated or destroyed, a Center load
		// leaves loadingComplete_Center false.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// This call runs for every cd, not only for Center, and passes the tile coordinates as
		// literals. cd itself is not passed on.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (-18,-2);
        // This is a final yield after the completion callback. Nothing here reads the value true,
        // and a caller that waits on this coroutine with yield return resumes only after this
        // step.
        yield return true;
	}
}
