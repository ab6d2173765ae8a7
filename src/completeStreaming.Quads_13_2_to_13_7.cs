/*
 * Streams in the quads indexed 13,2 to 13,7 and 13,20 to 13,25, with one coroutine per quad. Each
 * coroutine asks the shared streaming handler for the position offset and the GameObject list that
 * belong to the requested cardinal direction, then empties that list. It then runs loadAsset once
 * per asset path, strictly one after another, passing the same offset and list every time. For the
 * Center direction, the handler's loadingComplete_Center flag stays false for the whole sequence
 * and turns true only at the end. Every coroutine finishes by passing its two quad indices to the
 * handler's execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Loads quad 13,2 for direction cd. The caller must run it with StartCoroutine, since calling
	/// it directly only builds the enumerator and loads nothing. The method yields until each of
	/// its 30 loadAsset steps has fully finished, so the whole quad arrives over several frames
	/// rather than at once.
	/// </summary>
	public IEnumerator loadQuad_13_2( GameHelper.CardinalDirection cd )
	{
		// Only a Center load touches the shared flag. Clearing it before any await means code that
		// polls loadingComplete_Center sees false for the entire time the center quad is
		// incomplete. Loads for other directions leave the flag as they found it.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		// Both offsets start at zero because C# requires a ref argument to be definitely assigned.
		// If getMoveDeltaAtQuadLoading writes nothing for this direction, the assets are loaded
		// with a zero offset.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The handler fills in the offset for cd through the two ref parameters. Every later
		// loadAsset call reuses these values unchanged, so all pieces of the quad get the same
		// offset.
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		// The list comes from the handler per direction. The handler holds this same list object,
		// so whatever loadAsset does with it is visible there too.
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		// Clear only drops the references held in the list; it does not destroy the GameObjects
		// that were listed. The list starts empty for this quad before the first load begins.
		quadList.Clear();

		// The first call is the only one in each coroutine that passes true, true. Its second
		// string follows one pattern in every method here: quad 13,n maps to quad_6_(n/2)_1_(n%2),
		// using integer division. For this quad, n = 2 gives 6_1_1_0. The asset path numbers also
		// rise by one per call, here from 8 up to 37.
		yield return StartCoroutine( loadAsset( "quad_13_2/8" , moveDeltaX , moveDeltaZ , quadList , "quad_6_1_1_0" , true , true ) );
		// From here on, every call passes false, false. Each yield return StartCoroutine waits for
		// that nested load to end before the next one starts, so the listed order is the order in
		// which the assets load.
		yield return StartCoroutine( loadAsset( "quad_13_2/9" , moveDeltaX , moveDeltaZ , quadList , "AQUAS Waterplane" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/10" , moveDeltaX , moveDeltaZ , quadList , "DontSplit" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/11" , moveDeltaX , moveDeltaZ , quadList , "FMOD" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/12" , moveDeltaX , moveDeltaZ , quadList , "A9_I_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/13" , moveDeltaX , moveDeltaZ , quadList , "A9_I_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/14" , moveDeltaX , moveDeltaZ , quadList , "A9_I_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/15" , moveDeltaX , moveDeltaZ , quadList , "A9_I_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/16" , moveDeltaX , moveDeltaZ , quadList , "A9_II_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/17" , moveDeltaX , moveDeltaZ , quadList , "A9_II_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/18" , moveDeltaX , moveDeltaZ , quadList , "A9_II_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/19" , moveDeltaX , moveDeltaZ , quadList , "A9_II_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/20" , moveDeltaX , moveDeltaZ , quadList , "A9_III_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/21" , moveDeltaX , moveDeltaZ , quadList , "A9_III_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/22" , moveDeltaX , moveDeltaZ , quadList , "A9_III_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/23" , moveDeltaX , moveDeltaZ , quadList , "A9_III_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/24" , moveDeltaX , moveDeltaZ , quadList , "A9_IV_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/25" , moveDeltaX , moveDeltaZ , quadList , "A9_IV_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/26" , moveDeltaX , moveDeltaZ , quadList , "A9_IV_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/27" , moveDeltaX , moveDeltaZ , quadList , "A9_IV_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/28" , moveDeltaX , moveDeltaZ , quadList , "A9_to_6_0_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/29" , moveDeltaX , moveDeltaZ , quadList , "A9_to_6_0_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/30" , moveDeltaX , moveDeltaZ , quadList , "A9_to_6_0_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/31" , moveDeltaX , moveDeltaZ , quadList , "A9_to_6_0_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/32" , moveDeltaX , moveDeltaZ , quadList , "DecoBridge_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/33" , moveDeltaX , moveDeltaZ , quadList , "DecoBridge_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/34" , moveDeltaX , moveDeltaZ , quadList , "DecoBridge_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/35" , moveDeltaX , moveDeltaZ , quadList , "DecoBridge_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/36" , moveDeltaX , moveDeltaZ , quadList , "ElbeBridge_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_2/37" , moveDeltaX , moveDeltaZ , quadList , "ElbeBridge_go3" , false , false ) );

		// This is reached only after the last loadAsset has returned. If the coroutine is stopped
		// earlier, a Center load leaves loadingComplete_Center false and the notification below
		// never runs.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The notification runs for every direction, not only Center, and carries just the quad's
		// indices, with no direction attached.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 2 );
		// Yielding a plain object such as true makes Unity resume this coroutine on the next
		// frame, where it then ends. A caller that waits on it therefore finishes one frame after
		// the notification above.
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,20 with the same flag, offset, list and notification sequence as 13,2. Only
	/// its 22 asset steps differ.
	/// </summary>
	public IEnumerator loadQuad_13_20( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 20 gives 20/2 = 10 and 20%2 = 0, hence quad_6_10_1_0. The paths run
		// from 8 to 29.
		yield return StartCoroutine( loadAsset( "quad_13_20/8" , moveDeltaX , moveDeltaZ , quadList , "quad_6_10_1_0" , true , true ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/9" , moveDeltaX , moveDeltaZ , quadList , "DontSplit" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/10" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_20_2_2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/11" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_20_2_3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/12" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_20_2_4" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/13" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_20_3_1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/14" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_20_3_2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/15" , moveDeltaX , moveDeltaZ , quadList , "A19_IV_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/16" , moveDeltaX , moveDeltaZ , quadList , "A19_IV_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/17" , moveDeltaX , moveDeltaZ , quadList , "A19_IV_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/18" , moveDeltaX , moveDeltaZ , quadList , "A19_IV_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/19" , moveDeltaX , moveDeltaZ , quadList , "A19_to_6_9_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/20" , moveDeltaX , moveDeltaZ , quadList , "A19_to_6_9_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/21" , moveDeltaX , moveDeltaZ , quadList , "A19_to_6_9_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/22" , moveDeltaX , moveDeltaZ , quadList , "A19_to_6_9_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/23" , moveDeltaX , moveDeltaZ , quadList , "A19_V_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/24" , moveDeltaX , moveDeltaZ , quadList , "A19_V_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/25" , moveDeltaX , moveDeltaZ , quadList , "A19_V_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/26" , moveDeltaX , moveDeltaZ , quadList , "A19_V_go3" , false , false ) );
		// The three names ending in _COLL are requested only after all the pieces above them have
		// been loaded. Moving them earlier changes the order in which they reach loadAsset.
		yield return StartCoroutine( loadAsset( "quad_13_20/27" , moveDeltaX , moveDeltaZ , quadList , "A19_IV_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/28" , moveDeltaX , moveDeltaZ , quadList , "A19_to_6_9_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_20/29" , moveDeltaX , moveDeltaZ , quadList , "A19_V_go3_COLL" , false , false ) );

		// The Center flag flips back to true only at this point, after the final _COLL load has
		// finished.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// This passes indices 13 and 20, which must match this method's quad. A copied method that
		// keeps stale numbers would report the wrong quad.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 20 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,21 through 27 sequential steps, using the same handler calls and the same
	/// ordering rules as the methods above.
	/// </summary>
	public IEnumerator loadQuad_13_21( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 21 gives 21/2 = 10 and 21%2 = 1, hence quad_6_10_1_1. That is the
		// partner of 13,20's quad_6_10_1_0.
		yield return StartCoroutine( loadAsset( "quad_13_21/8" , moveDeltaX , moveDeltaZ , quadList , "quad_6_10_1_1" , true , true ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/9" , moveDeltaX , moveDeltaZ , quadList , "DontSplit" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/10" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_21_1_2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/11" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_21_1_3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/12" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_21_1_4" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/13" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_21_2_1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/14" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_21_2_2" , false , false ) );
		// The four groups that follow are each requested as go0 to go3, in order. The next awaited
		// load begins only after the current one has finished.
		yield return StartCoroutine( loadAsset( "quad_13_21/15" , moveDeltaX , moveDeltaZ , quadList , "A19_from_6_11_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/16" , moveDeltaX , moveDeltaZ , quadList , "A19_from_6_11_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/17" , moveDeltaX , moveDeltaZ , quadList , "A19_from_6_11_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/18" , moveDeltaX , moveDeltaZ , quadList , "A19_from_6_11_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/19" , moveDeltaX , moveDeltaZ , quadList , "A19_I_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/20" , moveDeltaX , moveDeltaZ , quadList , "A19_I_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/21" , moveDeltaX , moveDeltaZ , quadList , "A19_I_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/22" , moveDeltaX , moveDeltaZ , quadList , "A19_I_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/23" , moveDeltaX , moveDeltaZ , quadList , "A19_II_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/24" , moveDeltaX , moveDeltaZ , quadList , "A19_II_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/25" , moveDeltaX , moveDeltaZ , quadList , "A19_II_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/26" , moveDeltaX , moveDeltaZ , quadList , "A19_II_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/27" , moveDeltaX , moveDeltaZ , quadList , "A19_III_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/28" , moveDeltaX , moveDeltaZ , quadList , "A19_III_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/29" , moveDeltaX , moveDeltaZ , quadList , "A19_III_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/30" , moveDeltaX , moveDeltaZ , quadList , "A19_III_go3" , false , false ) );
		// As in 13,20, the four _COLL names come last, paired in the same order as the groups they
		// follow.
		yield return StartCoroutine( loadAsset( "quad_13_21/31" , moveDeltaX , moveDeltaZ , quadList , "A19_from_6_11_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/32" , moveDeltaX , moveDeltaZ , quadList , "A19_I_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/33" , moveDeltaX , moveDeltaZ , quadList , "A19_II_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_21/34" , moveDeltaX , moveDeltaZ , quadList , "A19_III_go3_COLL" , false , false ) );

		// Only after all 27 awaits is the Center flag raised again and the quad reported loaded.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 21 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,22 in 13 steps. The steps run from path 8 to path 20.
	/// </summary>
	public IEnumerator loadQuad_13_22( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 22 gives 11 and 0, hence quad_6_11_1_0.
		yield return StartCoroutine( loadAsset( "quad_13_22/8" , moveDeltaX , moveDeltaZ , quadList , "quad_6_11_1_0" , true , true ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/9" , moveDeltaX , moveDeltaZ , quadList , "A20_DEAD_END_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/10" , moveDeltaX , moveDeltaZ , quadList , "A20_DEAD_END_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/11" , moveDeltaX , moveDeltaZ , quadList , "A20_DEAD_END_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/12" , moveDeltaX , moveDeltaZ , quadList , "A20_DEAD_END_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/13" , moveDeltaX , moveDeltaZ , quadList , "A20_DEAD_END_II_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/14" , moveDeltaX , moveDeltaZ , quadList , "A20EntryEast_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/15" , moveDeltaX , moveDeltaZ , quadList , "A20EntryEast_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/16" , moveDeltaX , moveDeltaZ , quadList , "A20EntryEast_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/17" , moveDeltaX , moveDeltaZ , quadList , "A20EntryEast_go3" , false , false ) );
		// Unlike 13,20 and 13,21, this _COLL name is loaded directly after its own go0 to go3
		// group, not at the end. It still loads after all of those four.
		yield return StartCoroutine( loadAsset( "quad_13_22/18" , moveDeltaX , moveDeltaZ , quadList , "A20EntryEast_go3_COLL" , false , false ) );
		// The DontSplit name sits near the end in this quad, whereas in most of the others it
		// follows the first load. It is loaded at whatever position its call appears.
		yield return StartCoroutine( loadAsset( "quad_13_22/19" , moveDeltaX , moveDeltaZ , quadList , "DontSplit" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_22/20" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_22_1_4" , false , false ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// This reports indices 13 and 22 once all 13 loads have finished.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 22 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,23, which takes only two steps.
	/// </summary>
	public IEnumerator loadQuad_13_23( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// This quad's path numbering starts at 7 rather than 8. Worked mapping: n = 23 gives 11
		// and 1, hence quad_6_11_1_1.
		yield return StartCoroutine( loadAsset( "quad_13_23/7" , moveDeltaX , moveDeltaZ , quadList , "quad_6_11_1_1" , true , true ) );
		// The second step still waits for the first to finish, because each call is awaited with
		// yield return.
		yield return StartCoroutine( loadAsset( "quad_13_23/8" , moveDeltaX , moveDeltaZ , quadList , "DontSplit" , false , false ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 23 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,24 in a single awaited step. Even so, it keeps the full flag, clear and notify
	/// sequence, so callers see the same protocol as for larger quads.
	/// </summary>
	public IEnumerator loadQuad_13_24( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// The only path here is number 6. Worked mapping: n = 24 gives 12 and 0, hence
		// quad_6_12_1_0.
		yield return StartCoroutine( loadAsset( "quad_13_24/6" , moveDeltaX , moveDeltaZ , quadList , "quad_6_12_1_0" , true , true ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// Because there is one load, the notification follows right after it finishes, and the
		// coroutine ends one frame later.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 24 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,25 in a single awaited step.
	/// </summary>
	public IEnumerator loadQuad_13_25( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// The path number here is 4. Worked mapping: n = 25 gives 12 and 1, hence quad_6_12_1_1.
		yield return StartCoroutine( loadAsset( "quad_13_25/4" , moveDeltaX , moveDeltaZ , quadList , "quad_6_12_1_1" , true , true ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// This reports indices 13 and 25. The Center flag was set true just before this call when
		// cd is Center.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 25 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,3 in two steps. Method order in this file has no effect on behaviour; each
	/// coroutine is started independently.
	/// </summary>
	public IEnumerator loadQuad_13_3( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 3 gives 3/2 = 1 and 3%2 = 1, hence quad_6_1_1_1, the partner of
		// 13,2's quad_6_1_1_0.
		yield return StartCoroutine( loadAsset( "quad_13_3/8" , moveDeltaX , moveDeltaZ , quadList , "quad_6_1_1_1" , true , true ) );
		yield return StartCoroutine( loadAsset( "quad_13_3/9" , moveDeltaX , moveDeltaZ , quadList , "DontSplit" , false , false ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 3 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,4 in one awaited step, starting from path 5.
	/// </summary>
	public IEnumerator loadQuad_13_4( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 4 gives 2 and 0, hence quad_6_2_1_0.
		yield return StartCoroutine( loadAsset( "quad_13_4/5" , moveDeltaX , moveDeltaZ , quadList , "quad_6_2_1_0" , true , true ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 4 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,5 in one awaited step, also from path 5.
	/// </summary>
	public IEnumerator loadQuad_13_5( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 5 gives 2 and 1, hence quad_6_2_1_1.
		yield return StartCoroutine( loadAsset( "quad_13_5/5" , moveDeltaX , moveDeltaZ , quadList , "quad_6_2_1_1" , true , true ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// The offset was fixed once at the start, so a change in the handler during loading does
		// not affect this quad.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 5 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,6, the longest sequence here at 33 steps, running from path 8 to path 40. Each
	/// step spans at least the frames its nested load takes.
	/// </summary>
	public IEnumerator loadQuad_13_6( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 6 gives 3 and 0, hence quad_6_3_1_0.
		yield return StartCoroutine( loadAsset( "quad_13_6/8" , moveDeltaX , moveDeltaZ , quadList , "quad_6_3_1_0" , true , true ) );
		// Five groups of four names follow, each requested in go0 to go3 order before the next
		// group starts.
		yield return StartCoroutine( loadAsset( "quad_13_6/9" , moveDeltaX , moveDeltaZ , quadList , "A2_III_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/10" , moveDeltaX , moveDeltaZ , quadList , "A2_III_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/11" , moveDeltaX , moveDeltaZ , quadList , "A2_III_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/12" , moveDeltaX , moveDeltaZ , quadList , "A2_III_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/13" , moveDeltaX , moveDeltaZ , quadList , "A2_IV_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/14" , moveDeltaX , moveDeltaZ , quadList , "A2_IV_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/15" , moveDeltaX , moveDeltaZ , quadList , "A2_IV_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/16" , moveDeltaX , moveDeltaZ , quadList , "A2_IV_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/17" , moveDeltaX , moveDeltaZ , quadList , "A2_to_7_3_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/18" , moveDeltaX , moveDeltaZ , quadList , "A2_to_7_3_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/19" , moveDeltaX , moveDeltaZ , quadList , "A2_to_7_3_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/20" , moveDeltaX , moveDeltaZ , quadList , "A2_to_7_3_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/21" , moveDeltaX , moveDeltaZ , quadList , "Centerpart_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/22" , moveDeltaX , moveDeltaZ , quadList , "Centerpart_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/23" , moveDeltaX , moveDeltaZ , quadList , "Centerpart_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/24" , moveDeltaX , moveDeltaZ , quadList , "Centerpart_go3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/25" , moveDeltaX , moveDeltaZ , quadList , "Section-01_go0" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/26" , moveDeltaX , moveDeltaZ , quadList , "Section-01_go1" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/27" , moveDeltaX , moveDeltaZ , quadList , "Section-01_go2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/28" , moveDeltaX , moveDeltaZ , quadList , "Section-01_go3" , false , false ) );
		// The five _COLL names are loaded after all twenty group pieces, in the same group order
		// as above.
		yield return StartCoroutine( loadAsset( "quad_13_6/29" , moveDeltaX , moveDeltaZ , quadList , "A2_III_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/30" , moveDeltaX , moveDeltaZ , quadList , "A2_IV_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/31" , moveDeltaX , moveDeltaZ , quadList , "A2_to_7_3_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/32" , moveDeltaX , moveDeltaZ , quadList , "Centerpart_go3_COLL" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/33" , moveDeltaX , moveDeltaZ , quadList , "Section-01_go3_COLL" , false , false ) );
		// DontSplit and the go_Quad_13_6 names come last here, after the _COLL entries.
		yield return StartCoroutine( loadAsset( "quad_13_6/34" , moveDeltaX , moveDeltaZ , quadList , "DontSplit" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/35" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_6_1_2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/36" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_6_2_2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/37" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_6_3_2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/38" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_6_3_3" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/39" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_6_4_2" , false , false ) );
		yield return StartCoroutine( loadAsset( "quad_13_6/40" , moveDeltaX , moveDeltaZ , quadList , "go_Quad_13_6_4_3" , false , false ) );

		// Before this line, a Center load of 13,6 keeps loadingComplete_Center false across all 33
		// awaits.
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 6 );
		yield return true;
	}

	/// <summary>
	/// Loads quad 13,7 in one awaited step from path 5, using the same sequence as the other
	/// single-step quads.
	/// </summary>
	public IEnumerator loadQuad_13_7( GameHelper.CardinalDirection cd )
	{
		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = false;

		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		GameHelper.Base.script_StreamingHandler.getMoveDeltaAtQuadLoading( ref moveDeltaX , ref moveDeltaZ , cd );
		List<GameObject> quadList = GameHelper.Base.script_StreamingHandler.getQuadList( cd );
		quadList.Clear();

		// Worked mapping: n = 7 gives 3 and 1, hence quad_6_3_1_1, the partner of 13,6's
		// quad_6_3_1_0.
		yield return StartCoroutine( loadAsset( "quad_13_7/5" , moveDeltaX , moveDeltaZ , quadList , "quad_6_3_1_1" , true , true ) );

		if ( cd == GameHelper.CardinalDirection.Center ) GameHelper.Base.script_StreamingHandler.loadingComplete_Center = true;
		// This reports indices 13 and 7 after the single load. Like every method here, it does so
		// for every direction.
		GameHelper.Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded( 13 , 7 );
		yield return true;
	}
}
