/*
 * Coroutines that each load the asset set stored under one quad_X_Y folder for a given cardinal
 * direction slot. Each one gets a position offset and the object list for that direction from the
 * shared streaming handler on Base, and empties the list. It then runs loadAsset once per asset
 * path in a fixed order, waiting for each nested coroutine to finish before starting the next. For
 * the Center direction, the handler's loadingComplete_Center flag stays false for the whole run
 * and goes back to true only after the last asset. Every method ends by passing the handler the
 * two grid numbers its name carries.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using RuntimeSceneLoader;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{


    /// <summary>
    /// Loads the 51 assets under quad_17_9 into the list for direction cd, all with the same
    /// offset. It must be run as a coroutine, for example through StartCoroutine. Calling it
    /// directly only builds the iterator and executes nothing, not even the flag reset.
    /// </summary>
    public IEnumerator loadQuad_17_9(GameHelper.CardinalDirection cd)
    {

		// The flag is cleared before the first yield, so code polling it sees false from the first
		// step of a centre load until the last asset below has returned. For the other directions
		// the flag is left untouched.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        // Both offsets start at zero because C# requires ref arguments to be definitely assigned.
        // Any axis the handler does not write stays 0 and goes unchanged to every loadAsset call.
        int moveDeltaX = 0, moveDeltaZ = 0;

        // The offsets are copied into locals once, before any asset loads. All assets of this quad
        // therefore receive the same pair, even if the handler's state changes while loads are in
        // progress.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // The list is looked up by direction once and kept in a local, so every loadAsset call
        // below is handed the same List instance.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        // Emptying the list before the first loadAsset call drops whatever it held from an earlier
        // use of this direction before this quad's assets are handed to it.
        quadList.Clear();


		// Yielding the Coroutine returned by StartCoroutine suspends this method until that nested
		// load finishes, so the loads run strictly one after another in the written order. In each
		// method that loads anything, this first entry is the only one passed true for both
		// trailing flags. Every later call passes false, false.
		yield return StartCoroutine(loadAsset("quad_17_9/8",moveDeltaX, moveDeltaZ, quadList,"quad_8_4_1_1",true,true));
		// The path indices in this method run contiguously from 8 to 58, one per call. The last
		// string argument is passed through to loadAsset as written.
		yield return StartCoroutine(loadAsset("quad_17_9/9",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/10",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/11",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/12",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/13",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_II_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/14",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_II_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/15",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_II_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/16",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_II_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/17",moveDeltaX, moveDeltaZ, quadList,"A10_to_8_5_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/18",moveDeltaX, moveDeltaZ, quadList,"A10_to_8_5_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/19",moveDeltaX, moveDeltaZ, quadList,"A10_to_8_5_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/20",moveDeltaX, moveDeltaZ, quadList,"A10_to_8_5_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/21",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/22",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/23",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/24",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/25",moveDeltaX, moveDeltaZ, quadList,"Fences_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/26",moveDeltaX, moveDeltaZ, quadList,"R11-Petrol-Country_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/27",moveDeltaX, moveDeltaZ, quadList,"R11-Petrol-Country_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/28",moveDeltaX, moveDeltaZ, quadList,"R11-Petrol-Country_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/29",moveDeltaX, moveDeltaZ, quadList,"R11_Country_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/30",moveDeltaX, moveDeltaZ, quadList,"R11_Country_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/31",moveDeltaX, moveDeltaZ, quadList,"R11_Country_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/32",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/33",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/34",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/35",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/36",moveDeltaX, moveDeltaZ, quadList,"R11WideConcBridge_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/37",moveDeltaX, moveDeltaZ, quadList,"R11WideConcBridge_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/38",moveDeltaX, moveDeltaZ, quadList,"Section-01_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/39",moveDeltaX, moveDeltaZ, quadList,"Section-01_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/40",moveDeltaX, moveDeltaZ, quadList,"Section-01_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/41",moveDeltaX, moveDeltaZ, quadList,"Section-01_go3",false,false));
		// The entries with the _COLL or _001 suffix are separate paths and separate loads from the
		// same-named entries above. Because of the sequential waits, they start only after all of
		// those have finished.
		yield return StartCoroutine(loadAsset("quad_17_9/42",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/43",moveDeltaX, moveDeltaZ, quadList,"A10_nach_Abfahrt_II_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/44",moveDeltaX, moveDeltaZ, quadList,"A10_to_8_5_go3_001",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/45",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/46",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/47",moveDeltaX, moveDeltaZ, quadList,"Section-01_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/48",moveDeltaX, moveDeltaZ, quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/49",moveDeltaX, moveDeltaZ, quadList,"FMOD",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/50",moveDeltaX, moveDeltaZ, quadList,"SpeedTriggers",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/51",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_1_1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/52",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_1_2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/53",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_1_3",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/54",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_1_4",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/55",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_2_1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/56",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_3_1",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/57",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_3_2",false,false));
		yield return StartCoroutine(loadAsset("quad_17_9/58",moveDeltaX, moveDeltaZ, quadList,"go_Quad_17_9_4_2",false,false));

		// The flag is restored only after the last nested load returns. If this coroutine is
		// stopped part-way, this line never runs and the flag stays false.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		// The notification is sent for every direction, not only Center. It comes after the flag
		// update, so anything it triggers that reads loadingComplete_Center during a centre load
		// already sees true.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(17, 9);

        // This final yield adds one more step after the notification. Unity treats a yielded bool
        // like a plain one-frame wait, so a caller that yields on this coroutine resumes one frame
        // after the notice was sent.
        yield return true;
    }


    /// <summary>
    /// Same sequence as loadQuad_17_9, for the quad_18_10 folder: 48 assets with path indices 8 to
    /// 55, reported as (18, 10) once all have returned.
    /// </summary>
    public IEnumerator loadQuad_18_10(GameHelper.CardinalDirection cd)
    {

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        int moveDeltaX = 0, moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        quadList.Clear();


		yield return StartCoroutine(loadAsset("quad_18_10/8",moveDeltaX, moveDeltaZ, quadList,"quad_9_5_0_0",true,true));
		// Several name strings here, such as Centerpart_go0, Section-01_go0 and Fences_go3, also
		// appear in loadQuad_17_9. Their path strings differ, so each quad requests them from its
		// own folder.
		yield return StartCoroutine(loadAsset("quad_18_10/9",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/10",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/11",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/12",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/13",moveDeltaX, moveDeltaZ, quadList,"Section-01_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/14",moveDeltaX, moveDeltaZ, quadList,"Section-01_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/15",moveDeltaX, moveDeltaZ, quadList,"Section-01_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/16",moveDeltaX, moveDeltaZ, quadList,"Section-01_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/17",moveDeltaX, moveDeltaZ, quadList,"Fences_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/18",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/19",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/20",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/21",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/22",moveDeltaX, moveDeltaZ, quadList,"R11WideConcBridge_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/23",moveDeltaX, moveDeltaZ, quadList,"R11WideConcBridge_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/24",moveDeltaX, moveDeltaZ, quadList,"R11-Petrol-Country_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/25",moveDeltaX, moveDeltaZ, quadList,"R11-Petrol-Country_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/26",moveDeltaX, moveDeltaZ, quadList,"R11-Petrol-Country_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/27",moveDeltaX, moveDeltaZ, quadList,"R11_Country_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/28",moveDeltaX, moveDeltaZ, quadList,"R11_Country_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/29",moveDeltaX, moveDeltaZ, quadList,"R11_Country_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/30",moveDeltaX, moveDeltaZ, quadList,"R11toR11wide_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/31",moveDeltaX, moveDeltaZ, quadList,"R11toR11wide_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/32",moveDeltaX, moveDeltaZ, quadList,"R11toR11wide_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/33",moveDeltaX, moveDeltaZ, quadList,"A10A22-A33_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/34",moveDeltaX, moveDeltaZ, quadList,"A10A22-A33_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/35",moveDeltaX, moveDeltaZ, quadList,"A10A22-A33_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/36",moveDeltaX, moveDeltaZ, quadList,"A10A22-A33_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/37",moveDeltaX, moveDeltaZ, quadList,"EastEntry_go0",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/38",moveDeltaX, moveDeltaZ, quadList,"EastEntry_go1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/39",moveDeltaX, moveDeltaZ, quadList,"EastEntry_go2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/40",moveDeltaX, moveDeltaZ, quadList,"EastEntry_go3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/41",moveDeltaX, moveDeltaZ, quadList,"A10A22-A33_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/42",moveDeltaX, moveDeltaZ, quadList,"Centerpart_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/43",moveDeltaX, moveDeltaZ, quadList,"EastEntry_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/44",moveDeltaX, moveDeltaZ, quadList,"R11TCrossExit_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/45",moveDeltaX, moveDeltaZ, quadList,"Section-01_go3_COLL",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/46",moveDeltaX, moveDeltaZ, quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/47",moveDeltaX, moveDeltaZ, quadList,"FMOD",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/48",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_10_1_3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/49",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_10_2_3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/50",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_10_3_2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/51",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_10_3_3",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/52",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_10_4_1",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/53",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_10_4_2",false,false));
		yield return StartCoroutine(loadAsset("quad_18_10/54",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_10_4_3",false,false));
		// SpeedTriggers is requested last here, after the go_Quad_ entries, whereas loadQuad_17_9
		// requests it before them. Because loads are strictly sequential, this changes the point
		// at which that asset arrives.
		yield return StartCoroutine(loadAsset("quad_18_10/55",moveDeltaX, moveDeltaZ, quadList,"SpeedTriggers",false,false));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		// The cell numbers are literals written separately from the path strings. Changing the
		// quad this method loads means editing both the paths and these two arguments.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(18, 10);

        yield return true;
    }


    /// <summary>
    /// Four assets from quad_18_11, path indices 8 to 11. Only the first gets the true, true flags,
    /// and the quad is reported as (18, 11) after the fourth returns.
    /// </summary>
    public IEnumerator loadQuad_18_11(GameHelper.CardinalDirection cd)
    {

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        int moveDeltaX = 0, moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        quadList.Clear();


		yield return StartCoroutine(loadAsset("quad_18_11/8",moveDeltaX, moveDeltaZ, quadList,"quad_9_5_0_1",true,true));
		yield return StartCoroutine(loadAsset("quad_18_11/9",moveDeltaX, moveDeltaZ, quadList,"Assets (0)",false,false));
		yield return StartCoroutine(loadAsset("quad_18_11/10",moveDeltaX, moveDeltaZ, quadList,"Guardposts",false,false));
		yield return StartCoroutine(loadAsset("quad_18_11/11",moveDeltaX, moveDeltaZ, quadList,"Signs",false,false));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(18, 11);

        yield return true;
    }


    /// <summary>
    /// Loads no assets at all. It still fetches the offsets, clears the list for cd and fires the
    /// completion notice for (18, 12), so running it for a direction empties that direction's list.
    /// </summary>
    public IEnumerator loadQuad_18_12(GameHelper.CardinalDirection cd)
    {

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        int moveDeltaX = 0, moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        quadList.Clear();



		// There is no load in between, so a Center run sets the flag to false and back to true
		// within the same step, before the only yield below. Code polling the flag between frames
		// never observes false from this quad.
		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(18, 12);

        // This is the only yield in the method, so the whole body above runs in the first step of
        // the coroutine.
        yield return true;
    }


    /// <summary>
    /// Loads a single asset, path quad_18_4/6, with the true, true flags, then reports (18, 4).
    /// This quad's path index starts at 6 rather than 8.
    /// </summary>
    public IEnumerator loadQuad_18_4(GameHelper.CardinalDirection cd)
    {

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        int moveDeltaX = 0, moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        quadList.Clear();


		// Even a single load is yielded on, so the flag restore and the notification still wait
		// until this asset has finished.
		yield return StartCoroutine(loadAsset("quad_18_4/6",moveDeltaX, moveDeltaZ, quadList,"quad_9_2_0_0",true,true));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(18, 4);

        yield return true;
    }


    /// <summary>
    /// Same single-asset shape as loadQuad_18_4, for path quad_18_5/6, reported as (18, 5).
    /// </summary>
    public IEnumerator loadQuad_18_5(GameHelper.CardinalDirection cd)
    {

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        int moveDeltaX = 0, moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        quadList.Clear();


		yield return StartCoroutine(loadAsset("quad_18_5/6",moveDeltaX, moveDeltaZ, quadList,"quad_9_2_0_1",true,true));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(18, 5);

        yield return true;
    }


    /// <summary>
    /// Two assets from quad_18_6, path indices 7 and 8. The first gets true, true and the second
    /// false, false.
    /// </summary>
    public IEnumerator loadQuad_18_6(GameHelper.CardinalDirection cd)
    {

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        int moveDeltaX = 0, moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        quadList.Clear();


		yield return StartCoroutine(loadAsset("quad_18_6/7",moveDeltaX, moveDeltaZ, quadList,"quad_9_3_0_0",true,true));
		// This load starts only after the index-7 load above has completed, because of the yield
		// on the previous line.
		yield return StartCoroutine(loadAsset("quad_18_6/8",moveDeltaX, moveDeltaZ, quadList,"Assets (0)",false,false));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		// Sent only after both loads have returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(18, 6);

        yield return true;
    }


    /// <summary>
    /// Four assets from quad_18_7, path indices 8 to 11, reported as (18, 7) once all four have
    /// returned.
    /// </summary>
    public IEnumerator loadQuad_18_7(GameHelper.CardinalDirection cd)
    {

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = false;


        int moveDeltaX = 0, moveDeltaZ = 0;

        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            
        quadList.Clear();


		// As in the other methods, only this opening entry passes true, true. The three that
		// follow pass false, false and each waits for the previous one to finish.
		yield return StartCoroutine(loadAsset("quad_18_7/8",moveDeltaX, moveDeltaZ, quadList,"quad_9_3_0_1",true,true));
		yield return StartCoroutine(loadAsset("quad_18_7/9",moveDeltaX, moveDeltaZ, quadList,"DontSplit",false,false));
		yield return StartCoroutine(loadAsset("quad_18_7/10",moveDeltaX, moveDeltaZ, quadList,"FMOD",false,false));
		yield return StartCoroutine(loadAsset("quad_18_7/11",moveDeltaX, moveDeltaZ, quadList,"go_Quad_18_7_4_4",false,false));

		if (cd == CardinalDirection.Center)
			Base.script_StreamingHandler.loadingComplete_Center = true;


		// Reported for every direction, after the Center flag has been restored above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(18, 7);

        yield return true;
    }






}
