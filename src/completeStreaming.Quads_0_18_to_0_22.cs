/*
 * Six coroutines each bring one quad of the map into the scene by running a fixed, ordered list of
 * loadAsset coroutines one after another. Each one first asks Base.script_StreamingHandler for the
 * position offsets that match the requested CardinalDirection and for that direction's GameObject
 * list. It clears the list and hands it to every load. While the Center quad is loading, the
 * handler's loadingComplete_Center flag is held false, and it is set back to true only after the
 * last load returns. Every coroutine ends by calling execute_OnQuadCompletelyLoaded with its own
 * quad pair, whatever the direction, so that call marks the end of the whole sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour{
  /// <summary>
  /// Loads quad 0_18 in 65 loads, paths quad_0_18/10 through quad_0_18/74. The quad pair comes from
  /// the method itself, not from cd. cd only picks the offsets and the target list, and decides
  /// whether the Center flag is touched. It must be run through StartCoroutine or yielded from
  /// another coroutine; calling it as a plain method only builds the enumerator and loads nothing.
  /// </summary>
  public IEnumerator loadQuad_0_18(CardinalDirection cd){
    // For Center only, the flag is cleared before anything else, so code that reads it sees the
    // center as incomplete for the whole run. For any other direction the flag keeps whatever
    // value it already had.
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = false;
    }
    // Both deltas start at 0 because C# requires a ref argument to be definitely assigned before
    // the call. The handler then sets them for this cd.
    int moveDeltaX = 0;
    int moveDeltaZ = 0;
    // The deltas are read once, here. They are passed by value to every loadAsset call below, so
    // all of this quad's loads share the same offset even if the handler's state changes mid-run.
    Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
    // The list belongs to the handler and is chosen by cd. Loading the same direction again reuses
    // and empties the same list, while different directions get their own lists.
    List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
    // Clearing before the first load means the list holds only what this quad's loads leave in it.
    // List.Clear drops the old references but does not destroy the GameObjects they pointed to.
    quadList.Clear();
    // Each yield return StartCoroutine suspends this coroutine until the nested loadAsset has
    // finished. Loads therefore run strictly one at a time, in the order written, and never
    // overlap. This head entry is the only one that passes true,true; every later entry passes
    // false,false, so moving it out of first place changes which load gets those flags.
    yield return StartCoroutine(loadAsset("quad_0_18/10",moveDeltaX,moveDeltaZ,quadList,"quad_0_9_0_0",true,true));
        // The path suffix rises by one per call, and each path is paired with one object name in
        // the same call. Inserting or removing an entry means keeping each path matched to its
        // name.
        yield return StartCoroutine(loadAsset("quad_0_18/11",moveDeltaX,moveDeltaZ,quadList,"AQUAS Waterplane",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/12",moveDeltaX,moveDeltaZ,quadList,"R11SW4WideConcBridge_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/13",moveDeltaX,moveDeltaZ,quadList,"R11SW4WideConcBridge_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/14",moveDeltaX,moveDeltaZ,quadList,"BridgeNorderElbeStruct_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/15",moveDeltaX,moveDeltaZ,quadList,"BridgeNorderElbeStruct_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/16",moveDeltaX,moveDeltaZ,quadList,"IndustrialSouth_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/17",moveDeltaX,moveDeltaZ,quadList,"IndustrialSouth_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/18",moveDeltaX,moveDeltaZ,quadList,"IndustrialSouth_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/19",moveDeltaX,moveDeltaZ,quadList,"Koehlbrandbruecke_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/20",moveDeltaX,moveDeltaZ,quadList,"Koehlbrandbruecke_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/21",moveDeltaX,moveDeltaZ,quadList,"Koehlbrandbruecke_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/22",moveDeltaX,moveDeltaZ,quadList,"KoehlbrandbrueckeStruct_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/23",moveDeltaX,moveDeltaZ,quadList,"KoehlbrandbrueckeStruct_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/24",moveDeltaX,moveDeltaZ,quadList,"KoehlbrandbrueckeStruct_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/25",moveDeltaX,moveDeltaZ,quadList,"KoehlbrandbrueckeStruct_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/26",moveDeltaX,moveDeltaZ,quadList,"PlayerofficeR11wide_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/27",moveDeltaX,moveDeltaZ,quadList,"PlayerofficeR11wide_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/28",moveDeltaX,moveDeltaZ,quadList,"PlayerofficeR11wide_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/29",moveDeltaX,moveDeltaZ,quadList,"QuaywallSouth_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/30",moveDeltaX,moveDeltaZ,quadList,"Tankterminal_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/31",moveDeltaX,moveDeltaZ,quadList,"Tankterminal_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/32",moveDeltaX,moveDeltaZ,quadList,"Tankterminal_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/33",moveDeltaX,moveDeltaZ,quadList,"A24EinfahrtKreisel_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/34",moveDeltaX,moveDeltaZ,quadList,"A24EinfahrtKreisel_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/35",moveDeltaX,moveDeltaZ,quadList,"A24EinfahrtKreisel_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/36",moveDeltaX,moveDeltaZ,quadList,"A24EinfahrtKreisel_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/37",moveDeltaX,moveDeltaZ,quadList,"CrossBigSouthEastKreisel_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/38",moveDeltaX,moveDeltaZ,quadList,"CrossBigSouthEastKreisel_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/39",moveDeltaX,moveDeltaZ,quadList,"CrossBigSouthEastKreisel_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/40",moveDeltaX,moveDeltaZ,quadList,"Harborwall_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/41",moveDeltaX,moveDeltaZ,quadList,"Harborwall_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/42",moveDeltaX,moveDeltaZ,quadList,"HornerKreisel_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/43",moveDeltaX,moveDeltaZ,quadList,"HornerKreisel_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/44",moveDeltaX,moveDeltaZ,quadList,"HornerKreisel_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/45",moveDeltaX,moveDeltaZ,quadList,"SievekingAllee_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/46",moveDeltaX,moveDeltaZ,quadList,"SievekingAllee_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/47",moveDeltaX,moveDeltaZ,quadList,"SievekingAllee_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/48",moveDeltaX,moveDeltaZ,quadList,"R22SW4ConcBridge_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/49",moveDeltaX,moveDeltaZ,quadList,"R22SW4ConcBridge_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/50",moveDeltaX,moveDeltaZ,quadList,"Harborwall_II_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/51",moveDeltaX,moveDeltaZ,quadList,"PetrolEast_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/52",moveDeltaX,moveDeltaZ,quadList,"PetrolEast_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/53",moveDeltaX,moveDeltaZ,quadList,"PetrolEast_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/54",moveDeltaX,moveDeltaZ,quadList,"ChainlinkSouth_go3",false,false));
        // The _COLL entries here come after all the visual entries, so they are requested only
        // once every earlier load in this list has returned.
        yield return StartCoroutine(loadAsset("quad_0_18/55",moveDeltaX,moveDeltaZ,quadList,"A24EinfahrtKreisel_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_0_18/56",moveDeltaX,moveDeltaZ,quadList,"QuawallSouth_COLL",false,false));
    // From here the names switch to shared groups such as Decals, SpeedTriggers, FMOD and
    // DontSplit, followed by go_Quad_0_18 cells. The same group names appear in the other quads'
    // lists, each with its own quad_0_N path.
    yield return StartCoroutine(loadAsset("quad_0_18/57",moveDeltaX,moveDeltaZ,quadList,"Decals",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/58",moveDeltaX,moveDeltaZ,quadList,"SpeedTriggers",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/59",moveDeltaX,moveDeltaZ,quadList,"FMOD",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/60",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
    // The cell names skip some number pairs. The 4_ group, for example, has only 4_1 and 4_4, so
    // only the listed cells are requested.
    yield return StartCoroutine(loadAsset("quad_0_18/61",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_1_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/62",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_1_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/63",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_1_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/64",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_1_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/65",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_2_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/66",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_2_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/67",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_2_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/68",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_2_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/69",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_3_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/70",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_3_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/71",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_3_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/72",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_3_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/73",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_4_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_18/74",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_18_4_4",false,false));
    // The flag is set back to true only after all 65 loads have returned. If the coroutine is
    // stopped before this point, the flag stays false and the completion call below is never
    // reached.
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = true;
    }
    // This call runs for every direction, not just Center, and passes the fixed pair 0,18.
    // Changing these numbers would report a different quad as loaded.
    Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0,18);
    // Unity treats a yielded plain value like true as a one-frame wait. A caller yielding on this
    // coroutine therefore resumes one frame after the completion callback above has already run.
    yield return true;
  }
  /// <summary>
  /// Same steps as loadQuad_0_18 for quad 0_19, with 46 loads from quad_0_19/10 to quad_0_19/55 and
  /// completion reported as 0,19.
  /// </summary>
  public IEnumerator loadQuad_0_19(CardinalDirection cd){
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = false;
    }
    int moveDeltaX = 0;
    int moveDeltaZ = 0;
    // As in the other quads, the offsets are captured once and shared by all 46 loads below.
    Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
    List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
    quadList.Clear();
    // The head entry is again the only one with true,true; the rest of the 0_19 list passes
    // false,false.
    yield return StartCoroutine(loadAsset("quad_0_19/10",moveDeltaX,moveDeltaZ,quadList,"quad_0_9_0_1",true,true));
        yield return StartCoroutine(loadAsset("quad_0_19/11",moveDeltaX,moveDeltaZ,quadList,"A24BridgeHH-Struct_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/12",moveDeltaX,moveDeltaZ,quadList,"A24BridgeHH-Struct_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/13",moveDeltaX,moveDeltaZ,quadList,"A24BridgeHH_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/14",moveDeltaX,moveDeltaZ,quadList,"A24BridgeHH_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/15",moveDeltaX,moveDeltaZ,quadList,"A24BridgeHH_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/16",moveDeltaX,moveDeltaZ,quadList,"A24BridgeHH_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/17",moveDeltaX,moveDeltaZ,quadList,"A24West_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/18",moveDeltaX,moveDeltaZ,quadList,"A24West_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/19",moveDeltaX,moveDeltaZ,quadList,"A24West_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/20",moveDeltaX,moveDeltaZ,quadList,"A24West_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/21",moveDeltaX,moveDeltaZ,quadList,"Company4_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/22",moveDeltaX,moveDeltaZ,quadList,"Company4_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/23",moveDeltaX,moveDeltaZ,quadList,"Company4_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/24",moveDeltaX,moveDeltaZ,quadList,"MediumCrossWest1_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/25",moveDeltaX,moveDeltaZ,quadList,"MediumCrossWest1_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/26",moveDeltaX,moveDeltaZ,quadList,"MediumCrossWest1_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/27",moveDeltaX,moveDeltaZ,quadList,"MediumTCross1_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/28",moveDeltaX,moveDeltaZ,quadList,"MediumTCross1_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/29",moveDeltaX,moveDeltaZ,quadList,"MediumTCross1_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/30",moveDeltaX,moveDeltaZ,quadList,"SmallTCross2_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/31",moveDeltaX,moveDeltaZ,quadList,"SmallTCross2_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/32",moveDeltaX,moveDeltaZ,quadList,"SmallTCross2_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/33",moveDeltaX,moveDeltaZ,quadList,"SmallTcross3_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/34",moveDeltaX,moveDeltaZ,quadList,"SmallTcross3_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/35",moveDeltaX,moveDeltaZ,quadList,"SmallTcross3_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/36",moveDeltaX,moveDeltaZ,quadList,"SmallTcrossWest1_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/37",moveDeltaX,moveDeltaZ,quadList,"SmallTcrossWest1_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/38",moveDeltaX,moveDeltaZ,quadList,"SmallTcrossWest1_go2",false,false));
        // Both _COLL entries sit together at the end of the landmark block, after every visual
        // entry. Quad 0_2, by contrast, puts each one straight after its own group.
        yield return StartCoroutine(loadAsset("quad_0_19/39",moveDeltaX,moveDeltaZ,quadList,"A24BridgeHH_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_0_19/40",moveDeltaX,moveDeltaZ,quadList,"A24West_go3_COLL",false,false));
    // This quad has no SpeedTriggers entry, so its shared block is only Decals, FMOD and
    // DontSplit, at paths 41 to 43.
    yield return StartCoroutine(loadAsset("quad_0_19/41",moveDeltaX,moveDeltaZ,quadList,"Decals",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/42",moveDeltaX,moveDeltaZ,quadList,"FMOD",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/43",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
    // The 1_ group stops at 1_2 and the 4_ group holds only 4_2 and 4_3, giving 12 cells at paths
    // 44 to 55.
    yield return StartCoroutine(loadAsset("quad_0_19/44",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_1_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/45",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_1_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/46",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_2_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/47",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_2_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/48",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_2_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/49",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_2_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/50",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_3_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/51",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_3_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/52",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_3_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/53",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_3_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/54",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_4_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_19/55",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_19_4_3",false,false));
    // The flag is restored only here, after the load at path 55 has returned.
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = true;
    }
    // The reported pair 0,19 is fixed for this method; cd does not change it.
    Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0,19);
    yield return true;
  }
  /// <summary>
  /// Quad 0_2 in 32 loads, paths quad_0_2/8 to quad_0_2/39, with completion reported as 0,2.
  /// </summary>
  public IEnumerator loadQuad_0_2(CardinalDirection cd){
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = false;
    }
    int moveDeltaX = 0;
    int moveDeltaZ = 0;
    // Offsets are fetched before the list is cleared, the same order as in every other quad here.
    Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
    List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
    quadList.Clear();
    // Numbering here starts at 8, not 10. The first suffix differs from quad to quad (10, 10, 8,
    // 6, 6 and 5 across this file), so it cannot be worked out from the quad pair.
    yield return StartCoroutine(loadAsset("quad_0_2/8",moveDeltaX,moveDeltaZ,quadList,"quad_0_1_0_0",true,true));
    yield return StartCoroutine(loadAsset("quad_0_2/9",moveDeltaX,moveDeltaZ,quadList,"A7_II_go0",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/10",moveDeltaX,moveDeltaZ,quadList,"A7_II_go1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/11",moveDeltaX,moveDeltaZ,quadList,"A7_II_go2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/12",moveDeltaX,moveDeltaZ,quadList,"A7_II_go3",false,false));
        // Each _COLL entry follows right after the _go3 entry of its group. For example, A7_II_go3
        // loads at path 12 and then A7_II_go3_COLL at 13, and only once 12 has finished.
        yield return StartCoroutine(loadAsset("quad_0_2/13",moveDeltaX,moveDeltaZ,quadList,"A7_II_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/14",moveDeltaX,moveDeltaZ,quadList,"A7_III_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/15",moveDeltaX,moveDeltaZ,quadList,"A7_III_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/16",moveDeltaX,moveDeltaZ,quadList,"A7_III_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/17",moveDeltaX,moveDeltaZ,quadList,"A7_III_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/18",moveDeltaX,moveDeltaZ,quadList,"A7_III_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/19",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/20",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/21",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/22",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/23",moveDeltaX,moveDeltaZ,quadList,"Centerpart_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/24",moveDeltaX,moveDeltaZ,quadList,"Section-01_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/25",moveDeltaX,moveDeltaZ,quadList,"Section-01_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/26",moveDeltaX,moveDeltaZ,quadList,"Section-01_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/27",moveDeltaX,moveDeltaZ,quadList,"Section-01_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_0_2/28",moveDeltaX,moveDeltaZ,quadList,"Section-01_go3_COLL",false,false));
    // The shared block is just DontSplit; this quad has no Decals, SpeedTriggers or FMOD entry.
    yield return StartCoroutine(loadAsset("quad_0_2/29",moveDeltaX,moveDeltaZ,quadList,"DontSplit",false,false));
    // Ten cells load here, at paths 30 to 39: 1_2 to 1_4, 2_2 to 2_4, 3_1, and 4_2 to 4_4. There
    // is no 1_1, 2_1 or 3_2.
    yield return StartCoroutine(loadAsset("quad_0_2/30",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_1_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/31",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_1_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/32",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_1_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/33",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_2_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/34",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_2_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/35",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_2_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/36",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_3_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/37",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_4_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/38",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_4_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_2/39",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_2_4_4",false,false));
    // The Center flag goes back to true only after path 39 has returned.
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = true;
    }
    // This call is made for every direction and reports the fixed pair 0,2.
    Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0,2);
    yield return true;
  }
  /// <summary>
  /// Quad 0_20 in 7 loads: the head entry at quad_0_20/6, then six go_Quad_0_20 cells at paths 7 to
  /// 12, with no landmark or shared entries.
  /// </summary>
  public IEnumerator loadQuad_0_20(CardinalDirection cd){
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = false;
    }
    int moveDeltaX = 0;
    int moveDeltaZ = 0;
    Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
    List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
    quadList.Clear();
    // The head entry keeps the true,true flags; the six cells after it pass false,false.
    yield return StartCoroutine(loadAsset("quad_0_20/6",moveDeltaX,moveDeltaZ,quadList,"quad_0_10_0_0",true,true));
    yield return StartCoroutine(loadAsset("quad_0_20/7",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_20_1_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_20/8",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_20_1_2",false,false));
    yield return StartCoroutine(loadAsset("quad_0_20/9",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_20_1_3",false,false));
    yield return StartCoroutine(loadAsset("quad_0_20/10",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_20_1_4",false,false));
    yield return StartCoroutine(loadAsset("quad_0_20/11",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_20_2_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_20/12",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_20_2_2",false,false));
    // With only seven sequential loads, the Center flag is false for a shorter span than in the
    // larger quads above.
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = true;
    }
    // The completion call reports 0,20 after the seventh load has returned.
    Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0,20);
    yield return true;
  }
  /// <summary>
  /// Quad 0_21 in 3 loads: the head entry at quad_0_21/6, then cells 1_1 and 1_2 at paths 7 and 8.
  /// </summary>
  public IEnumerator loadQuad_0_21(CardinalDirection cd){
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = false;
    }
    int moveDeltaX = 0;
    int moveDeltaZ = 0;
    Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
    List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
    quadList.Clear();
    // Here too the head entry is the only one given true,true.
    yield return StartCoroutine(loadAsset("quad_0_21/6",moveDeltaX,moveDeltaZ,quadList,"quad_0_10_0_1",true,true));
    yield return StartCoroutine(loadAsset("quad_0_21/7",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_21_1_1",false,false));
    yield return StartCoroutine(loadAsset("quad_0_21/8",moveDeltaX,moveDeltaZ,quadList,"go_Quad_0_21_1_2",false,false));
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = true;
    }
    // The callback reports 0,21 for whichever direction was loaded.
    Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0,21);
    yield return true;
  }
  /// <summary>
  /// Quad 0_22 loads only its head entry at quad_0_22/5, so for Center the flag goes false and back
  /// to true around a single load.
  /// </summary>
  public IEnumerator loadQuad_0_22(CardinalDirection cd){
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = false;
    }
    int moveDeltaX = 0;
    int moveDeltaZ = 0;
    Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX,ref moveDeltaZ,cd);
    List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
    quadList.Clear();
    // This one call still passes true,true, the same as every head entry in this file.
    yield return StartCoroutine(loadAsset("quad_0_22/5",moveDeltaX,moveDeltaZ,quadList,"quad_0_11_0_0",true,true));
    if(cd == CardinalDirection.Center){
      Base.script_StreamingHandler.loadingComplete_Center = true;
    }
    // Even with one load, the completion callback still runs and reports 0,22, so callers waiting
    // for it get the same signal as for larger quads.
    Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(0,22);
    // As in every quad here, this final yield adds one more frame before a caller yielding on this
    // coroutine resumes.
    yield return true;
  }
}
