/*
 * Streams in the contents of individual map quads, one coroutine per quad, each tied to a fixed
 * absolute coordinate with x = -11. Every coroutine follows the same path. It marks the Center
 * slot as loading when that is the target, fetches the move delta and the target list from the
 * streaming handler, and clears the list. It then waits on one loadAsset coroutine per asset, in a
 * fixed order, handing each the same delta and the same list. Finally it marks the Center slot
 * complete again and reports the absolute quad coordinate to execute_OnQuadCompletelyLoaded, so
 * that report always follows the last asset load.
 */
using UnityEngine;
using System.Collections.Generic;
using VacuumShaders.TerrainToMesh;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
    #region LOADS QUADS
    /// <summary>
    /// Loads quad (-11,-11) into the slot named by cd, with 32 nested loads: terrain, river, bridge
    /// and obstacle pieces, then deco objects. Only the Center slot touches loadingComplete_Center.
    /// It stays false from entry until every load below has finished, so anything polling it sees
    /// the Center quad as incomplete across all the frames those loads take. For other directions
    /// no flag is changed here.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n11(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        // Both deltas start at zero and change only through the ref parameters of the next call.
        // Whatever the handler leaves in them is passed unchanged to every loadAsset call of this
        // quad.
        int moveDeltaZ = 0;
        // The delta is taken once, before any load. The two ints then travel to loadAsset by
        // value, so a change in the handler during the following frames does not reach later
        // assets of this quad.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Clearing before the first load means the list holds only what this quad's loads add.
		// Clear drops the references only and does not destroy the GameObjects that were listed
		// before.
		quadList.Clear ();
		
        // Each yield return StartCoroutine waits until the nested loadAsset coroutine has ended,
        // so assets load strictly one at a time and the terrain is always first. The terrain is
        // the only call passing true, true as the last two arguments; every other call passes
        // false, false. Asset paths are the quad folder plus a running index, here 8 through 39 in
        // steps of one.
        yield return StartCoroutine(loadAsset("quad_-11_-11/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-6_1_1", true, true));	//Terrain
        yield return StartCoroutine(loadAsset("quad_-11_-11/9", moveDeltaX, moveDeltaZ, quadList, "River", false, false));	//Deco_River
        // Each obstacle group is requested as go0, go1, go2, go3 and then a _COLL object. All of
        // them share the same delta and list and differ only in path and name.
        yield return StartCoroutine(loadAsset("quad_-11_-11/10", moveDeltaX, moveDeltaZ, quadList, "A3_Bridge_Geo_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/11", moveDeltaX, moveDeltaZ, quadList, "A3_Bridge_Geo_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/12", moveDeltaX, moveDeltaZ, quadList, "A3_Bridge_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/13", moveDeltaX, moveDeltaZ, quadList, "A3_Bridge_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/14", moveDeltaX, moveDeltaZ, quadList, "A3_Bridge_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/15", moveDeltaX, moveDeltaZ, quadList, "A3_Bridge_go3", false, false));	//Obstacles
        // The _COLL objects are loaded with the same false, false flags as the visual pieces, so
        // this method gives them no separate handling.
        yield return StartCoroutine(loadAsset("quad_-11_-11/16", moveDeltaX, moveDeltaZ, quadList, "A3_Bridge_go3_COLL", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/17", moveDeltaX, moveDeltaZ, quadList, "A3_II_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/18", moveDeltaX, moveDeltaZ, quadList, "A3_II_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/19", moveDeltaX, moveDeltaZ, quadList, "A3_II_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/20", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/21", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3_COLL", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/22", moveDeltaX, moveDeltaZ, quadList, "A3_III_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/23", moveDeltaX, moveDeltaZ, quadList, "A3_III_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/24", moveDeltaX, moveDeltaZ, quadList, "A3_III_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/25", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/26", moveDeltaX, moveDeltaZ, quadList, "A3_III_go3_COLL", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/27", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/28", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/29", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/30", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-11/31", moveDeltaX, moveDeltaZ, quadList, "A3_IV_go3_COLL", false, false));	//Obstacles
        // Every method in this file that loads more than its terrain also requests an object named
        // DontSplit. Here it comes after all obstacle groups and before the go_Quad deco objects.
        yield return StartCoroutine(loadAsset("quad_-11_-11/32", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        yield return StartCoroutine(loadAsset("quad_-11_-11/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-11_1_1", false, false));	//Deco_Weather
        yield return StartCoroutine(loadAsset("quad_-11_-11/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-11_1_2", false, false));	//Deco_Reflections
        yield return StartCoroutine(loadAsset("quad_-11_-11/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-11_1_3", false, false));	//Deco_Particles
        yield return StartCoroutine(loadAsset("quad_-11_-11/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-11_1_4", false, false));	//STExtensionLoader
        yield return StartCoroutine(loadAsset("quad_-11_-11/37", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-11_2_1", false, false));	//Deco_MainRoad_PreDecoration
        yield return StartCoroutine(loadAsset("quad_-11_-11/38", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-11_2_2", false, false));	//Deco_Vegetation
        // Last nested load. Only after it ends does control reach the flag reset and the
        // completion report. If any nested load never ends, neither of those happens.
        yield return StartCoroutine(loadAsset("quad_-11_-11/39", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-11_2_3", false, false));	//Deco_MainRoad
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-11);

        // Yielding a plain value makes Unity resume the coroutine one frame later, and it then
        // ends. A caller waiting on this coroutine therefore continues one frame after the
        // completion report. Unity also stops the coroutine if this component's GameObject is
        // deactivated or destroyed, which would leave the Center flag false.
        yield return true;
    }
    /// <summary>
    /// Same sequence for quad (-11,-12): terrain, five A3_I obstacle pieces and DontSplit, seven
    /// loads with indices 8 through 14.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n12(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // As in every method here, the delta is read once before the first load.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The cleared list is shared by all seven loads below.
		quadList.Clear ();
		
        // The terrain again comes first and is the only call with true, true.
        yield return StartCoroutine(loadAsset("quad_-11_-12/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-6_1_0", true, true));	//Terrain
        yield return StartCoroutine(loadAsset("quad_-11_-12/9", moveDeltaX, moveDeltaZ, quadList, "A3_I_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-12/10", moveDeltaX, moveDeltaZ, quadList, "A3_I_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-12/11", moveDeltaX, moveDeltaZ, quadList, "A3_I_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-12/12", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-12/13", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3_COLL", false, false));	//Obstacles
        // Last load. The flag reset and completion report for (-11,-12) follow only after it ends.
        yield return StartCoroutine(loadAsset("quad_-11_-12/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-12);

        // Ends one frame after the completion report, as in the other methods.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-13) requests no assets. No yield comes between Clear and the completion report,
    /// so the whole body up to the final yield runs in the first step of the coroutine. The Center
    /// flag is lowered and raised in that same step, and the list is empty when
    /// execute_OnQuadCompletelyLoaded(-11,-13) runs.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n13(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The handler call still runs, but no load in this method receives the delta.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// The only change this method makes to the slot's list is this Clear.
		quadList.Clear ();
		
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-13);

        // The single yield; everything before it has already run by the time Unity first steps the
        // coroutine.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-14) behaves like (-11,-13): no asset requests, the Center flag is lowered and
    /// raised in one step, and the list is empty at the completion report.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n14(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// Leaves the slot's list empty before the completion report.
		quadList.Clear ();
		
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-14);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-2) makes seven loads with indices 7 through 13: terrain, DontSplit and five
    /// go_Quad deco objects, with no obstacle groups. Indices start one lower than in the (-11,-11)
    /// method; each method uses its own starting index.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n2(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta is read once and reused by all seven loads.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// All seven loads below add to this cleared list.
		quadList.Clear ();
		
        // The terrain is first, with index 7 and the only true, true pair in this method.
        yield return StartCoroutine(loadAsset("quad_-11_-2/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-1_1_0", true, true));	//Terrain
        yield return StartCoroutine(loadAsset("quad_-11_-2/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        yield return StartCoroutine(loadAsset("quad_-11_-2/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-2_1_2", false, false));	//Deco_Reflections
        yield return StartCoroutine(loadAsset("quad_-11_-2/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-2_1_3", false, false));	//Deco_Particles
        yield return StartCoroutine(loadAsset("quad_-11_-2/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-2_1_4", false, false));	//STExtensionLoader
        yield return StartCoroutine(loadAsset("quad_-11_-2/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-2_2_2", false, false));	//Deco_Vegetation
        // Last load before the flag reset and the completion report for (-11,-2).
        yield return StartCoroutine(loadAsset("quad_-11_-2/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-2_2_3", false, false));	//Deco_MainRoad
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-2);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-3) makes a single terrain load with index 6. The completion report waits for that
    /// one nested coroutine.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n3(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// After this Clear the list receives only what the terrain load adds.
		quadList.Clear ();
		
        // The only load, so the slot's list is filled by this call alone.
        yield return StartCoroutine(loadAsset("quad_-11_-3/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-2_1_1", true, true));	//Terrain
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-3);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-5) is terrain only, index 6, with the same flag handling as the other methods.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n5(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();
		
        // Single load; the completion report for (-11,-5) follows once it ends.
        yield return StartCoroutine(loadAsset("quad_-11_-5/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-3_1_1", true, true));	//Terrain
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-5);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-6) is terrain only, index 6, following the same path as (-11,-5).
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n6(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();
		
        // Single load; the completion report for (-11,-6) follows once it ends.
        yield return StartCoroutine(loadAsset("quad_-11_-6/6", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-3_1_0", true, true));	//Terrain
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-6);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-7) makes 14 loads with indices 8 through 21: terrain, two obstacle groups of five
    /// objects (A45_IV and A45_V), DontSplit and two go_Quad deco objects.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n7(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta is read once; all 14 loads receive the same two values.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// All 14 loads add to this cleared list.
		quadList.Clear ();
		
        // The terrain is first and the only call with true, true.
        yield return StartCoroutine(loadAsset("quad_-11_-7/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-4_1_1", true, true));	//Terrain
        yield return StartCoroutine(loadAsset("quad_-11_-7/9", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/10", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/11", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/12", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/13", moveDeltaX, moveDeltaZ, quadList, "A45_IV_go3_COLL", false, false));	//Obstacles
        // The second obstacle group follows directly after the first group's _COLL object, in the
        // same go0 to go3, then _COLL order.
        yield return StartCoroutine(loadAsset("quad_-11_-7/14", moveDeltaX, moveDeltaZ, quadList, "A45_V_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/15", moveDeltaX, moveDeltaZ, quadList, "A45_V_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/16", moveDeltaX, moveDeltaZ, quadList, "A45_V_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/17", moveDeltaX, moveDeltaZ, quadList, "A45_V_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/18", moveDeltaX, moveDeltaZ, quadList, "A45_V_go3_COLL", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-7/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        yield return StartCoroutine(loadAsset("quad_-11_-7/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-7_1_3", false, false));	//Deco_Particles
        // Last load before the flag reset and the completion report for (-11,-7).
        yield return StartCoroutine(loadAsset("quad_-11_-7/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_-7_1_4", false, false));	//STExtensionLoader
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-7);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-8) makes 12 loads with indices 8 through 19: terrain, the A45_VI and A45_VII
    /// obstacle groups and DontSplit, with no go_Quad deco objects.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n8(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta is read once for all 12 loads.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// All 12 loads add to this cleared list.
		quadList.Clear ();
		
        // The terrain is first and the only call with true, true.
        yield return StartCoroutine(loadAsset("quad_-11_-8/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-4_1_0", true, true));	//Terrain
        yield return StartCoroutine(loadAsset("quad_-11_-8/9", moveDeltaX, moveDeltaZ, quadList, "A45_VI_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/10", moveDeltaX, moveDeltaZ, quadList, "A45_VI_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/11", moveDeltaX, moveDeltaZ, quadList, "A45_VI_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/12", moveDeltaX, moveDeltaZ, quadList, "A45_VI_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/13", moveDeltaX, moveDeltaZ, quadList, "A45_VI_go3_COLL", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/14", moveDeltaX, moveDeltaZ, quadList, "A45_VII_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/15", moveDeltaX, moveDeltaZ, quadList, "A45_VII_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/16", moveDeltaX, moveDeltaZ, quadList, "A45_VII_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/17", moveDeltaX, moveDeltaZ, quadList, "A45_VII_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_-8/18", moveDeltaX, moveDeltaZ, quadList, "A45_VII_go3_COLL", false, false));	//Obstacles
        // DontSplit is the last load here. The flag reset and completion report for (-11,-8)
        // follow once it ends.
        yield return StartCoroutine(loadAsset("quad_-11_-8/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-8);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,-9) makes two loads, terrain with index 7 and DontSplit with index 8.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_n9(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear ();
		
        // The terrain is first and the only call with true, true.
        yield return StartCoroutine(loadAsset("quad_-11_-9/7", moveDeltaX, moveDeltaZ, quadList, "quad_-6_-5_1_1", true, true));	//Terrain
        // Last load before the completion report for (-11,-9).
        yield return StartCoroutine(loadAsset("quad_-11_-9/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,-9);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,0) makes 12 loads with indices 8 through 19: terrain, the A44_I obstacle group,
    /// DontSplit and five go_Quad deco objects. Its completion report passes 0 as the second
    /// coordinate.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_0(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta is read once for all 12 loads.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// All 12 loads add to this cleared list.
		quadList.Clear ();
		
        // The terrain is first and the only call with true, true.
        yield return StartCoroutine(loadAsset("quad_-11_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_0_1_0", true, true));	//Terrain
        yield return StartCoroutine(loadAsset("quad_-11_0/9", moveDeltaX, moveDeltaZ, quadList, "A44_I_go0", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_0/10", moveDeltaX, moveDeltaZ, quadList, "A44_I_go1", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_0/11", moveDeltaX, moveDeltaZ, quadList, "A44_I_go2", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_0/12", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_0/13", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3_COLL", false, false));	//Obstacles
        yield return StartCoroutine(loadAsset("quad_-11_0/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        yield return StartCoroutine(loadAsset("quad_-11_0/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_0_1_1", false, false));	//Deco_Weather
        yield return StartCoroutine(loadAsset("quad_-11_0/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_0_2_1", false, false));	//Deco_Reflections
        yield return StartCoroutine(loadAsset("quad_-11_0/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_0_3_1", false, false));	//Deco_Particles
        yield return StartCoroutine(loadAsset("quad_-11_0/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_0_3_2", false, false));	//STExtensionLoader
        // Last load before the flag reset and the completion report for (-11,0).
        yield return StartCoroutine(loadAsset("quad_-11_0/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_0_4_1", false, false));	//Deco_MainRoad
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,0);

        // Ends one frame after the completion report.
        yield return true;
    }
    /// <summary>
    /// Quad (-11,1) makes six loads with indices 8 through 13: terrain, DontSplit and two pairs of
    /// go_Quad objects.
    /// </summary>
    public System.Collections.IEnumerator loadQuad_n11_1(GameHelper.CardinalDirection cd)
    {
        //1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

        //3.moveDelta für QuadRotationen ausrechnen
        int moveDeltaX = 0;
        int moveDeltaZ = 0;
        // The delta is read once for all six loads.
        GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        //4.objects der richtigen quad-liste zuordnen
        List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);
		// All six loads add to this cleared list.
		quadList.Clear ();
		
        // The terrain is first and the only call with true, true.
        yield return StartCoroutine(loadAsset("quad_-11_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-6_0_1_1", true, true));	//Terrain
        yield return StartCoroutine(loadAsset("quad_-11_1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));	//Deco
        yield return StartCoroutine(loadAsset("quad_-11_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_1_1_3", false, false));	//Deco_Particles
        yield return StartCoroutine(loadAsset("quad_-11_1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_1_1_4", false, false));	//STExtensionLoader
        // This pair repeats the categories of the pair above under other object names. Each is
        // still a separate load into the same list.
        yield return StartCoroutine(loadAsset("quad_-11_1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_1_2_3", false, false));	//Deco_Particles
        // Last load before the flag reset and the completion report for (-11,1).
        yield return StartCoroutine(loadAsset("quad_-11_1/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-11_1_2_4", false, false));	//STExtensionLoader
        
		//1.bugfix
        if (cd == GameHelper.CardinalDirection.Center)
            GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;

        //qx qy ist absolut
        GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,1);

        // Ends one frame after the completion report, like every method in this file.
        yield return true;
    }
    #endregion
}
