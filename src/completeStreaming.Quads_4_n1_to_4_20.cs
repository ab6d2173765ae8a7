/*
 * Loads the scene pieces of the tiles whose first coordinate is 4, each through its own coroutine
 * that can run for the central tile or for a neighbour direction. Each coroutine asks
 * Base.script_StreamingHandler for the offset and the object list that belong to the given
 * direction and empties that list. It then awaits one loadAsset coroutine per piece, in a fixed
 * order, handing every call the same offset and list. Around that work it lowers and later raises
 * the handler's loadingComplete_Center flag when the direction is Center, and it ends by passing
 * the tile's two coordinates to execute_OnQuadCompletelyLoaded. Four tiles have no pieces, so
 * their coroutines only empty the list, toggle the flag and report.
 */
using UnityEngine;
using System.Collections;

using GameHelper;
using System.Collections.Generic;

public partial class completeStreaming : MonoBehaviour {


		/// <summary>
		/// Coroutine that loads every piece of tile (4, -1) one after another. A cd of Center means
		/// the central tile; any other value loads a neighbour and leaves the central flag alone.
		/// The central flag is true again only once every piece below has finished.
		/// </summary>
		public IEnumerator loadQuad_4_n1(CardinalDirection cd) {

			// Lowering the flag before the first yield means anything reading
			// loadingComplete_Center between frames sees false for the whole time this tile
			// streams as the central tile. If the coroutine is stopped before its end, the flag
			// stays false.
			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			// Both offsets start at zero and are filled through ref by getMoveDeltaAtQuadLoading
			// for the given direction. They are read once, before any yield, so every piece of
			// this tile gets the same pair even if the handler's state changes while the pieces
			// load.
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);
	

			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			// The list for this direction is emptied before the first piece loads, so afterwards
			// it holds only what the loadAsset calls below put into it for this tile. For a tile
			// with no pieces it stays empty.
			quadList.Clear ();

