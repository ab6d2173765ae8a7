/*
 * Streams one map quad into the scene as a Unity coroutine, with one method per quad coordinate
 * and a cardinal direction that picks which slot on the streaming handler receives it. Each method
 * gets the x/z offset and the GameObject list for that direction from the handler reached through
 * GameHelper.Base, then clears the list. It then starts loadAsset for each part path in a fixed
 * order and waits for each one to finish before starting the next. A Center load sets the
 * handler's loadingComplete_Center flag to false on entry and to true after the last part; other
 * directions leave the flag alone. Every method then reports its own quad coordinates to
 * execute_OnQuadCompletelyLoaded and ends with one final yield.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class completeStreaming : MonoBehaviour
{

/// <summary>
/// Loads quad 9/23 as 19 parts, quad_9_23/8 through quad_9_23/26. Each part gets the same offset
/// pair and the same list. Part 8 is the only call passed true for both flags; every later part
/// passes false, false. Because each part is awaited with yield return StartCoroutine, a part
/// starts only after the previous loadAsset coroutine has finished.
/// </summary>
public IEnumerator loadQuad_9_23(GameHelper.CardinalDirection cd)
{

	// Only a Center load touches the shared flag; for any other direction the flag keeps whatever
	// value it had, including the state left by a Center load still running.
	if (cd == GameHelper.CardinalDirection.Center)
	{
		// StartCoroutine runs this method synchronously up to its first yield, so the flag is
		// already false by the time the caller's StartCoroutine returns, and it stays false until
		// every part below has finished.
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
	} 

	// Both locals must be definitely assigned before they can be passed by ref. If the handler
	// assigns nothing, every part receives an offset of 0, 0.
	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	// The handler writes the offsets for this direction into the two locals. They are ints held in
	// locals, so the same pair reaches every part even if the handler's own values change while
	// the parts are loading.
	GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

	// The handler owns this list and hands out a reference to it; this method only writes through
	// that reference.
	List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);

	// The list is emptied before the first part starts, so this quad's parts are handed a list
	// with no entries from earlier loads. The same list object is kept, so anyone else holding it
	// also sees it emptied.
	quadList.Clear();

	// ####################
	//  Quad 9 / 23  
	// ####################

        // Part 8  - quad_9_23/8
        yield return StartCoroutine(loadAsset("quad_9_23/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_11_1_1", true, true));
        // Part 9 - quad_9_23/9
        yield return StartCoroutine(loadAsset("quad_9_23/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Part 10 - quad_9_23/10
        yield return StartCoroutine(loadAsset("quad_9_23/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_23_3_1", false, false));
        // Part 11 - quad_9_23/11
        yield return StartCoroutine(loadAsset("quad_9_23/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_23_4_1", false, false));
        // Part 12 - quad_9_23/12
        yield return StartCoroutine(loadAsset("quad_9_23/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_23_4_2", false, false));
        // Part 13 - quad_9_23/13
        yield return StartCoroutine(loadAsset("quad_9_23/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_23_4_3", false, false));
        // Part 14 - quad_9_23/14
        yield return StartCoroutine(loadAsset("quad_9_23/14", moveDeltaX, moveDeltaZ, quadList, "Chainlink9_23_go3", false, false));
        // Part 15 - quad_9_23/15
        yield return StartCoroutine(loadAsset("quad_9_23/15", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go0", false, false));
        // Part 16 - quad_9_23/16
        yield return StartCoroutine(loadAsset("quad_9_23/16", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go1", false, false));
        // Part 17 - quad_9_23/17
        yield return StartCoroutine(loadAsset("quad_9_23/17", moveDeltaX, moveDeltaZ, quadList, "R11-Petrol-Country_go2", false, false));
        // Part 18 - quad_9_23/18
        yield return StartCoroutine(loadAsset("quad_9_23/18", moveDeltaX, moveDeltaZ, quadList, "R11_to_5_11_go0_001", false, false));
        // Part 19 - quad_9_23/19
        yield return StartCoroutine(loadAsset("quad_9_23/19", moveDeltaX, moveDeltaZ, quadList, "R11_to_5_11_go1", false, false));
        // Part 20 - quad_9_23/20
        yield return StartCoroutine(loadAsset("quad_9_23/20", moveDeltaX, moveDeltaZ, quadList, "R11_to_5_11_go2", false, false));
        // Part 21 - quad_9_23/21
        yield return StartCoroutine(loadAsset("quad_9_23/21", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go0", false, false));
        // Part 22 - quad_9_23/22
        yield return StartCoroutine(loadAsset("quad_9_23/22", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go1", false, false));
        // Part 23 - quad_9_23/23
        yield return StartCoroutine(loadAsset("quad_9_23/23", moveDeltaX, moveDeltaZ, quadList, "R11_VII_go2", false, false));
        // Part 24 - quad_9_23/24
        yield return StartCoroutine(loadAsset("quad_9_23/24", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go0", false, false));
        // Part 25 - quad_9_23/25
        yield return StartCoroutine(loadAsset("quad_9_23/25", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go1", false, false));
        // Part 26 - quad_9_23/26
        yield return StartCoroutine(loadAsset("quad_9_23/26", moveDeltaX, moveDeltaZ, quadList, "R11_VIII_go2", false, false));

//#################################################
  	
	if (cd == GameHelper.CardinalDirection.Center)
	{
		// This runs only after the last part's coroutine has completed, because every part above
		// was awaited in turn.
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Called for every direction, not only Center. Since it comes after the flag update, a Center
	// load reaches the handler with loadingComplete_Center already true. The arguments 9 and 23
	// match the quad loaded here.
	GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 23);	

	// Unity treats a yielded plain value such as true as a wait of one frame. A caller doing yield
	// return on this coroutine therefore resumes one frame after the callback above.
	yield return true;

}



/// <summary>
/// Quad 9/24 runs the same steps as the others but has no part calls between Clear and the
/// completion step. On its first step it runs straight through: flag false, offsets fetched, list
/// cleared, flag true, callback. All of this happens before its only yield, in the same frame the
/// caller started it.
/// </summary>
public IEnumerator loadQuad_9_24(GameHelper.CardinalDirection cd)
{

	if (cd == GameHelper.CardinalDirection.Center)
	{
		// Set false and back to true with no yield in between.
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
	} 

	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	// The offsets are fetched for this direction even though no call below receives them.
	GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

	List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);

	// With no parts between this Clear and the callback, the list is still empty when
	// execute_OnQuadCompletelyLoaded runs for 9/24.
	quadList.Clear();

	// ####################
	//  Quad 9 / 24  
	// ####################

//#################################################
  	
	if (cd == GameHelper.CardinalDirection.Center)
	{
		// Unity runs other scripts only between coroutine steps, so only calls made within this
		// step, such as getMoveDeltaAtQuadLoading and getQuadList, can see the false value set
		// above.
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Runs on the very first step of this coroutine, inside the caller's StartCoroutine call.
	GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 24);	

	// The only yield here, so a caller that awaits this coroutine resumes on the next frame.
	yield return true;

}



/// <summary>
/// Loads quad 9/3 as 17 parts, quad_9_3/8 through quad_9_3/24. As in the other quads, part 8 is the
/// only call passed true, true. The last two parts carry names ending in _COLL and still load
/// strictly after all the parts before them.
/// </summary>
public IEnumerator loadQuad_9_3(GameHelper.CardinalDirection cd)
{

	// For a Center load, the flag cleared here stays false across every frame the 17 parts take.
	if (cd == GameHelper.CardinalDirection.Center)
	{
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
	} 

	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	// The offset pair is read once here and reused unchanged for all 17 calls.
	GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

	List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);

	// Cleared before part 8 starts, so the list holds no entries from a quad loaded earlier into
	// the same direction slot.
	quadList.Clear();

	// ####################
	//  Quad 9 / 3  
	// ####################

        // Part 8  - quad_9_3/8
        yield return StartCoroutine(loadAsset("quad_9_3/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_1_1_1", true, true));
        // Part 9 - quad_9_3/9
        yield return StartCoroutine(loadAsset("quad_9_3/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Part 10 - quad_9_3/10
        yield return StartCoroutine(loadAsset("quad_9_3/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_3_3_3", false, false));
        // Part 11 - quad_9_3/11
        yield return StartCoroutine(loadAsset("quad_9_3/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_3_3_4", false, false));
        // Part 12 - quad_9_3/12
        yield return StartCoroutine(loadAsset("quad_9_3/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_3_4_1", false, false));
        // Part 13 - quad_9_3/13
        yield return StartCoroutine(loadAsset("quad_9_3/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_3_4_2", false, false));
        // Part 14 - quad_9_3/14
        yield return StartCoroutine(loadAsset("quad_9_3/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_3_4_3", false, false));
        // Part 15 - quad_9_3/15
        yield return StartCoroutine(loadAsset("quad_9_3/15", moveDeltaX, moveDeltaZ, quadList, "A14_from_4_2_go0", false, false));
        // Part 16 - quad_9_3/16
        yield return StartCoroutine(loadAsset("quad_9_3/16", moveDeltaX, moveDeltaZ, quadList, "A14_from_4_2_go1", false, false));
        // Part 17 - quad_9_3/17
        yield return StartCoroutine(loadAsset("quad_9_3/17", moveDeltaX, moveDeltaZ, quadList, "A14_from_4_2_go2", false, false));
        // Part 18 - quad_9_3/18
        yield return StartCoroutine(loadAsset("quad_9_3/18", moveDeltaX, moveDeltaZ, quadList, "A14_from_4_2_go3", false, false));
        // Part 19 - quad_9_3/19
        yield return StartCoroutine(loadAsset("quad_9_3/19", moveDeltaX, moveDeltaZ, quadList, "A14_I_go0", false, false));
        // Part 20 - quad_9_3/20
        yield return StartCoroutine(loadAsset("quad_9_3/20", moveDeltaX, moveDeltaZ, quadList, "A14_I_go1", false, false));
        // Part 21 - quad_9_3/21
        yield return StartCoroutine(loadAsset("quad_9_3/21", moveDeltaX, moveDeltaZ, quadList, "A14_I_go2", false, false));
        // Part 22 - quad_9_3/22
        yield return StartCoroutine(loadAsset("quad_9_3/22", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3", false, false));
        // Part 23 - quad_9_3/23
        yield return StartCoroutine(loadAsset("quad_9_3/23", moveDeltaX, moveDeltaZ, quadList, "A14_from_4_2_go3_COLL", false, false));
        // Part 24 - quad_9_3/24
        yield return StartCoroutine(loadAsset("quad_9_3/24", moveDeltaX, moveDeltaZ, quadList, "A14_I_go3_COLL", false, false));

//#################################################
  	
	if (cd == GameHelper.CardinalDirection.Center)
	{
		// Reached only after quad_9_3/24 has finished.
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// The coordinates 9 and 3 reported here must match this method's quad for the handler to
	// receive the right pair.
	GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 3);	

	// Ends the coroutine one frame after the callback.
	yield return true;

}



/// <summary>
/// Loads quad 9/4 as 56 parts, quad_9_4/8 through quad_9_4/63, the longest sequence in this set.
/// Part 8 is again the only call passed true, true. None of the loads overlap, so the total load
/// time is the sum of the time each loadAsset coroutine takes on its own. For a Center load,
/// loadingComplete_Center stays false for that whole span.
/// </summary>
public IEnumerator loadQuad_9_4(GameHelper.CardinalDirection cd)
{

	if (cd == GameHelper.CardinalDirection.Center)
	{
		// For a Center load, the flag stays false through all 56 awaited parts, and other scripts
		// polling it between frames will see false.
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;
	} 

	int moveDeltaX = 0;
	int moveDeltaZ = 0;
	// The offsets for the chosen direction are read once and passed by value to each of the 56
	// calls.
	GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

	List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList(cd);

	// The direction's list is emptied before quad_9_4/8 starts. Parts from any quad loaded earlier
	// into this slot are no longer in it when this quad's parts run.
	quadList.Clear();

	// ####################
	//  Quad 9 / 4  
	// ####################

        // Part 8  - quad_9_4/8
        yield return StartCoroutine(loadAsset("quad_9_4/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_2_1_0", true, true));
        // Part 9 - quad_9_4/9
        yield return StartCoroutine(loadAsset("quad_9_4/9", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_1_go0", false, false));
        // Part 10 - quad_9_4/10
        yield return StartCoroutine(loadAsset("quad_9_4/10", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_1_go1", false, false));
        // Part 11 - quad_9_4/11
        yield return StartCoroutine(loadAsset("quad_9_4/11", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_1_go2", false, false));
        // Part 12 - quad_9_4/12
        yield return StartCoroutine(loadAsset("quad_9_4/12", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_1_go3", false, false));
        // Part 13 - quad_9_4/13
        yield return StartCoroutine(loadAsset("quad_9_4/13", moveDeltaX, moveDeltaZ, quadList, "A14_zweispurig_go0", false, false));
        // Part 14 - quad_9_4/14
        yield return StartCoroutine(loadAsset("quad_9_4/14", moveDeltaX, moveDeltaZ, quadList, "A14_zweispurig_go1", false, false));
        // Part 15 - quad_9_4/15
        yield return StartCoroutine(loadAsset("quad_9_4/15", moveDeltaX, moveDeltaZ, quadList, "A14_zweispurig_go2", false, false));
        // Part 16 - quad_9_4/16
        yield return StartCoroutine(loadAsset("quad_9_4/16", moveDeltaX, moveDeltaZ, quadList, "A14_zweispurig_go3", false, false));
        // Part 17 - quad_9_4/17
        yield return StartCoroutine(loadAsset("quad_9_4/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go0", false, false));
        // Part 18 - quad_9_4/18
        yield return StartCoroutine(loadAsset("quad_9_4/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go1", false, false));
        // Part 19 - quad_9_4/19
        yield return StartCoroutine(loadAsset("quad_9_4/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go2", false, false));
        // Part 20 - quad_9_4/20
        yield return StartCoroutine(loadAsset("quad_9_4/20", moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go3", false, false));
        // Part 21 - quad_9_4/21
        yield return StartCoroutine(loadAsset("quad_9_4/21", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_I_go0", false, false));
        // Part 22 - quad_9_4/22
        yield return StartCoroutine(loadAsset("quad_9_4/22", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_I_go1", false, false));
        // Part 23 - quad_9_4/23
        yield return StartCoroutine(loadAsset("quad_9_4/23", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_I_go2", false, false));
        // Part 24 - quad_9_4/24
        yield return StartCoroutine(loadAsset("quad_9_4/24", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_I_go3", false, false));
        // Part 25 - quad_9_4/25
        yield return StartCoroutine(loadAsset("quad_9_4/25", moveDeltaX, moveDeltaZ, quadList, "R11WideConcBridgeSouth_go0", false, false));
        // Part 26 - quad_9_4/26
        yield return StartCoroutine(loadAsset("quad_9_4/26", moveDeltaX, moveDeltaZ, quadList, "R11WideConcBridgeSouth_go3", false, false));
        // Part 27 - quad_9_4/27
        yield return StartCoroutine(loadAsset("quad_9_4/27", moveDeltaX, moveDeltaZ, quadList, "Section-01_I_go0", false, false));
        // Part 28 - quad_9_4/28
        yield return StartCoroutine(loadAsset("quad_9_4/28", moveDeltaX, moveDeltaZ, quadList, "Section-01_I_go1", false, false));
        // Part 29 - quad_9_4/29
        yield return StartCoroutine(loadAsset("quad_9_4/29", moveDeltaX, moveDeltaZ, quadList, "Section-01_I_go2", false, false));
        // Part 30 - quad_9_4/30
        yield return StartCoroutine(loadAsset("quad_9_4/30", moveDeltaX, moveDeltaZ, quadList, "Section-01_I_go3", false, false));
        // Part 31 - quad_9_4/31
        yield return StartCoroutine(loadAsset("quad_9_4/31", moveDeltaX, moveDeltaZ, quadList, "R11Company8_go0", false, false));
        // Part 32 - quad_9_4/32
        yield return StartCoroutine(loadAsset("quad_9_4/32", moveDeltaX, moveDeltaZ, quadList, "R11Company8_go1", false, false));
        // Part 33 - quad_9_4/33
        yield return StartCoroutine(loadAsset("quad_9_4/33", moveDeltaX, moveDeltaZ, quadList, "R11Company8_go2", false, false));
        // Part 34 - quad_9_4/34
        yield return StartCoroutine(loadAsset("quad_9_4/34", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go0", false, false));
        // Part 35 - quad_9_4/35
        yield return StartCoroutine(loadAsset("quad_9_4/35", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go1", false, false));
        // Part 36 - quad_9_4/36
        yield return StartCoroutine(loadAsset("quad_9_4/36", moveDeltaX, moveDeltaZ, quadList, "R11TruckService_go2", false, false));
        // Part 37 - quad_9_4/37
        yield return StartCoroutine(loadAsset("quad_9_4/37", moveDeltaX, moveDeltaZ, quadList, "Tanke_Süd_braun_go0", false, false));
        // Part 38 - quad_9_4/38
        yield return StartCoroutine(loadAsset("quad_9_4/38", moveDeltaX, moveDeltaZ, quadList, "Tanke_Süd_braun_go1", false, false));
        // Part 39 - quad_9_4/39
        yield return StartCoroutine(loadAsset("quad_9_4/39", moveDeltaX, moveDeltaZ, quadList, "Tanke_Süd_braun_go2", false, false));
        // Part 40 - quad_9_4/40
        yield return StartCoroutine(loadAsset("quad_9_4/40", moveDeltaX, moveDeltaZ, quadList, "tcross_blau_go0", false, false));
        // Part 41 - quad_9_4/41
        yield return StartCoroutine(loadAsset("quad_9_4/41", moveDeltaX, moveDeltaZ, quadList, "tcross_blau_go1", false, false));
        // Part 42 - quad_9_4/42
        yield return StartCoroutine(loadAsset("quad_9_4/42", moveDeltaX, moveDeltaZ, quadList, "tcross_blau_go2", false, false));
        // Part 43 - quad_9_4/43
        yield return StartCoroutine(loadAsset("quad_9_4/43", moveDeltaX, moveDeltaZ, quadList, "türkis_go0", false, false));
        // Part 44 - quad_9_4/44
        yield return StartCoroutine(loadAsset("quad_9_4/44", moveDeltaX, moveDeltaZ, quadList, "türkis_go1", false, false));
        // Part 45 - quad_9_4/45
        yield return StartCoroutine(loadAsset("quad_9_4/45", moveDeltaX, moveDeltaZ, quadList, "türkis_go2", false, false));
        // Part 46 - quad_9_4/46
        yield return StartCoroutine(loadAsset("quad_9_4/46", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_1_go3_COLL", false, false));
        // Part 47 - quad_9_4/47
        yield return StartCoroutine(loadAsset("quad_9_4/47", moveDeltaX, moveDeltaZ, quadList, "A14_zweispurig_go3_COLL", false, false));
        // Part 48 - quad_9_4/48
        yield return StartCoroutine(loadAsset("quad_9_4/48", moveDeltaX, moveDeltaZ, quadList, "Centerpart_I_go3_COLL", false, false));
        // Part 49 - quad_9_4/49
        yield return StartCoroutine(loadAsset("quad_9_4/49", moveDeltaX, moveDeltaZ, quadList, "R11TCrossExit_I_go3_COLL", false, false));
        // Part 50 - quad_9_4/50
        yield return StartCoroutine(loadAsset("quad_9_4/50", moveDeltaX, moveDeltaZ, quadList, "Section-01_I_go3_COLL", false, false));
        // Part 51 - quad_9_4/51
        yield return StartCoroutine(loadAsset("quad_9_4/51", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        // Part 52 - quad_9_4/52
        yield return StartCoroutine(loadAsset("quad_9_4/52", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Part 53 - quad_9_4/53
        yield return StartCoroutine(loadAsset("quad_9_4/53", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));
        // Part 54 - quad_9_4/54
        yield return StartCoroutine(loadAsset("quad_9_4/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_1_2", false, false));
        // Part 55 - quad_9_4/55
        yield return StartCoroutine(loadAsset("quad_9_4/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_1_3", false, false));
        // Part 56 - quad_9_4/56
        yield return StartCoroutine(loadAsset("quad_9_4/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_2_2", false, false));
        // Part 57 - quad_9_4/57
        yield return StartCoroutine(loadAsset("quad_9_4/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_2_3", false, false));
        // Part 58 - quad_9_4/58
        yield return StartCoroutine(loadAsset("quad_9_4/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_2_4", false, false));
        // Part 59 - quad_9_4/59
        yield return StartCoroutine(loadAsset("quad_9_4/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_3_1", false, false));
        // Part 60 - quad_9_4/60
        yield return StartCoroutine(loadAsset("quad_9_4/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_3_3", false, false));
        // Part 61 - quad_9_4/61
        yield return StartCoroutine(loadAsset("quad_9_4/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_3_4", false, false));
        // Part 62 - quad_9_4/62
        yield return StartCoroutine(loadAsset("quad_9_4/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_4_3", false, false));
        // Part 63 - quad_9_4/63
        yield return StartCoroutine(loadAsset("quad_9_4/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_4_4_4", false, false));

//#################################################
  	
	if (cd == GameHelper.CardinalDirection.Center)
	{
		// Set only after quad_9_4/63 has finished, which is the last awaited part.
		GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
	}

	// Fires for every direction with the pair 9, 4. For a Center load it comes after the flag has
	// turned true.
	GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 4);	

	// Unity waits one frame on a yielded plain value, then ends the coroutine, so an awaiting
	// caller resumes one frame after the callback.
	yield return true;

}


}
