/*
 * Streams in the scene content of seven map quads, one coroutine per quad, each run for a
 * CardinalDirection slot of the shared streaming handler reached through
 * Base.script_StreamingHandler. Every coroutine follows the same order: it clears the Center
 * loading flag when loading the Center slot, gets the X/Z move deltas and the slot's GameObject
 * list from the handler, and empties that list. It then starts the loadAsset coroutine once per
 * asset and waits for each one to finish before starting the next. Finally it sets the Center flag
 * again and reports the quad's two numbers to the handler's completion callback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{

	/// <summary>
	/// Coroutine for quad 18_8, the largest in this group at 61 assets. The same coroutine serves
	/// every slot: cd alone chooses which deltas and which list are used, and whether the Center
	/// flag is touched. The caller has to run it with StartCoroutine. Simply calling it creates the
	/// iterator but runs none of its body.
	/// </summary>
	public IEnumerator loadQuad_18_8 (CardinalDirection cd)
	{		
		// Only a Center load drops the flag, so other code reading loadingComplete_Center sees
		// false for the whole time the centre quad is being replaced. Loads into the other
		// directions leave the flag as it is.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		// Both deltas start at zero and are then filled by the handler through ref. If the handler
		// leaves them unchanged, every asset in this quad gets deltas 0 and 0.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The deltas are read once here and passed unchanged to every loadAsset call below, so all
		// assets of the quad share one offset for this direction.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		// The handler keeps its own list for each direction, and this coroutine works on that
		// object directly. Anything done to quadList here is visible through getQuadList for the
		// same cd.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		// Clear only removes the list's references to the previous quad's GameObjects; it does not
		// destroy them. The list therefore starts empty before the first asset of this quad is
		// requested.
		quadList.Clear ();

		// Yielding the Coroutine returned by StartCoroutine suspends this method until that
		// loadAsset run completes, so assets load strictly one after another in the listed order.
		// The first call of each quad is the only one here passed true, true.
		yield return StartCoroutine(loadAsset("quad_18_8/8" ,moveDeltaX ,moveDeltaZ , quadList, "quad_9_4_0_0", true, true));
		// Every later call passes false, false. Each call pairs a path of the form folder/index
		// with a name, and these pairs must stay together if lines are reordered.
		yield return StartCoroutine(loadAsset("quad_18_8/9" ,moveDeltaX ,moveDeltaZ , quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/10" ,moveDeltaX ,moveDeltaZ , quadList, "__3_R22SW16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/11" ,moveDeltaX ,moveDeltaZ , quadList, "__3_R22SW16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/12" ,moveDeltaX ,moveDeltaZ , quadList, "__3_R22SW16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/13" ,moveDeltaX ,moveDeltaZ , quadList, "__4_R11_Country_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/14" ,moveDeltaX ,moveDeltaZ , quadList, "__4_R11_Country_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/15" ,moveDeltaX ,moveDeltaZ , quadList, "__4_R11_Country_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/16" ,moveDeltaX ,moveDeltaZ , quadList, "Cross_GELB_22_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/17" ,moveDeltaX ,moveDeltaZ , quadList, "Cross_GELB_22_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/18" ,moveDeltaX ,moveDeltaZ , quadList, "Cross_GELB_22_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/19" ,moveDeltaX ,moveDeltaZ , quadList, "ExitToEndWalls_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/20" ,moveDeltaX ,moveDeltaZ , quadList, "Lakebridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/21" ,moveDeltaX ,moveDeltaZ , quadList, "Lakebridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/22" ,moveDeltaX ,moveDeltaZ , quadList, "LakebridgeStreet_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/23" ,moveDeltaX ,moveDeltaZ , quadList, "LakebridgeStreet_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/24" ,moveDeltaX ,moveDeltaZ , quadList, "LakebridgeStreet_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/25" ,moveDeltaX ,moveDeltaZ , quadList, "R11SW16_R22SW16_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/26" ,moveDeltaX ,moveDeltaZ , quadList, "R11SW16_R22SW16_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/27" ,moveDeltaX ,moveDeltaZ , quadList, "R11SW16_R22SW16_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/28" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11wideSW16_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/29" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11wideSW16_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/30" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11wideSW16_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/31" ,moveDeltaX ,moveDeltaZ , quadList, "R22Riverbridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/32" ,moveDeltaX ,moveDeltaZ , quadList, "R22Riverbridge_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/33" ,moveDeltaX ,moveDeltaZ , quadList, "R22RiverbridgeStreet_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/34" ,moveDeltaX ,moveDeltaZ , quadList, "R22RiverbridgeStreet_go1", false, false));
		// The indices in the paths rise by one on each line, from 8 here up to 68, so adding or
		// removing an asset means keeping the path index and the name in step.
		yield return StartCoroutine(loadAsset("quad_18_8/35" ,moveDeltaX ,moveDeltaZ , quadList, "R22RiverbridgeStreet_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/36" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_Rosa_R22-11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/37" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_Rosa_R22-11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/38" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_Rosa_R22-11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/39" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_ROT_R22_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/40" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_ROT_R22_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/41" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_ROT_R22_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/42" ,moveDeltaX ,moveDeltaZ , quadList, "WestR22SW16_to_BER_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/43" ,moveDeltaX ,moveDeltaZ , quadList, "WestR22SW16_to_BER_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/44" ,moveDeltaX ,moveDeltaZ , quadList, "WestR22SW16_to_BER_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/45" ,moveDeltaX ,moveDeltaZ , quadList, "A22End_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/46" ,moveDeltaX ,moveDeltaZ , quadList, "A22End_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/47" ,moveDeltaX ,moveDeltaZ , quadList, "A22End_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/48" ,moveDeltaX ,moveDeltaZ , quadList, "A22End_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/49" ,moveDeltaX ,moveDeltaZ , quadList, "Fence_18_8_go3", false, false));
		// Names such as DontSplit, FMOD and AQUAS Waterplane also appear in other quads below.
		// Only the folder part of the path tells the quads' copies apart.
		yield return StartCoroutine(loadAsset("quad_18_8/50" ,moveDeltaX ,moveDeltaZ , quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/51" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/52" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/53" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_1_3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/54" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_1_4", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/55" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/56" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/57" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_2_3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/58" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_2_4", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/59" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/60" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/61" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/62" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_3_4", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/63" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/64" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/65" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/66" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_8_4_4", false, false));
		yield return StartCoroutine(loadAsset("quad_18_8/67" ,moveDeltaX ,moveDeltaZ , quadList, "FMOD", false, false));
		// Last asset of quad 18_8. Indices 8 through 68 give 61 sequential loadAsset runs before
		// the code below is reached.
		yield return StartCoroutine(loadAsset("quad_18_8/68" ,moveDeltaX ,moveDeltaZ , quadList, "SpeedTriggers", false, false));			
		
		// The flag is set back to true before the completion callback runs, so anything the
		// callback triggers already sees the Center load as finished. If this coroutine is stopped
		// before reaching here, the flag stays false and the callback is skipped.
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}

		// The two numbers passed here are the quad's own coordinates as used in the method name
		// and asset folder. They are reported for every direction, not only for Center.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (18,8);

		// In a Unity coroutine, yielding a plain value like true just waits one frame, so the
		// coroutine finishes one frame after the callback. Any caller waiting on this coroutine
		// resumes only after that frame.
		yield return true;	
	}	

	/// <summary>
	/// Coroutine for quad 18_9. It uses the same flag, delta and list steps as quad 18_8 and loads
	/// 28 assets from its own folder.
	/// </summary>
	public IEnumerator loadQuad_18_9 (CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		// Path indices here start at 9, not 8. Each quad's first index is set by its own asset
		// list and is not shared.
		yield return StartCoroutine(loadAsset("quad_18_9/9" ,moveDeltaX ,moveDeltaZ , quadList, "quad_9_4_0_1", true, true));
		yield return StartCoroutine(loadAsset("quad_18_9/10" ,moveDeltaX ,moveDeltaZ , quadList, "AQUAS Waterplane", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/11" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_Orange_R22-11_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/12" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_Orange_R22-11_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/13" ,moveDeltaX ,moveDeltaZ , quadList, "Tcross_Orange_R22-11_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/14" ,moveDeltaX ,moveDeltaZ , quadList, "__5_II_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/15" ,moveDeltaX ,moveDeltaZ , quadList, "__5_II_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/16" ,moveDeltaX ,moveDeltaZ , quadList, "__5_II_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/17" ,moveDeltaX ,moveDeltaZ , quadList, "R11SW16_R22SW16_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/18" ,moveDeltaX ,moveDeltaZ , quadList, "R11SW16_R22SW16_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/19" ,moveDeltaX ,moveDeltaZ , quadList, "R11SW16_R22SW16_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/20" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11SW16_I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/21" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11SW16_I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/22" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11SW16_I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/23" ,moveDeltaX ,moveDeltaZ , quadList, "Fence_18_9_go3", false, false));
		// Here FMOD comes before DontSplit, while quad 18_8 loads them the other way round. The
		// loading order is exactly the order of these lines.
		yield return StartCoroutine(loadAsset("quad_18_9/24" ,moveDeltaX ,moveDeltaZ , quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/25" ,moveDeltaX ,moveDeltaZ , quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/26" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_1_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/27" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_2_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/28" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_2_2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/29" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_3_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/30" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_3_2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/31" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_3_3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/32" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_4_1", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/33" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_4_2", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/34" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_4_3", false, false));
		yield return StartCoroutine(loadAsset("quad_18_9/35" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_18_9_4_4", false, false));
		// Last asset of quad 18_9. Indices 9 through 36 give 28 loads.
		yield return StartCoroutine(loadAsset("quad_18_9/36" ,moveDeltaX ,moveDeltaZ , quadList, "SpeedTriggerParent (1)", false, false));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Reports quad 18_9 as fully loaded, after all 28 waits above have finished.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (18,9);
		
		yield return true;	
	}	

	/// <summary>
	/// Coroutine for quad 19_10. It loads 30 assets, indices 8 through 37, with the same
	/// surrounding flag and callback steps.
	/// </summary>
	public IEnumerator loadQuad_19_10 (CardinalDirection cd)
	{		
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		yield return StartCoroutine(loadAsset("quad_19_10/8" ,moveDeltaX ,moveDeltaZ , quadList, "quad_9_5_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_19_10/9" ,moveDeltaX ,moveDeltaZ , quadList, "A10_to_9_4_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/10" ,moveDeltaX ,moveDeltaZ , quadList, "A10_to_9_4_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/11" ,moveDeltaX ,moveDeltaZ , quadList, "A10_to_9_4_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/12" ,moveDeltaX ,moveDeltaZ , quadList, "A10_to_9_4_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/13" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VI_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/14" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VI_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/15" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VI_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/16" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VI_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/17" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VII_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/18" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VII_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/19" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VII_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/20" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VII_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/21" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VIII_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/22" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VIII_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/23" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VIII_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/24" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VIII_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/25" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/26" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/27" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/28" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go3", false, false));
		// These four names are separate assets at indices 29 to 32, loaded only after all the
		// matching names without the suffix above.
		yield return StartCoroutine(loadAsset("quad_19_10/29" ,moveDeltaX ,moveDeltaZ , quadList, "A10_to_9_4_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/30" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VI_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/31" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VII_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/32" ,moveDeltaX ,moveDeltaZ , quadList, "A10_VIII_go3_COLL", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/33" ,moveDeltaX ,moveDeltaZ , quadList, "DontSplit", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/34" ,moveDeltaX ,moveDeltaZ , quadList, "FMOD", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/35" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_19_10_1_2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_10/36" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_19_10_2_2", false, false));
		// Last asset of quad 19_10. Since loading is sequential, the callback below always runs
		// after this load completes.
		yield return StartCoroutine(loadAsset("quad_19_10/37" ,moveDeltaX ,moveDeltaZ , quadList, "go_Quad_19_10_3_2", false, false));
		
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (19,10);
		
		yield return true;	
	}	

	/// <summary>
	/// Coroutine for quad 19_11. Only one asset is loaded, but the flag, delta, list clearing and
	/// callback steps are the same as in the larger quads.
	/// </summary>
	public IEnumerator loadQuad_19_11 (CardinalDirection cd)
	{		
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		// The only loadAsset call in this quad, passed true, true like the first call of every
		// quad, at index 6 of its folder.
		yield return StartCoroutine(loadAsset("quad_19_11/6" ,moveDeltaX ,moveDeltaZ , quadList, "quad_9_5_1_1", true, true));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// With a single asset, the callback follows directly after that one load finishes.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (19,11);
		
		yield return true;	
	}	

	/// <summary>
	/// Coroutine for quad 19_4. Like 19_11, it loads a single asset at index 6 and then signals
	/// completion with coordinates 19 and 4.
	/// </summary>
	public IEnumerator loadQuad_19_4 (CardinalDirection cd)
	{		
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		yield return StartCoroutine(loadAsset("quad_19_4/6" ,moveDeltaX ,moveDeltaZ , quadList, "quad_9_2_1_0", true, true));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (19,4);
		
		yield return true;	
	}	

	/// <summary>
	/// Coroutine for quad 19_5. It loads a single asset at index 6 of its own folder and reports 19
	/// and 5 when done.
	/// </summary>
	public IEnumerator loadQuad_19_5 (CardinalDirection cd)
	{		
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		yield return StartCoroutine(loadAsset("quad_19_5/6" ,moveDeltaX ,moveDeltaZ , quadList, "quad_9_2_1_1", true, true));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (19,5);
		
		yield return true;	
	}	

	/// <summary>
	/// Coroutine for quad 19_6. It loads 33 assets, indices 7 through 39, with the same surrounding
	/// steps.
	/// </summary>
	public IEnumerator loadQuad_19_6 (CardinalDirection cd)
	{		
		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
		
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
		quadList.Clear ();
		
		yield return StartCoroutine(loadAsset("quad_19_6/7" ,moveDeltaX ,moveDeltaZ , quadList, "quad_9_3_1_0", true, true));
		yield return StartCoroutine(loadAsset("quad_19_6/8" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11wide_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/9" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11wide_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/10" ,moveDeltaX ,moveDeltaZ , quadList, "R11toR11wide_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/11" ,moveDeltaX ,moveDeltaZ , quadList, "R11TCrossExit_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/12" ,moveDeltaX ,moveDeltaZ , quadList, "R11TCrossExit_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/13" ,moveDeltaX ,moveDeltaZ , quadList, "R11TCrossExit_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/14" ,moveDeltaX ,moveDeltaZ , quadList, "R11TCrossExit_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/15" ,moveDeltaX ,moveDeltaZ , quadList, "Centerpart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/16" ,moveDeltaX ,moveDeltaZ , quadList, "Centerpart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/17" ,moveDeltaX ,moveDeltaZ , quadList, "Centerpart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/18" ,moveDeltaX ,moveDeltaZ , quadList, "Centerpart_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/19" ,moveDeltaX ,moveDeltaZ , quadList, "Section-01_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/20" ,moveDeltaX ,moveDeltaZ , quadList, "Section-01_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/21" ,moveDeltaX ,moveDeltaZ , quadList, "Section-01_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/22" ,moveDeltaX ,moveDeltaZ , quadList, "Section-01_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/23" ,moveDeltaX ,moveDeltaZ , quadList, "A10 BridgePart_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/24" ,moveDeltaX ,moveDeltaZ , quadList, "A10 BridgePart_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/25" ,moveDeltaX ,moveDeltaZ , quadList, "A10 BridgePart_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/26" ,moveDeltaX ,moveDeltaZ , quadList, "A10 BridgePart_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/27" ,moveDeltaX ,moveDeltaZ , quadList, "A10 I_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/28" ,moveDeltaX ,moveDeltaZ , quadList, "A10 I_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/29" ,moveDeltaX ,moveDeltaZ , quadList, "A10 I_go3", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/30" ,moveDeltaX ,moveDeltaZ , quadList, "A10 nach Kreuz_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/31" ,moveDeltaX ,moveDeltaZ , quadList, "A10 nach Kreuz_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/32" ,moveDeltaX ,moveDeltaZ , quadList, "A10 nach Kreuz_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/33" ,moveDeltaX ,moveDeltaZ , quadList, "A10 nach Kreuz_go3", false, false));
		// A10 I_go0 is loaded here at index 34. Moving it next to its siblings would change the
		// load order unless its path moves with it.
		yield return StartCoroutine(loadAsset("quad_19_6/34" ,moveDeltaX ,moveDeltaZ , quadList, "A10 I_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/35" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go0", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/36" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go1", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/37" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go2", false, false));
		yield return StartCoroutine(loadAsset("quad_19_6/38" ,moveDeltaX ,moveDeltaZ , quadList, "DecoBridge_go3", false, false));
		// Last asset of quad 19_6, at index 39, closing a run of 33 sequential loads.
		yield return StartCoroutine(loadAsset("quad_19_6/39" ,moveDeltaX ,moveDeltaZ , quadList, "Assets (0)", false, false));

		if (cd == CardinalDirection.Center) {
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		
		// Reports quad 19_6 only after every load above has finished, whichever direction cd
		// names.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (19,6);
		
		// Ends the coroutine one frame later, as in the other quads.
		yield return true;	
	}	
}
