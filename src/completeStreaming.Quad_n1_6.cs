/*
 * Coroutine that streams in the objects of the world quad at (-1, 6) for the slot named by cd and
 * then reports that quad as loaded. It reads a position offset once from the shared streaming
 * handler and asks the same handler for the list that will collect the objects. It then runs 80
 * loadAsset coroutines one after another, each finishing before the next starts. For the Center
 * slot it also clears a completion flag on the handler at the start and sets it again only after
 * every asset is in. A caller that yields on this coroutine resumes only after the completion
 * callback has run and one more frame has passed.
 */
using System.Collections;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Runs as a Unity coroutine, so it must be started with StartCoroutine; calling it directly
	/// only creates the enumerator and loads nothing. cd picks both the offset and the target list.
	/// </summary>
	public IEnumerator loadQuad_n1_6(CardinalDirection cd)
	{
		// Only the Center slot has a flag here; other directions load without any busy marker on
		// the handler.
		if (cd == CardinalDirection.Center)
		{
			// Set before any yield, so code polling the flag sees Center as incomplete from the
			// first frame of loading. If this coroutine is stopped partway, the flag stays false.
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at 0 because ref arguments must be definitely assigned. If the handler
		// leaves them untouched, every asset loads with a zero offset.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once here and passed by value to every loadAsset call below. A
		// change on the handler during the load is not picked up, so all 80 assets share one
		// offset.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The list comes from the handler for this direction. Every loadAsset call below receives
		// this same reference, so it collects the results of the whole quad.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clear empties the returned list object itself, so any holder of that reference sees it
		// empty until loading refills it. Entries from a quad previously held in this slot are
		// dropped here rather than mixed with the new ones.
		quadList.Clear();
		// Yielding on StartCoroutine suspends this method until the nested load finishes, which
		// makes the loads strictly sequential in the listed order. This first call is the only one
		// that passes true for both trailing flags; every later call passes false, false. Its
		// object name also carries a quad pattern that differs from the quad being loaded.
		yield return base.StartCoroutine(loadAsset("quad_-1_6/9", moveDeltaX, moveDeltaZ, quadList, "quad_-1_3_1_0", true, true));
		// Asset paths run from 9 through 88 under the quad_-1_6 prefix, one call per number in
		// rising order. Each call pairs that path with the object name given as the fifth
		// argument.
		yield return base.StartCoroutine(loadAsset("quad_-1_6/10", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/11", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/12", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_1_2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_1_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_1_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_2_2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_2_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_2_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_3_1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_3_2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_3_3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_3_4", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_4_1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-1_6_4_2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/25", moveDeltaX, moveDeltaZ, quadList, "Channel_-1_6", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/26", moveDeltaX, moveDeltaZ, quadList, "A7_bei_Abfahrt_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/27", moveDeltaX, moveDeltaZ, quadList, "A7_bei_Abfahrt_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/28", moveDeltaX, moveDeltaZ, quadList, "A7_bei_Abfahrt_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/29", moveDeltaX, moveDeltaZ, quadList, "A7_bei_Abfahrt_go3", false, false));
		// Most names from here on come in runs sharing a stem with _go0 to _go3 suffixes. Some
		// runs skip suffixes, and several repeat a stem that appears earlier in the list.
		yield return base.StartCoroutine(loadAsset("quad_-1_6/30", moveDeltaX, moveDeltaZ, quadList, "A7MittellandSection_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/31", moveDeltaX, moveDeltaZ, quadList, "A7MittellandSection_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/32", moveDeltaX, moveDeltaZ, quadList, "A7MittellandSection_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/33", moveDeltaX, moveDeltaZ, quadList, "A7MittellandSection_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/34", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_2_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/35", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_2_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/36", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_2_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/37", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_2_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/38", moveDeltaX, moveDeltaZ, quadList, "Bridge_A7Mittelland_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/39", moveDeltaX, moveDeltaZ, quadList, "Bridge_A7Mittelland_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/40", moveDeltaX, moveDeltaZ, quadList, "BridgeExitSouth_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/41", moveDeltaX, moveDeltaZ, quadList, "BridgeExitSouth_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/42", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/43", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/44", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/45", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/46", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/47", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/48", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/49", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/50", moveDeltaX, moveDeltaZ, quadList, "südl__Abfahrt_R11CountryExit_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/51", moveDeltaX, moveDeltaZ, quadList, "südl__Abfahrt_R11CountryExit_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/52", moveDeltaX, moveDeltaZ, quadList, "südl__Abfahrt_R11CountryExit_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/53", moveDeltaX, moveDeltaZ, quadList, "südl__Abfahrt_R11CountryExit_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/54", moveDeltaX, moveDeltaZ, quadList, "südl__Landstr__from_A7_to_Hannover_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/55", moveDeltaX, moveDeltaZ, quadList, "südl__Landstr__from_A7_to_Hannover_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/56", moveDeltaX, moveDeltaZ, quadList, "südl__Landstr__from_A7_to_Hannover_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/57", moveDeltaX, moveDeltaZ, quadList, "südl__R11SW4wide-R22SW16_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/58", moveDeltaX, moveDeltaZ, quadList, "südl__R11SW4wide-R22SW16_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/59", moveDeltaX, moveDeltaZ, quadList, "südl__R11SW4wide-R22SW16_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/60", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wide_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/61", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wide_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/62", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wide_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/63", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wideSW4_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/64", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wideSW4_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/65", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wideSW4_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/66", moveDeltaX, moveDeltaZ, quadList, "südl__Tanke_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/67", moveDeltaX, moveDeltaZ, quadList, "südl__Tanke_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/68", moveDeltaX, moveDeltaZ, quadList, "südl__Tanke_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/69", moveDeltaX, moveDeltaZ, quadList, "CMPY-03_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/70", moveDeltaX, moveDeltaZ, quadList, "CMPY-03_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/71", moveDeltaX, moveDeltaZ, quadList, "CMPY-03_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/72", moveDeltaX, moveDeltaZ, quadList, "TCross16_ORANGE_go0", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/73", moveDeltaX, moveDeltaZ, quadList, "TCross16_ORANGE_go1", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/74", moveDeltaX, moveDeltaZ, quadList, "TCross16_ORANGE_go2", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/75", moveDeltaX, moveDeltaZ, quadList, "südl__Landstr__from_A7_to_Hannover_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/76", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wide_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/77", moveDeltaX, moveDeltaZ, quadList, "Fences_-1_6_go3", false, false));
		// The names with a _COLL suffix load only after the plain _go3 objects of the same stem.
		// Any code that expects both to be present can rely on that order within this method.
		yield return base.StartCoroutine(loadAsset("quad_-1_6/78", moveDeltaX, moveDeltaZ, quadList, "A7_bei_Abfahrt_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/79", moveDeltaX, moveDeltaZ, quadList, "A7_to_-1_2_go3", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/80", moveDeltaX, moveDeltaZ, quadList, "A7MittellandSection_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/81", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/82", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/83", moveDeltaX, moveDeltaZ, quadList, "südl__Abfahrt_R11CountryExit_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/84", moveDeltaX, moveDeltaZ, quadList, "südl__Landstr__from_A7_to_Hannover_go3_COLL", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/85", moveDeltaX, moveDeltaZ, quadList, "südl__R11toR11wide_go3_COLL", false, false));
		// The last three loads differ only by the number in parentheses. The Center flag and the
		// completion callback below both wait for them.
		yield return base.StartCoroutine(loadAsset("quad_-1_6/86", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (1)", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/87", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (2)", false, false));
		yield return base.StartCoroutine(loadAsset("quad_-1_6/88", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggerParent (3)", false, false));
		// This is reached only after all 80 nested coroutines have finished, so setting the flag
		// here means every asset call for the quad has returned.
		if (cd == CardinalDirection.Center)
		{
			// It is set before the callback, so code run by that callback already sees Center as
			// complete.
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// The quad coordinates are fixed to (-1, 6), matching the asset path prefix. The call runs
		// for every direction, not just Center, so the handler is notified once per load of this
		// quad into any slot.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-1, 6);
		// Yielding a plain value makes Unity resume the coroutine on the next frame. The yield
		// break after it therefore runs one frame after the callback.
		yield return true;
		// Ends the enumerator, so a caller waiting on StartCoroutine of this method continues from
		// here.
		yield break;
	}
}
