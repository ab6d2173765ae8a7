/*
 * Streams the twelve map tiles whose x coordinate is -10, with one coroutine per tile. Each
 * coroutine follows the same path. For the Center direction it first lowers the handler's
 * loadingComplete_Center flag. It then fetches a move delta and the quad list for its direction,
 * clears that list, and awaits each piece load through loadAsset in turn, passing the same delta
 * and list every time. After the last piece it raises the flag again for Center, reports the tile
 * to execute_OnQuadCompletelyLoaded, and yields once more. The only state the coroutines share is
 * the handler reached through Base.script_StreamingHandler.
 */
using GameHelper;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using VacuumShaders.TerrainToMesh;

public partial class completeStreaming : MonoBehaviour
{
	/// <summary>
	/// Coroutine for tile (-10, -1), which has two pieces: a terrain root and one further piece.
	/// The enumerator does nothing until it is iterated. Iterating it starts nested coroutines on
	/// this component. The cd argument selects which move delta and quad list the handler returns,
	/// and whether the Center flag is touched.
	/// </summary>
	public IEnumerator loadQuad_n10_n1(CardinalDirection cd)
	{
		// The flag is lowered before the first yield, so a Center load counts as unfinished from
		// its first step. Other directions never write the flag, so a non-center load leaves it as
		// it is.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		// Both deltas start at zero and are then overwritten through ref. They are read once,
		// here, and the same pair goes to every piece below. A delta change while the tile is
		// streaming therefore does not reach the later pieces.
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		// The handler chooses the list by cd. Each direction therefore fills its own list rather
		// than a shared one.
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// Clearing empties the list before any piece is loaded, so entries from before this call
		// are gone. Clear only drops the references; it does not destroy GameObjects.
		quadList.Clear();
		// Each yield return StartCoroutine waits until that load coroutine finishes, so the pieces
		// load strictly in the order written. Only the first piece of a tile is passed isTerrain
		// and drawFoliage as true; every later piece gets false for both.
		yield return StartCoroutine(loadAsset("quad_-10_-1/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-1_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_-10_-1/8", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// Raised only after the last awaited load has ended. For Center, the flag stays false for
		// the whole time the pieces stream in.
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Called for every direction, not only Center, with the tile's coordinates (-10, -1).
		// These match the quad_-10_-1 folder prefix used for the pieces above.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -1);
		// A final non-null yield. Unity resumes the coroutine one frame later, and then it ends.
		// Anything waiting on this coroutine finishes a frame after the completion call.
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -10) has two pieces, numbered 8 and 9 in its folder. The sequence is the same:
	/// lower the flag, clear, load, raise the flag, notify.
	/// </summary>
	public IEnumerator loadQuad_n10_n10(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		// The delta request gets cd, so each direction can receive a different pair.
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Piece numbers run consecutively from the root. Here 8 is the terrain root and 9 is the
		// only other piece.
		yield return StartCoroutine(loadAsset("quad_-10_-10/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-5_0_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_-10_-10/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reached only after both awaited loads have returned.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -10);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -11) has a single piece, so only one load is awaited.
	/// </summary>
	public IEnumerator loadQuad_n10_n11(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is still cleared even for a one-piece tile. The same reset applies however many
		// loads follow.
		quadList.Clear();
		// With only the root here, the completion call follows as soon as this one load finishes.
		yield return StartCoroutine(loadAsset("quad_-10_-11/7", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-6_0_1", isTerrain: true, drawFoliage: true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports coordinates (-10, -11), taken from the method, not read back from the loaded
		// piece.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -11);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -12) has twelve pieces, numbered 8 through 19 in the quad_-10_-12 folder.
	/// </summary>
	public IEnumerator loadQuad_n10_n12(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_-10_-12/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-6_0_0", isTerrain: true, drawFoliage: true));
		// Each piece after the root is awaited before the next starts. The flag cannot rise until
		// all eleven of them have ended.
		yield return StartCoroutine(loadAsset("quad_-10_-12/9", moveDeltaX, moveDeltaZ, quadList, "A3_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/10", moveDeltaX, moveDeltaZ, quadList, "A3_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/11", moveDeltaX, moveDeltaZ, quadList, "A3_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/12", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3", isTerrain: false, drawFoliage: false));
		// Names ending in _COLL are passed and awaited exactly like the others, with both flags
		// false.
		yield return StartCoroutine(loadAsset("quad_-10_-12/13", moveDeltaX, moveDeltaZ, quadList, "A3_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/14", moveDeltaX, moveDeltaZ, quadList, "A3_II_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/15", moveDeltaX, moveDeltaZ, quadList, "A3_II_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/16", moveDeltaX, moveDeltaZ, quadList, "A3_II_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/17", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-12/18", moveDeltaX, moveDeltaZ, quadList, "A3_II_go3_COLL", isTerrain: false, drawFoliage: false));
		// DontSplit is one more piece name here. It is loaded last for this tile, with the same
		// arguments as the rest.
		yield return StartCoroutine(loadAsset("quad_-10_-12/19", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Runs after piece 19, the highest number in this tile.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -12);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -2) has one piece, numbered 6. Its folder numbering starts lower than in most
	/// tiles here.
	/// </summary>
	public IEnumerator loadQuad_n10_n2(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// The list is cleared first, even though just one load follows.
		quadList.Clear();
		// The only load in this tile is the root piece. It still carries isTerrain and drawFoliage
		// as true.
		yield return StartCoroutine(loadAsset("quad_-10_-2/6", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-1_0_0", isTerrain: true, drawFoliage: true));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-10, -2) for every direction once the single load ends.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -2);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -6) loads no pieces. Its first step runs straight through: for Center the flag
	/// goes false and then true before the first yield. The list is left empty, and the completion
	/// call fires in the same step that starts the coroutine.
	/// </summary>
	public IEnumerator loadQuad_n10_n6(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		// No load follows, so after this Clear the list stays empty for any caller that reads it
		// later.
		quadList.Clear();
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reached without any yield, so it runs at once when the enumerator is first advanced.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -6);
		// This is the only yield in the method. It still delays the coroutine's end by one frame.
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -7) has two pieces, numbered 6 and 7.
	/// </summary>
	public IEnumerator loadQuad_n10_n7(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Every call in this tile reuses the deltas fetched above.
		yield return StartCoroutine(loadAsset("quad_-10_-7/6", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-4_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_-10_-7/7", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Follows both loads, whichever direction asked for the tile.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -7);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -8) has twenty-five pieces, numbered 8 through 32, streamed strictly in the order
	/// written.
	/// </summary>
	public IEnumerator loadQuad_n10_n8(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_-10_-8/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-4_0_0", isTerrain: true, drawFoliage: true));
		// Groups of four pieces with suffixes go0 to go3, plus a _COLL piece, repeat down this
		// list. Each is its own awaited load, and none starts before the one above it returns.
		yield return StartCoroutine(loadAsset("quad_-10_-8/9", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/10", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/11", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/12", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/13", moveDeltaX, moveDeltaZ, quadList, "A45_Bridge_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/14", moveDeltaX, moveDeltaZ, quadList, "A45_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/15", moveDeltaX, moveDeltaZ, quadList, "A45_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/16", moveDeltaX, moveDeltaZ, quadList, "A45_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/17", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/18", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/19", moveDeltaX, moveDeltaZ, quadList, "A45_II_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/20", moveDeltaX, moveDeltaZ, quadList, "A45_II_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/21", moveDeltaX, moveDeltaZ, quadList, "A45_II_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/22", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/23", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/24", moveDeltaX, moveDeltaZ, quadList, "A45_III_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/25", moveDeltaX, moveDeltaZ, quadList, "A45_III_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/26", moveDeltaX, moveDeltaZ, quadList, "A45_III_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/27", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/28", moveDeltaX, moveDeltaZ, quadList, "A45_III_go3_COLL", isTerrain: false, drawFoliage: false));
		// Only go0 and go3 appear for this name. Each call is a separate entry, so the list holds
		// just these two.
		yield return StartCoroutine(loadAsset("quad_-10_-8/29", moveDeltaX, moveDeltaZ, quadList, "Bridge_Geo_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/30", moveDeltaX, moveDeltaZ, quadList, "Bridge_Geo_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-8/31", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// The go_Quad_ piece is the last one loaded here, after DontSplit.
		yield return StartCoroutine(loadAsset("quad_-10_-8/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_-8_2_1", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Fires after piece 32 has returned, for any cd.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -8);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, -9) has twenty-six pieces, numbered 8 through 33. This is the largest set among
	/// these coroutines.
	/// </summary>
	public IEnumerator loadQuad_n10_n9(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The terrain root, piece 8, is loaded and awaited before any of the other twenty-five
		// pieces start.
		yield return StartCoroutine(loadAsset("quad_-10_-9/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_-5_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_-10_-9/9", moveDeltaX, moveDeltaZ, quadList, "A45_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/10", moveDeltaX, moveDeltaZ, quadList, "A45_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/11", moveDeltaX, moveDeltaZ, quadList, "A45_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/12", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/13", moveDeltaX, moveDeltaZ, quadList, "A45_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/14", moveDeltaX, moveDeltaZ, quadList, "A45_II_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/15", moveDeltaX, moveDeltaZ, quadList, "A45_II_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/16", moveDeltaX, moveDeltaZ, quadList, "A45_II_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/17", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/18", moveDeltaX, moveDeltaZ, quadList, "A45_II_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/19", moveDeltaX, moveDeltaZ, quadList, "Centerpart_RH_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/20", moveDeltaX, moveDeltaZ, quadList, "Centerpart_RH_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/21", moveDeltaX, moveDeltaZ, quadList, "Centerpart_RH_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/22", moveDeltaX, moveDeltaZ, quadList, "Centerpart_RH_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/23", moveDeltaX, moveDeltaZ, quadList, "Centerpart_RH_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/24", moveDeltaX, moveDeltaZ, quadList, "Section-01_RH_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/25", moveDeltaX, moveDeltaZ, quadList, "Section-01_RH_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/26", moveDeltaX, moveDeltaZ, quadList, "Section-01_RH_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/27", moveDeltaX, moveDeltaZ, quadList, "Section-01_RH_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/28", moveDeltaX, moveDeltaZ, quadList, "Section-01_RH_go3_COLL", isTerrain: false, drawFoliage: false));
		// DontSplit is loaded before the go_Quad_ pieces, as in the other tiles that have both.
		yield return StartCoroutine(loadAsset("quad_-10_-9/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// The four go_Quad_ names are passed as plain strings. Their order here is the order in
		// which they load.
		yield return StartCoroutine(loadAsset("quad_-10_-9/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_-9_2_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_-9_3_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_-9_4_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_-9/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_-9_4_3", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-10, -9) after piece 33 ends.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, -9);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, 0) has twenty-five pieces, numbered 8 through 32. In the method name, n marks
	/// only the negative x; the zero z has no prefix.
	/// </summary>
	public IEnumerator loadQuad_n10_0(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// The folder prefix quad_-10_0 matches the coordinates reported at the end.
		yield return StartCoroutine(loadAsset("quad_-10_0/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_0_0_0", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_-10_0/9", moveDeltaX, moveDeltaZ, quadList, "A44_I_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/10", moveDeltaX, moveDeltaZ, quadList, "A44_I_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/11", moveDeltaX, moveDeltaZ, quadList, "A44_I_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/12", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/13", moveDeltaX, moveDeltaZ, quadList, "A44_I_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/14", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/15", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/16", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/17", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/18", moveDeltaX, moveDeltaZ, quadList, "Centerpart_go3_COLL", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/19", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/20", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/21", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/22", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/23", moveDeltaX, moveDeltaZ, quadList, "Section-01_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/24", moveDeltaX, moveDeltaZ, quadList, "Section-01_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/25", moveDeltaX, moveDeltaZ, quadList, "Section-01_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/26", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/27", moveDeltaX, moveDeltaZ, quadList, "Section-01_go3_COLL", isTerrain: false, drawFoliage: false));
		// DontSplit sits between the named groups and the go_Quad_ pieces, and it is awaited like
		// every other piece.
		yield return StartCoroutine(loadAsset("quad_-10_0/28", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_0_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_0_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_0_3_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_0/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_0_4_1", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Zero is passed as the z coordinate like any other value.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, 0);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, 1) has five pieces, numbered 8 through 12.
	/// </summary>
	public IEnumerator loadQuad_n10_1(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		// Piece 8 is the terrain root. The four pieces after it are DontSplit and three go_Quad_
		// names.
		yield return StartCoroutine(loadAsset("quad_-10_1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_0_0_1", isTerrain: true, drawFoliage: true));
		yield return StartCoroutine(loadAsset("quad_-10_1/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_1/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_1_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_1/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_1_3_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_1/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_1_4_1", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-10, 1) once piece 12 returns.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, 1);
		yield return true;
	}

	/// <summary>
	/// Tile (-10, 10) has thirteen pieces, numbered 8 through 20.
	/// </summary>
	public IEnumerator loadQuad_n10_10(CardinalDirection cd)
	{
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = false;
		}
		int moveDeltaX = 0;
		int moveDeltaZ = 0;
		Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);
		List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
		quadList.Clear();
		yield return StartCoroutine(loadAsset("quad_-10_10/8", moveDeltaX, moveDeltaZ, quadList, "quad_-5_5_0_0", isTerrain: true, drawFoliage: true));
		// The pieces load in numbered order, which puts DecoBridge_go1 and go2 ahead of go0. Each
		// load is awaited, so reordering these calls changes which one runs first.
		yield return StartCoroutine(loadAsset("quad_-10_10/9", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/10", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/11", moveDeltaX, moveDeltaZ, quadList, "DecoBridge_go0", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/12", moveDeltaX, moveDeltaZ, quadList, "DontSplit", isTerrain: false, drawFoliage: false));
		// Eight go_Quad_ pieces follow DontSplit, each awaited in turn before the next starts.
		yield return StartCoroutine(loadAsset("quad_-10_10/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_1_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_1_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_1_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_2_1", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_2_2", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/18", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_2_3", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/19", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_2_4", isTerrain: false, drawFoliage: false));
		yield return StartCoroutine(loadAsset("quad_-10_10/20", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-10_10_3_4", isTerrain: false, drawFoliage: false));
		if (cd == CardinalDirection.Center)
		{
			Base.script_StreamingHandler.loadingComplete_Center = true;
		}
		// Reports (-10, 10) after piece 20 has ended, for any direction.
		Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-10, 10);
		// The extra yield ends the coroutine one frame after the completion call.
		yield return true;
	}
}
