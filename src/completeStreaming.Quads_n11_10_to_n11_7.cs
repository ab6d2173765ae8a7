/*
 * Streams in one quad per coroutine, for quad -11 with second coordinates 2 through 13, by
 * starting a nested loadAsset coroutine for each of the quad's assets and waiting for it to finish
 * before starting the next. Each coroutine works on two pieces of state owned by
 * Base.script_StreamingHandler: the loadingComplete_Center flag, which it touches only when the
 * direction is Center, and the GameObject list returned for its direction. Every coroutine follows
 * the same order of steps. It lowers the flag, reads the move deltas, clears the list, runs its
 * loads, raises the flag again and then reports the quad's coordinates to the handler.
 */
using UnityEngine;
using UnityEngine.Profiling;
using System.Collections.Generic;
using System.Collections;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// Loads quad (-11,10) as a chain of 37 nested loads, asset suffixes 8 through 44. Nothing
    /// after a given load runs until that load's coroutine has finished, so the loads never overlap
    /// within this quad. The method must be started through StartCoroutine to run at all. If it is
    /// stopped partway, the Center flag stays false and the completion call never happens.
    /// </summary>
    public IEnumerator loadQuad_n11_10(CardinalDirection cd)
    {
        // The flag is lowered before any yield, so code that polls loadingComplete_Center sees the
        // centre as not ready for the whole time these loads run. Other directions leave the flag
        // untouched.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        // Both deltas start at zero and are filled by the handler through ref for the requested
        // direction. They are read once here, so every load in this quad receives the same pair
        // even if the handler's values change while the loads run.
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        // The list is fetched per direction and is the same instance handed to every loadAsset
        // call below. It is cleared synchronously, before the first yield, so it starts each quad
        // load empty.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        quadList.Clear();
        
        // Only this first call in the method passes true for both trailing flags. Every later call
        // passes false, false. Its asset suffix (8 here) is where the numbering for this quad
        // begins.
        yield return StartCoroutine(loadAsset("quad_-11_10/8",moveDeltaX, moveDeltaZ,quadList,"quad_-6_5_1_0",true,true));
        // The asset suffixes run on consecutively from the first call without gaps, 9 up to 44 in
        // this method. Adding or removing an entry therefore shifts the numbering of every entry
        // that follows it.
        yield return StartCoroutine(loadAsset("quad_-11_10/9",moveDeltaX, moveDeltaZ,quadList,"A1_I_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/10",moveDeltaX, moveDeltaZ,quadList,"A1_I_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/11",moveDeltaX, moveDeltaZ,quadList,"A1_I_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/12",moveDeltaX, moveDeltaZ,quadList,"A1_I_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/13",moveDeltaX, moveDeltaZ,quadList,"A1_I_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/14",moveDeltaX, moveDeltaZ,quadList,"A1_II_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/15",moveDeltaX, moveDeltaZ,quadList,"A1_II_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/16",moveDeltaX, moveDeltaZ,quadList,"A1_II_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/17",moveDeltaX, moveDeltaZ,quadList,"A1_II_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/18",moveDeltaX, moveDeltaZ,quadList,"A1_II_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/19",moveDeltaX, moveDeltaZ,quadList,"A1_III_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/20",moveDeltaX, moveDeltaZ,quadList,"A1_III_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/21",moveDeltaX, moveDeltaZ,quadList,"A1_III_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/22",moveDeltaX, moveDeltaZ,quadList,"A1_III_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/23",moveDeltaX, moveDeltaZ,quadList,"A1_III_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/24",moveDeltaX, moveDeltaZ,quadList,"A1_to_-6_4_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/25",moveDeltaX, moveDeltaZ,quadList,"A1_to_-6_4_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/26",moveDeltaX, moveDeltaZ,quadList,"A1_to_-6_4_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/27",moveDeltaX, moveDeltaZ,quadList,"A1_to_-6_4_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/28",moveDeltaX, moveDeltaZ,quadList,"A1_to_-6_4_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/29",moveDeltaX, moveDeltaZ,quadList,"A22-A33South_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/30",moveDeltaX, moveDeltaZ,quadList,"A22-A33South_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/31",moveDeltaX, moveDeltaZ,quadList,"A22-A33South_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/32",moveDeltaX, moveDeltaZ,quadList,"A22-A33South_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/33",moveDeltaX, moveDeltaZ,quadList,"A22-A33South_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/34",moveDeltaX, moveDeltaZ,quadList,"DecoBridge_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/35",moveDeltaX, moveDeltaZ,quadList,"DecoBridge_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/36",moveDeltaX, moveDeltaZ,quadList,"DecoBridge_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/37",moveDeltaX, moveDeltaZ,quadList,"DecoBridge_go3",false,false));
        // The DontSplit entry sits between the DecoBridge group and the go_Quad entries. Its
        // position in the sequence decides when it is loaded relative to them.
        yield return StartCoroutine(loadAsset("quad_-11_10/38",moveDeltaX, moveDeltaZ,quadList,"DontSplit",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/39",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_10_3_1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/40",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_10_3_4",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/41",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_10_4_1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/42",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_10_4_2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/43",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_10_4_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_10/44",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_10_4_4",false,false));
        
        // The flag is raised only after the last nested load has returned. A reader that sees true
        // therefore knows all 37 loads of this quad have finished, not merely that they were
        // started.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // This call is made for every direction, not only Center. The coordinates passed, -11 and
        // 10, match the quad folder used in the asset paths above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,10);
        // Unity treats a yielded value that is not a special instruction as a wait of one frame,
        // so the coroutine finishes one frame after the completion call.
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,11) with 20 sequential loads, asset suffixes 8 through 27. It uses the same
    /// flag, delta and list handling as the other quads in this class.
    /// </summary>
    public IEnumerator loadQuad_n11_11(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied here, before the first asset is requested, just as in every other
        // quad method.
        quadList.Clear();
        
        // The leading call carries the true, true flags. The remaining 19 calls carry false,
        // false.
        yield return StartCoroutine(loadAsset("quad_-11_11/8",moveDeltaX, moveDeltaZ,quadList,"quad_-6_5_1_1",true,true));
        yield return StartCoroutine(loadAsset("quad_-11_11/9",moveDeltaX, moveDeltaZ,quadList,"A1_from_-5_5_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/10",moveDeltaX, moveDeltaZ,quadList,"A1_from_-5_5_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/11",moveDeltaX, moveDeltaZ,quadList,"A1_from_-5_5_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/12",moveDeltaX, moveDeltaZ,quadList,"A1_from_-5_5_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/13",moveDeltaX, moveDeltaZ,quadList,"A1_from_-5_5_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/14",moveDeltaX, moveDeltaZ,quadList,"A22-A33North_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/15",moveDeltaX, moveDeltaZ,quadList,"A22-A33North_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/16",moveDeltaX, moveDeltaZ,quadList,"A22-A33North_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/17",moveDeltaX, moveDeltaZ,quadList,"A22-A33North_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/18",moveDeltaX, moveDeltaZ,quadList,"A22-A33North_go3_COLL",false,false));
        // Here DontSplit comes after the A22-A33North group and before the go_Quad entries, the
        // same relative position it has in quad (-11,10).
        yield return StartCoroutine(loadAsset("quad_-11_11/19",moveDeltaX, moveDeltaZ,quadList,"DontSplit",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/20",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_1_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/21",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_1_4",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/22",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_2_2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/23",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_2_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/24",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_2_4",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/25",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_4_1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/26",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_4_2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_11/27",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_11_4_3",false,false));
        // This check follows the final load with no gap, so the flag rises in the same step in
        // which the last nested coroutine completes.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // The completion call reports (-11,11), matching the folder name in every asset path of
        // this method.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,11);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,12) with four sequential loads, asset suffixes 7 through 10, so numbering
    /// starts one lower than in the -11,10 and -11,11 quads.
    /// </summary>
    public IEnumerator loadQuad_n11_12(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Clearing runs before the first yield, so the direction's list is empty from this point
        // until the loads below receive it.
        quadList.Clear();
        
        // The first asset again takes the true, true flags, followed by DontSplit and two go_Quad
        // entries with false, false.
        yield return StartCoroutine(loadAsset("quad_-11_12/7",moveDeltaX, moveDeltaZ,quadList,"quad_-6_6_1_0",true,true));
        yield return StartCoroutine(loadAsset("quad_-11_12/8",moveDeltaX, moveDeltaZ,quadList,"DontSplit",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_12/9",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_12_1_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_12/10",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_12_1_4",false,false));
        // The flag is restored only after the fourth load returns.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,12) to the handler once the four loads are done.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,12);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,13) with four sequential loads, suffixes 6 through 9. The first carries
    /// true, true and the others false, false.
    /// </summary>
    public IEnumerator loadQuad_n11_13(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared here, ahead of the loads, as in the other quads.
        quadList.Clear();
        
        yield return StartCoroutine(loadAsset("quad_-11_13/6",moveDeltaX, moveDeltaZ,quadList,"quad_-6_6_1_1",true,true));
        yield return StartCoroutine(loadAsset("quad_-11_13/7",moveDeltaX, moveDeltaZ,quadList,"DontSplit",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_13/8",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_13_1_1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_13/9",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_13_4_4",false,false));
        // The Center flag goes back to true only after the last go_Quad entry has loaded.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,13), the quad named in the asset folders above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,13);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,2) with 22 sequential loads, suffixes 8 through 29. Unlike (-11,10), the
    /// DontSplit and go_Quad entries come before the lettered A2 groups, so those are loaded first.
    /// </summary>
    public IEnumerator loadQuad_n11_2(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Cleared before the loads begin, so this direction's list starts empty.
        quadList.Clear();
        
        // Only this leading entry is loaded with true, true.
        yield return StartCoroutine(loadAsset("quad_-11_2/8",moveDeltaX, moveDeltaZ,quadList,"quad_-6_1_1_0",true,true));
        yield return StartCoroutine(loadAsset("quad_-11_2/9",moveDeltaX, moveDeltaZ,quadList,"DontSplit",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/10",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_2_1_2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/11",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_2_1_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/12",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_2_3_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/13",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_2_3_4",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/14",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_2_4_4",false,false));
        // From here on come the A2 groups, five entries each: go0 to go3 and then a go3_COLL
        // entry, loaded in that order.
        yield return StartCoroutine(loadAsset("quad_-11_2/15",moveDeltaX, moveDeltaZ,quadList,"A2_I_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/16",moveDeltaX, moveDeltaZ,quadList,"A2_I_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/17",moveDeltaX, moveDeltaZ,quadList,"A2_I_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/18",moveDeltaX, moveDeltaZ,quadList,"A2_I_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/19",moveDeltaX, moveDeltaZ,quadList,"A2_I_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/20",moveDeltaX, moveDeltaZ,quadList,"A2_II_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/21",moveDeltaX, moveDeltaZ,quadList,"A2_II_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/22",moveDeltaX, moveDeltaZ,quadList,"A2_II_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/23",moveDeltaX, moveDeltaZ,quadList,"A2_II_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/24",moveDeltaX, moveDeltaZ,quadList,"A2_II_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/25",moveDeltaX, moveDeltaZ,quadList,"A2_III_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/26",moveDeltaX, moveDeltaZ,quadList,"A2_III_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/27",moveDeltaX, moveDeltaZ,quadList,"A2_III_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/28",moveDeltaX, moveDeltaZ,quadList,"A2_III_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_2/29",moveDeltaX, moveDeltaZ,quadList,"A2_III_go3_COLL",false,false));
        // Raised only once the last A2_III entry, suffix 29, has finished loading.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,2) to the handler.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,2);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,3) with a single asset, suffix 7. The Center flag is false only for the
    /// duration of that one load.
    /// </summary>
    public IEnumerator loadQuad_n11_3(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared even though only one asset follows.
        quadList.Clear();
        
        // This sole load carries true, true, like the first load of every quad in this class.
        yield return StartCoroutine(loadAsset("quad_-11_3/7",moveDeltaX, moveDeltaZ,quadList,"quad_-6_1_1_1",true,true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,3) after the single load has finished.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,3);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,4) from one asset, suffix 6. It runs the same flag, delta and list steps as
    /// the longer quads.
    /// </summary>
    public IEnumerator loadQuad_n11_4(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is emptied before the single load receives it.
        quadList.Clear();
        
        yield return StartCoroutine(loadAsset("quad_-11_4/6",moveDeltaX, moveDeltaZ,quadList,"quad_-6_2_1_0",true,true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,4) once the lone load has returned.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,4);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,5) from one asset, suffix 6, mirroring the (-11,4) method apart from the
    /// names and coordinates.
    /// </summary>
    public IEnumerator loadQuad_n11_5(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptied before the load, as in every other quad.
        quadList.Clear();
        
        yield return StartCoroutine(loadAsset("quad_-11_5/6",moveDeltaX, moveDeltaZ,quadList,"quad_-6_2_1_1",true,true));
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,5) after the lone load has finished.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,5);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,6) with 13 sequential loads, suffixes 7 through 19. These are the leading
    /// true, true asset, DontSplit and eleven go_Quad entries.
    /// </summary>
    public IEnumerator loadQuad_n11_6(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared before the 13 loads begin.
        quadList.Clear();
        
        yield return StartCoroutine(loadAsset("quad_-11_6/7",moveDeltaX, moveDeltaZ,quadList,"quad_-6_3_1_0",true,true));
        // DontSplit follows directly after the leading asset and ahead of the go_Quad entries.
        yield return StartCoroutine(loadAsset("quad_-11_6/8",moveDeltaX, moveDeltaZ,quadList,"DontSplit",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/9",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_1_1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/10",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_1_2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/11",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_1_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/12",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_1_4",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/13",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_2_1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/14",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_2_2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/15",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_2_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/16",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_2_4",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/17",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_3_2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/18",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_3_3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_6/19",moveDeltaX, moveDeltaZ,quadList,"go_Quad_-11_6_3_4",false,false));
        // Raised only after the last of the 13 loads, suffix 19, has completed.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,6) to the handler.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,6);
        yield return true;
    }
    
    /// <summary>
    /// Loads quad (-11,7) with 12 sequential loads, suffixes 8 through 19. It ends with DontSplit
    /// rather than starting the later entries with it.
    /// </summary>
    public IEnumerator loadQuad_n11_7(CardinalDirection cd)
    {
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = false;
        }
        
        int moveDeltaX=0, moveDeltaZ=0;
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
               
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // The list is cleared here, before any asset of this quad is requested.
        quadList.Clear();
        
        // The leading true, true load comes before the two five-entry groups, A1_from_-6_4 and
        // A22_North_I.
        yield return StartCoroutine(loadAsset("quad_-11_7/8",moveDeltaX, moveDeltaZ,quadList,"quad_-6_3_1_1",true,true));
        yield return StartCoroutine(loadAsset("quad_-11_7/9",moveDeltaX, moveDeltaZ,quadList,"A1_from_-6_4_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/10",moveDeltaX, moveDeltaZ,quadList,"A1_from_-6_4_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/11",moveDeltaX, moveDeltaZ,quadList,"A1_from_-6_4_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/12",moveDeltaX, moveDeltaZ,quadList,"A1_from_-6_4_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/13",moveDeltaX, moveDeltaZ,quadList,"A1_from_-6_4_go3_COLL",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/14",moveDeltaX, moveDeltaZ,quadList,"A22_North_I_go0",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/15",moveDeltaX, moveDeltaZ,quadList,"A22_North_I_go1",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/16",moveDeltaX, moveDeltaZ,quadList,"A22_North_I_go2",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/17",moveDeltaX, moveDeltaZ,quadList,"A22_North_I_go3",false,false));
        yield return StartCoroutine(loadAsset("quad_-11_7/18",moveDeltaX, moveDeltaZ,quadList,"A22_North_I_go3_COLL",false,false));
        // DontSplit is the final load here, so it is the last entry requested before the flag is
        // restored.
        yield return StartCoroutine(loadAsset("quad_-11_7/19",moveDeltaX, moveDeltaZ,quadList,"DontSplit",false,false));
        // The flag is raised only once all 12 loads, including DontSplit, have finished.
        if (cd == CardinalDirection.Center)
        {
            Base.script_StreamingHandler.loadingComplete_Center = true;
        }
        // Reports (-11,7), matching the quad folder in the asset paths above.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-11,7);
        yield return true;
    }
}
