/*
 * Streams the contents of six map quads into the scene as Unity coroutines, one method per quad,
 * each loading that quad's asset bundles strictly one after another. Every method follows the same
 * path: when cd is Center it clears the handler's loadingComplete_Center flag, asks the handler
 * for the move offsets and the GameObject list that belong to cd, and empties that list. It then
 * yields on one loadAsset coroutine per bundle, passing the same offsets and list each time. At
 * the end it sets the Center flag again and calls execute_OnQuadCompletelyLoaded with the quad's
 * coordinates. All shared state lives on Base.script_StreamingHandler, so these methods only
 * sequence loads and report back to it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using GameHelper;

public partial class completeStreaming : MonoBehaviour
{

    /// <summary>
    /// Loads the bundles at indices 8 through 132 under quad_-6_13 in order, 125 loads in all,
    /// before reporting quad (-6, 13) complete. cd chooses which of the handler's lists and offset
    /// pairs are used; only Center also drives loadingComplete_Center.
    /// </summary>
    public IEnumerator loadQuad_n6_13(CardinalDirection cd)
    {
        // The flag is cleared before the first yield, so anything polling loadingComplete_Center
        // sees false for the whole load. For any other direction the flag keeps whatever value it
        // had.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = false;
        }

                
        // Both deltas start at zero because C# requires ref arguments to be definitely assigned.
        // If the handler leaves them unchanged, zero is what every loadAsset call below receives.
        int moveDeltaX=0;
        int moveDeltaZ=0;
        
        	// The offsets for cd are fetched once here. The same pair goes to every load below, so
        	// all assets of this quad get one shared shift rather than a value read per asset.
        	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
                
        // The list is owned by the handler, not by this method. Every loadAsset call below
        // receives this same reference, so whatever it adds ends up in the handler's list for cd.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clear removes the references left from whatever quad last used this slot but does not
        // destroy those GameObjects. Without it, this quad's objects would be appended after the
        // old ones.
        quadList.Clear();
        
        //----------enter list of assetbundles

        yield return  StartCoroutine(loadAsset("quad_-6_13/8",moveDeltaX,moveDeltaZ,quadList,"quad_-3_6_0_1",true,true)); 

        // Yielding on StartCoroutine suspends this method until that load coroutine has finished,
        // so bundles load strictly in index order and never overlap. Only the first load in each
        // method passes the two extra true arguments; this call and the rest omit them.
        yield return  StartCoroutine(loadAsset("quad_-6_13/9",moveDeltaX,moveDeltaZ,quadList,"A1_from_-4_6_to_Cross_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/10",moveDeltaX,moveDeltaZ,quadList,"A1_from_-4_6_to_Cross_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/11",moveDeltaX,moveDeltaZ,quadList,"A1_from_-4_6_to_Cross_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/12",moveDeltaX,moveDeltaZ,quadList,"A1_from_-4_6_to_Cross_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/13",moveDeltaX,moveDeltaZ,quadList,"A27Cross_to_-3_7_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/14",moveDeltaX,moveDeltaZ,quadList,"A27Cross_to_-3_7_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/15",moveDeltaX,moveDeltaZ,quadList,"A27Cross_to_-3_7_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/16",moveDeltaX,moveDeltaZ,quadList,"A27Cross_to_-3_7_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/17",moveDeltaX,moveDeltaZ,quadList,"A1-A27NorthConnect_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/18",moveDeltaX,moveDeltaZ,quadList,"A1-A27NorthConnect_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/19",moveDeltaX,moveDeltaZ,quadList,"A1-A27NorthConnect_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/20",moveDeltaX,moveDeltaZ,quadList,"A1-A27NorthConnect_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/21",moveDeltaX,moveDeltaZ,quadList,"A1CloverCenter_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/22",moveDeltaX,moveDeltaZ,quadList,"A1CloverCenter_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/23",moveDeltaX,moveDeltaZ,quadList,"A1CloverCenter_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/24",moveDeltaX,moveDeltaZ,quadList,"A1CloverCenter_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/25",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitNorth_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/26",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitNorth_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/27",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitNorth_go2_002")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/28",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitNorth_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/29",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitSouth_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/30",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitSouth_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/31",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitSouth_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/32",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitSouth_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/33",moveDeltaX,moveDeltaZ,quadList,"A1CloverInOut_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/34",moveDeltaX,moveDeltaZ,quadList,"A1CloverInOut_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/35",moveDeltaX,moveDeltaZ,quadList,"A1CloverInOut_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/36",moveDeltaX,moveDeltaZ,quadList,"A27Bridge_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/37",moveDeltaX,moveDeltaZ,quadList,"A27Bridge_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/38",moveDeltaX,moveDeltaZ,quadList,"A27Bridge_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/39",moveDeltaX,moveDeltaZ,quadList,"A27Bridge_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/40",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterI_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/41",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterI_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/42",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterI_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/43",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterI_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/44",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterII_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/45",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterII_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/46",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterII_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/47",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterII_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/48",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitEast_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/49",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitEast_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/50",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitEast_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/51",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitEast_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/52",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitWest_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/53",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitWest_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/54",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitWest_go2_002")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/55",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitWest_go3_002")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/56",moveDeltaX,moveDeltaZ,quadList,"A27CloverInOut_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/57",moveDeltaX,moveDeltaZ,quadList,"A27CloverInOut_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/58",moveDeltaX,moveDeltaZ,quadList,"A27CloverInOut_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/59",moveDeltaX,moveDeltaZ,quadList,"AI-A27SouthConnect_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/60",moveDeltaX,moveDeltaZ,quadList,"AI-A27SouthConnect_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/61",moveDeltaX,moveDeltaZ,quadList,"AI-A27SouthConnect_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/62",moveDeltaX,moveDeltaZ,quadList,"AI-A27SouthConnect_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/63",moveDeltaX,moveDeltaZ,quadList,"AICloverCenterII_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/64",moveDeltaX,moveDeltaZ,quadList,"AICloverCenterII_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/65",moveDeltaX,moveDeltaZ,quadList,"AICloverCenterII_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/66",moveDeltaX,moveDeltaZ,quadList,"AICloverCenterII_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/67",moveDeltaX,moveDeltaZ,quadList,"KreuzBremenBruecke_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/68",moveDeltaX,moveDeltaZ,quadList,"KreuzBremenBruecke_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/69",moveDeltaX,moveDeltaZ,quadList,"R11Company2_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/70",moveDeltaX,moveDeltaZ,quadList,"R11Company2_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/71",moveDeltaX,moveDeltaZ,quadList,"R11Company2_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/72",moveDeltaX,moveDeltaZ,quadList,"top_R11_SW16wide_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/73",moveDeltaX,moveDeltaZ,quadList,"top_R11_SW16wide_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/74",moveDeltaX,moveDeltaZ,quadList,"top_R11_SW16wide_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/75",moveDeltaX,moveDeltaZ,quadList,"oben_R11_SW16wide_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/76",moveDeltaX,moveDeltaZ,quadList,"oben_R11_SW16wide_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/77",moveDeltaX,moveDeltaZ,quadList,"oben_R11_SW16wide_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/78",moveDeltaX,moveDeltaZ,quadList,"unten_R11_SW16wide_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/79",moveDeltaX,moveDeltaZ,quadList,"unten_R11_SW16wide_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/80",moveDeltaX,moveDeltaZ,quadList,"unten_R11_SW16wide_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/81",moveDeltaX,moveDeltaZ,quadList,"middle_R11_SW16wide_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/82",moveDeltaX,moveDeltaZ,quadList,"middle_R11_SW16wide_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/83",moveDeltaX,moveDeltaZ,quadList,"middle_R11_SW16wide_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/84",moveDeltaX,moveDeltaZ,quadList,"R11Company3_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/85",moveDeltaX,moveDeltaZ,quadList,"R11Company3_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/86",moveDeltaX,moveDeltaZ,quadList,"R11Company3_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/87",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_oben_R11TCrossMedWide16_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/88",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_oben_R11TCrossMedWide16_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/89",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_oben_R11TCrossMedWide16_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/90",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_unten_R11TCrossMedWide16_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/91",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_unten_R11TCrossMedWide16_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/92",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_unten_R11TCrossMedWide16_go02")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/93",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_unten_R11TCrossMedWide16_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/94",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_unten_R11TCrossMedWide16_go12")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/95",moveDeltaX,moveDeltaZ,quadList,"___Kreuzung_unten_R11TCrossMedWide16_go22")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/96",moveDeltaX,moveDeltaZ,quadList,"__Kreuzung_unten_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/97",moveDeltaX,moveDeltaZ,quadList,"__Kreuzung_unten_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/98",moveDeltaX,moveDeltaZ,quadList,"__Kreuzung_unten_go2")); 

        // Indices 99 through 113 load the entries whose names end in _COLL. Each comes after the
        // whole group it shares a name prefix with and goes through the same call and the same
        // list.
        yield return  StartCoroutine(loadAsset("quad_-6_13/99",moveDeltaX,moveDeltaZ,quadList,"A1-A27NorthConnect_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/100",moveDeltaX,moveDeltaZ,quadList,"A1_from_-4_6_to_Cross_go_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/101",moveDeltaX,moveDeltaZ,quadList,"A1CloverCenter_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/102",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitNorth_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/103",moveDeltaX,moveDeltaZ,quadList,"A1CloverExitSouth_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/104",moveDeltaX,moveDeltaZ,quadList,"A1CloverInOut_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/105",moveDeltaX,moveDeltaZ,quadList,"A27Bridge_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/106",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterI_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/107",moveDeltaX,moveDeltaZ,quadList,"A27CloverCenterII_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/108",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitEast_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/109",moveDeltaX,moveDeltaZ,quadList,"A27CloverExitWest_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/110",moveDeltaX,moveDeltaZ,quadList,"A27CloverInOut_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/111",moveDeltaX,moveDeltaZ,quadList,"A27Cross_to_-3_7_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/112",moveDeltaX,moveDeltaZ,quadList,"AI-A27SouthConnect_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/113",moveDeltaX,moveDeltaZ,quadList,"AICloverCenterII_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/114",moveDeltaX,moveDeltaZ,quadList,"CityFence_go3")); 

        // FMOD and DontSplit are loaded exactly like every other entry, with the same offsets and
        // list; nothing in this method treats them differently.
        yield return  StartCoroutine(loadAsset("quad_-6_13/115",moveDeltaX,moveDeltaZ,quadList,"FMOD")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/116",moveDeltaX,moveDeltaZ,quadList,"DontSplit")); 

        // Indices 117 to 128 load twelve go_Quad_-6_13 entries. Their suffixes are not a full grid
        // (for example, 3_1 and 4_4 are absent), so only the names written here are requested.
        yield return  StartCoroutine(loadAsset("quad_-6_13/117",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_1_1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/118",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_1_2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/119",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_1_3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/120",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_1_4")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/121",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_2_1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/122",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_2_2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/123",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_2_3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/124",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_2_4")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/125",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_3_2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/126",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_3_3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/127",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_4_2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/128",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_13_4_3")); 

        // The four TreeCollider entries end the sequence at index 132. A new entry would take
        // index 133 and sit above the completion block, so it is loaded before the quad is
        // reported done.
        yield return  StartCoroutine(loadAsset("quad_-6_13/129",moveDeltaX,moveDeltaZ,quadList,"TreeCollider (0)")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/130",moveDeltaX,moveDeltaZ,quadList,"TreeCollider (1)")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/131",moveDeltaX,moveDeltaZ,quadList,"TreeCollider (2)")); 

        yield return  StartCoroutine(loadAsset("quad_-6_13/132",moveDeltaX,moveDeltaZ,quadList,"TreeCollider (3)")); 

        // This point is reached only after every yield above has returned, so true here means all
        // 125 loads have run. Center is the only direction that sets it.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Runs for every direction, not only Center, with the coordinates -6 and 13 written in by
        // hand. A method copied for another quad must change both numbers, or the handler is told
        // the wrong quad finished.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6,13);
        
        // A final yield of a plain value; Unity treats it like a one-frame wait, so a caller
        // waiting on this coroutine resumes one frame after the completion call above.
        yield return true;
        
     }


    /// <summary>
    /// Same steps as loadQuad_n6_13 for quad (-6, 14), with a short list: bundle indices 8 through
    /// 20, thirteen loads.
    /// </summary>
    public IEnumerator loadQuad_n6_14(CardinalDirection cd)
    {
        // As in the other methods, only the Center direction clears loadingComplete_Center; other
        // directions leave it as it was.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = false;
        }

                
        int moveDeltaX=0;
        int moveDeltaZ=0;
        
        	// The handler fills both zero-initialised deltas for cd; this one pair is reused for
        	// all thirteen loads.
        	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
                
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptying the handler's list first means it ends up holding only the objects loaded by
        // this method.
        quadList.Clear();
        
        //----------enter list of assetbundles

        yield return  StartCoroutine(loadAsset("quad_-6_14/8",moveDeltaX,moveDeltaZ,quadList,"quad_-3_7_0_0",true,true)); 

        // Indices 9 to 12 and 13 to 16 load two groups of four pieces each, numbered go0 to go3;
        // each load waits for the previous one.
        yield return  StartCoroutine(loadAsset("quad_-6_14/9",moveDeltaX,moveDeltaZ,quadList,"A27_after_Cross_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/10",moveDeltaX,moveDeltaZ,quadList,"A27_after_Cross_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/11",moveDeltaX,moveDeltaZ,quadList,"A27_after_Cross_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/12",moveDeltaX,moveDeltaZ,quadList,"A27_after_Cross_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/13",moveDeltaX,moveDeltaZ,quadList,"A27_to_-4_7_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/14",moveDeltaX,moveDeltaZ,quadList,"A27_to_-4_7_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/15",moveDeltaX,moveDeltaZ,quadList,"A27_to_-4_7_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/16",moveDeltaX,moveDeltaZ,quadList,"A27_to_-4_7_go3")); 

        // The two _COLL entries come after both groups they are named after, the same ordering
        // loadQuad_n6_13 uses.
        yield return  StartCoroutine(loadAsset("quad_-6_14/17",moveDeltaX,moveDeltaZ,quadList,"A27_after_Cross_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/18",moveDeltaX,moveDeltaZ,quadList,"A27_to_-4_7_go3_COLL")); 

        yield return  StartCoroutine(loadAsset("quad_-6_14/19",moveDeltaX,moveDeltaZ,quadList,"DontSplit")); 

        // This last entry's name starts with qo_ rather than go_; it is passed exactly as written,
        // so editing it changes what loadAsset is asked to find.
        yield return  StartCoroutine(loadAsset("quad_-6_14/20",moveDeltaX,moveDeltaZ,quadList,"qo_Quad_-6_14_1_1")); 

        // Set only after index 20 has finished loading, and only for the Center direction.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports quad (-6, 14) to the handler for whichever direction was loaded.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6,14);
        
        // One more frame passes before the caller sees this coroutine end.
        yield return true;
        
     }


    /// <summary>
    /// Loads quad (-6, 15) from just two bundles, indices 6 and 7. Indices here start at 6, not 8,
    /// so the number in each path has to come from this quad's own sequence.
    /// </summary>
    public IEnumerator loadQuad_n6_15(CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = false;
        }

                
        // Zero until the handler writes the offsets for cd.
        int moveDeltaX=0;
        int moveDeltaZ=0;
        
        	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
                
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing still matters with only two entries, because the list is shared with whatever
        // quad last used this direction.
        quadList.Clear();
        
        //----------enter list of assetbundles

        yield return  StartCoroutine(loadAsset("quad_-6_15/6",moveDeltaX,moveDeltaZ,quadList,"quad_-3_7_0_1",true,true)); 

        // The second and last load. "Assets (0)" includes a space and parentheses, and it is
        // passed exactly as written.
        yield return  StartCoroutine(loadAsset("quad_-6_15/7",moveDeltaX,moveDeltaZ,quadList,"Assets (0)")); 

        // True is set only once both loads have finished.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Completion is reported for (-6, 15) regardless of direction.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6,15);
        
        yield return true;
        
     }


    /// <summary>
    /// Has no loadAsset call, so nothing yields before the final yield. In one step it clears the
    /// list, sets the Center flag false and then true, and reports quad (-6, 16) complete with an
    /// empty list.
    /// </summary>
    public IEnumerator loadQuad_n6_16(CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = false;
        }

                
        int moveDeltaX=0;
        int moveDeltaZ=0;
        
        	// The offsets are still fetched even though no load uses them here.
        	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
                
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // With nothing loaded afterwards, this Clear is what leaves the handler's list for cd
        // empty instead of holding the previous quad's objects.
        quadList.Clear();
        
        //----------enter list of assetbundles

        if (cd == GameHelper.CardinalDirection.Center)
        {
            	// Because no yield sits between this and the earlier false, a poller never
            	// observes the false value from this method.
            	Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Called before the method's only yield, in the same step in which the coroutine was
        // started.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6,16);
        
        // The single yield in this method, so the whole coroutine takes one frame.
        yield return true;
        
     }


    /// <summary>
    /// Loads quad (-6, 4) from one bundle, index 6, using the first-entry form of the call with
    /// both extra true arguments.
    /// </summary>
    public IEnumerator loadQuad_n6_4(CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = false;
        }

                
        int moveDeltaX=0;
        int moveDeltaZ=0;
        
        	// The offsets for cd are fetched once and used by the single load below.
        	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
                
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The handler's list for cd is emptied before the single load fills it.
        quadList.Clear();
        
        //----------enter list of assetbundles

        yield return  StartCoroutine(loadAsset("quad_-6_4/6",moveDeltaX,moveDeltaZ,quadList,"quad_-3_2_0_0",true,true)); 

        // Set after the one load has finished, and only for Center.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports quad (-6, 4), the coordinates written into this method.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6,4);
        
        // Ends one frame after the completion call.
        yield return true;
        
     }


    /// <summary>
    /// Loads quad (-6, 5) from bundle indices 8 through 18, eleven loads in order, then reports it
    /// complete.
    /// </summary>
    public IEnumerator loadQuad_n6_5(CardinalDirection cd)
    {
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = false;
        }

                
        int moveDeltaX=0;
        int moveDeltaZ=0;
        
        	// The same delta pair is used for all eleven loads of this quad.
        	Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
                
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Starts the handler's list for cd empty, so it holds only this quad's objects.
        quadList.Clear();
        
        //----------enter list of assetbundles

        yield return  StartCoroutine(loadAsset("quad_-6_5/8",moveDeltaX,moveDeltaZ,quadList,"quad_-3_2_0_1",true,true)); 

        // Indices 9 to 12 load the four A2_I pieces go0 to go3; their _COLL entry follows at index
        // 13, after the whole group.
        yield return  StartCoroutine(loadAsset("quad_-6_5/9",moveDeltaX,moveDeltaZ,quadList,"A2_I_go0")); 

        yield return  StartCoroutine(loadAsset("quad_-6_5/10",moveDeltaX,moveDeltaZ,quadList,"A2_I_go1")); 

        yield return  StartCoroutine(loadAsset("quad_-6_5/11",moveDeltaX,moveDeltaZ,quadList,"A2_I_go2")); 

        yield return  StartCoroutine(loadAsset("quad_-6_5/12",moveDeltaX,moveDeltaZ,quadList,"A2_I_go3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_5/13",moveDeltaX,moveDeltaZ,quadList,"A2_I_go3_COLL")); 

        // DontSplit goes through the same call and list as every other entry.
        yield return  StartCoroutine(loadAsset("quad_-6_5/14",moveDeltaX,moveDeltaZ,quadList,"DontSplit")); 

        // Four go_Quad_-6_5 entries at indices 15 to 18 close the sequence. New entries would
        // start at 19, above the completion block.
        yield return  StartCoroutine(loadAsset("quad_-6_5/15",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_5_2_3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_5/16",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_5_2_4")); 

        yield return  StartCoroutine(loadAsset("quad_-6_5/17",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_5_4_3")); 

        yield return  StartCoroutine(loadAsset("quad_-6_5/18",moveDeltaX,moveDeltaZ,quadList,"go_Quad_-6_5_4_4")); 

        // Reached only after index 18 has finished loading.
        if (cd == GameHelper.CardinalDirection.Center)
        {
            	Base.script_StreamingHandler.loadingComplete_Center = true;
        }

        // Reports quad (-6, 5) for every direction, not just Center.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-6,5);
        
        // One more frame passes before callers waiting on this coroutine continue.
        yield return true;
        
     }
}