					// Each piece is awaited. Yielding the Coroutine returned by StartCoroutine
					// suspends this method until that loadAsset run finishes, so pieces load
					// strictly one after another in the listed order, and the next path is not
					// requested before the previous one is done. Only this first entry passes true
					// for both trailing flags; every later entry passes false, false.
					yield return StartCoroutine (loadAsset ("quad_4_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_2_-1_0_1", true, true)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/9", moveDeltaX, moveDeltaZ, quadList, "Sec2_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/10", moveDeltaX, moveDeltaZ, quadList, "Sec2_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/11", moveDeltaX, moveDeltaZ, quadList, "Sec2_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/12", moveDeltaX, moveDeltaZ, quadList, "Sec2_go3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/13", moveDeltaX, moveDeltaZ, quadList, "Sec2_go3_COLL", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/14", moveDeltaX, moveDeltaZ, quadList, "Sec3_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/15", moveDeltaX, moveDeltaZ, quadList, "Sec3_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/16", moveDeltaX, moveDeltaZ, quadList, "Sec3_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/17", moveDeltaX, moveDeltaZ, quadList, "Sec3_go3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/18", moveDeltaX, moveDeltaZ, quadList, "Sec3_go3_COLL", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-1_1_1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-1_2_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-1_2_4", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-1_3_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/24", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-1_3_4", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-1_4_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-1/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-1_4_4", false, false)); ;



			// The flag is raised only after the last awaited piece, and before the callback. A
			// handler reacting to execute_OnQuadCompletelyLoaded therefore already sees true when
			// this tile was loaded as Center.
			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			// Runs for every direction, not only Center, with this tile's coordinates (4, -1), so
			// a tile loaded as a neighbour reports its completion here too.
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, -1);
			// Yielding a plain bool makes Unity resume the coroutine one frame later. The
			// coroutine therefore finishes one frame after the callback rather than in the same
			// frame.
			yield return true;



		} // End function






		/// <summary>
		/// Same sequence as loadQuad_4_n1 for tile (4, -2). It loads fifteen pieces, quad_4_-2/8
		/// through quad_4_-2/22, with only the first given both flags true, then raises the Center
		/// flag and reports (4, -2).
		/// </summary>
		public IEnumerator loadQuad_4_n2(CardinalDirection cd) {

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			// The list is looked up from cd on every call, so which list gets filled depends on
			// the direction passed in, not on the tile.
			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();

					yield return StartCoroutine (loadAsset ("quad_4_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_2_-1_0_0", true, true)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/9", moveDeltaX, moveDeltaZ, quadList, "Sec1_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/10", moveDeltaX, moveDeltaZ, quadList, "Sec1_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/11", moveDeltaX, moveDeltaZ, quadList, "Sec1_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/12", moveDeltaX, moveDeltaZ, quadList, "Sec1_go3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/13", moveDeltaX, moveDeltaZ, quadList, "Sec1_go3_COLL", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/14", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_1_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_1_4", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_2_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_3_2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_3_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_4_1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_4_2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_-2/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_-2_4_3", false, false)); ;


			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, -2);
			yield return true;


		} // End function














		/// <summary>
		/// Tile (4, -3) has no pieces. For Center, the flag goes false and back to true with no
		/// yield in between, so no frame ever observes it false. The callback with (4, -3) runs on
		/// the coroutine's first step, and the coroutine ends one frame later.
		/// </summary>
		public IEnumerator loadQuad_4_n3(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);

			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, -3);
			yield return true;




		} // End function





		/// <summary>
		/// Works like loadQuad_4_n3 but reports (4, 0). Nothing is loaded, the direction's list
		/// ends empty, and completion is reported on the first step.
		/// </summary>
		public IEnumerator loadQuad_4_0(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			// Clearing still has an effect here: it removes the references an earlier load left in
			// this direction's list, and nothing is added afterwards.
			quadList.Clear ();

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 0);
			yield return true;


		} // End function





		/// <summary>
		/// Tile (4, 11) also has no pieces; it empties the list, toggles the Center flag within one
		/// step and reports (4, 11).
		/// </summary>
		public IEnumerator loadQuad_4_11(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 11);
			yield return true;


		} // End function














		/// <summary>
		/// Loads tile (4, 12) as fifteen pieces, quad_4_12/8 through quad_4_12/22, in the listed
		/// order, each awaited before the next.
		/// </summary>
		public IEnumerator loadQuad_4_12(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();


					// As in every loaded tile here, the first entry is the only one given true,
					// true. The object names that follow mix spaces and underscores, and each is
					// passed to loadAsset exactly as written.
					yield return StartCoroutine (loadAsset ("quad_4_12/8", moveDeltaX, moveDeltaZ, quadList, "quad_2_6_0_0", true, true)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_12_1_4", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_12_2_4", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_12_3_4", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/13", moveDeltaX, moveDeltaZ, quadList, "R11 from 1_6_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/14", moveDeltaX, moveDeltaZ, quadList, "R11 I_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/15", moveDeltaX, moveDeltaZ, quadList, "R11 II_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/16", moveDeltaX, moveDeltaZ, quadList, "R11 II_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/17", moveDeltaX, moveDeltaZ, quadList, "R11 from 1_6_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/18", moveDeltaX, moveDeltaZ, quadList, "R11 I_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/19", moveDeltaX, moveDeltaZ, quadList, "R11_from_1_6_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/20", moveDeltaX, moveDeltaZ, quadList, "R11_I_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/21", moveDeltaX, moveDeltaZ, quadList, "R11_II_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_12/22", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence4_12_go3", false, false)); 


			// Reached only after quad_4_12/22 has finished, so for Center the false flag covers
			// all fifteen pieces.
			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 12);
			yield return true;


		} // End function






		/// <summary>
		/// Tile (4, 13) loads sixteen pieces, quad_4_13/8 through quad_4_13/23. Each is started
		/// with base.StartCoroutine, which calls MonoBehaviour's method directly, and is awaited in
		/// turn.
		/// </summary>
		public IEnumerator loadQuad_4_13(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();


			yield return base.StartCoroutine (loadAsset ("quad_4_13/8", moveDeltaX, moveDeltaZ, quadList, "quad_2_6_0_1", true, true)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/9", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_13_3_1", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_13_4_1", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/12", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/13", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/14", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/15", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/16", moveDeltaX, moveDeltaZ, quadList, "R11 III_go1", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/17", moveDeltaX, moveDeltaZ, quadList, "R11 IV_go1", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/18", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/19", moveDeltaX, moveDeltaZ, quadList, "R11 III_go2", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/20", moveDeltaX, moveDeltaZ, quadList, "R11 IV_go2", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_13/23", moveDeltaX, moveDeltaZ, quadList, "Chainlinkfence4_13_go3", false, false)); 

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			// Reports (4, 13) only after quad_4_13/23 has completed.
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 13);
			yield return true;



		} // End function




		/// <summary>
		/// Tile (4, 14) has no pieces and follows the same empty sequence as (4, -3), reporting (4,
		/// 14).
		/// </summary>
		public IEnumerator loadQuad_4_14(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 14);
			yield return true;


		} // End function




		/// <summary>
		/// Tile (4, 17) has two pieces, and its paths start at 6 rather than 8: first quad_4_17/6
		/// with both flags true, then quad_4_17/7 with both false.
		/// </summary>
		public IEnumerator loadQuad_4_17(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();


			yield return base.StartCoroutine (loadAsset ("quad_4_17/6", moveDeltaX, moveDeltaZ, quadList, "quad_2_8_0_1", true, true)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_17/7", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false)); 

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 17);
			yield return true;


		} // End function




		/// <summary>
		/// Tile (4, 18) is the largest set here: twenty-three pieces, quad_4_18/8 through
		/// quad_4_18/30, each awaited before the next. The Center flag stays false for all of them.
		/// </summary>
		public IEnumerator loadQuad_4_18(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();

					yield return StartCoroutine (loadAsset ("quad_4_18/8", moveDeltaX, moveDeltaZ, quadList, "quad_2_9_0_0", true, true)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/9", moveDeltaX, moveDeltaZ, quadList, "A24_III_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/10", moveDeltaX, moveDeltaZ, quadList, "A24_III_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/11", moveDeltaX, moveDeltaZ, quadList, "A24_III_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/12", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/13", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/14", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/15", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/16", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/17", moveDeltaX, moveDeltaZ, quadList, "A24_to_1_9_go0", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/18", moveDeltaX, moveDeltaZ, quadList, "A24_to_1_9_go1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/19", moveDeltaX, moveDeltaZ, quadList, "A24_to_1_9_go2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/20", moveDeltaX, moveDeltaZ, quadList, "A24_to_1_9_go3", false, false)); 
					// In this tile the three entries whose names end in _COLL come after all the
					// go0 to go3 entries. In tiles (4, -1) and (4, -2), each _COLL entry directly
					// follows its go3 entry. The listed order is the load order.
					yield return StartCoroutine (loadAsset ("quad_4_18/21", moveDeltaX, moveDeltaZ, quadList, "A24_III_go3_COLL", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/22", moveDeltaX, moveDeltaZ, quadList, "A24_IV_go3_COLL", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/23", moveDeltaX, moveDeltaZ, quadList, "A24_to_1_9_go3_COLL", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_18_1_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_18_2_2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_18_2_3", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_18_3_2", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_18_4_1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_18/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_18_4_2", false, false)); ;

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 18);
			yield return true;


		} // End function






		/// <summary>
		/// Tile (4, 19) loads four pieces, with paths starting at 7: quad_4_19/7 through
		/// quad_4_19/10.
		/// </summary>
		public IEnumerator loadQuad_4_19(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();

					yield return StartCoroutine (loadAsset ("quad_4_19/7", moveDeltaX, moveDeltaZ, quadList, "quad_2_9_0_1", true, true)); 
					yield return StartCoroutine (loadAsset ("quad_4_19/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_19/9", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_19_1_1", false, false)); 
					yield return StartCoroutine (loadAsset ("quad_4_19/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_19_1_2", false, false)); ;

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 19);
			yield return true;


		} // End function




		/// <summary>
		/// Tile (4, 20) loads sixteen pieces, quad_4_20/8 through quad_4_20/23, but the first two
		/// are not in path order.
		/// </summary>
		public IEnumerator loadQuad_4_20(CardinalDirection cd) {
			

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = false;
			}

			int moveDeltaX = 0;
			int moveDeltaZ = 0;
			Base.script_StreamingHandler.getMoveDeltaAtQuadLoading (ref moveDeltaX, ref moveDeltaZ, cd);


			List<GameObject> quadList = Base.script_StreamingHandler.getQuadList (cd);
			quadList.Clear ();

			// Path 9 is loaded first and is the entry given true, true. Path 8 follows with false,
			// false, and from path 10 on the order is ascending again. The flags belong to each
			// line, not to the path number.
			yield return StartCoroutine (loadAsset("quad_4_20/9", moveDeltaX, moveDeltaZ, quadList,"quad_2_10_0_0", true, true)); 
			yield return StartCoroutine (loadAsset("quad_4_20/8", moveDeltaX, moveDeltaZ, quadList,"AQUAS Waterplane", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/10", moveDeltaX, moveDeltaZ, quadList, "A20_from_1_10_go0", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/11", moveDeltaX, moveDeltaZ, quadList, "A20_from_1_10_go1", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/12", moveDeltaX, moveDeltaZ, quadList, "A20_from_1_10_go2", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/13", moveDeltaX, moveDeltaZ, quadList, "A20_from_1_10_go3", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/14", moveDeltaX, moveDeltaZ, quadList, "A20_I_go0", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/15", moveDeltaX, moveDeltaZ, quadList, "A20_I_go1", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/16", moveDeltaX, moveDeltaZ, quadList, "A20_I_go2", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/17", moveDeltaX, moveDeltaZ, quadList, "A20_I_go3", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/18", moveDeltaX, moveDeltaZ, quadList, "A20_from_1_10_go3_COLL", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/19", moveDeltaX, moveDeltaZ, quadList, "A20_I_go3_COLL", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/20", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/21", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_20_1_4", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/22", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_20_2_4", false, false)); 
			yield return base.StartCoroutine (loadAsset ("quad_4_20/23", moveDeltaX, moveDeltaZ, quadList, "go_Quad_4_20_3_4", false, false)); ;

			if (cd == CardinalDirection.Center) {
				Base.script_StreamingHandler.loadingComplete_Center = true;
			}
			Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded (4, 20);
			// As in every tile above, this final yield delays the coroutine's end by one frame
			// after (4, 20) has been reported.
			yield return true;



		} // End function




} // End class
