/*
 * Streams three map tiles, (-18, 2), (-19, -1) and (-19, -2), into the scene as Unity coroutines
 * on the partial completeStreaming component. Each loader asks the streaming handler on Base for a
 * position offset and a GameObject list that match the requested direction, and empties that list.
 * It then runs loadAsset once per piece in a fixed order, waiting for each piece to finish before
 * it starts the next. Pieces come from a folder named after the tile, numbered from 8 upward, and
 * each is paired with a name string. The centre direction's completion flag is lowered before
 * loading and raised after it, and in every direction the handler is then told the tile's
 * coordinates.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameHelper;

public partial class completeStreaming : MonoBehaviour
{
    /// <summary>
    /// This loads every piece of tile (-18, 2); the "n" in the method name stands for the minus
    /// sign in the folder "quad_-18_2". It is a coroutine and must be started with StartCoroutine,
    /// since it yields across many frames. cd selects which direction's list receives the pieces
    /// and which offset is applied. Only Center touches the centre flag.
    /// </summary>
    public IEnumerator loadQuad_n18_2(CardinalDirection cd) // whole quad
    {
        // Lowering the flag before any other work means code that reads it sees the centre as not
        // ready from the first frame of this load. If this coroutine is stopped partway, nothing
        // here raises the flag again, so it stays false.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // Both offsets must be assigned before they can be passed by ref. If
        // getMoveDeltaAtQuadLoading writes nothing, every piece is loaded with an offset of 0, 0.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // Fills both offsets for the chosen direction in one call. The same two values are then
        // handed to every loadAsset call below, so all pieces of the tile share one shift.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // The list returned for cd is the one handed to every loadAsset call, so all pieces of
        // this tile go to a single list chosen by direction.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Emptying the list first means this load starts with no entries left over from anything
        // it held before.
        quadList.Clear();


        // Each yield return StartCoroutine suspends this loader until that loadAsset coroutine
        // ends, so the 36 pieces (paths 8 to 43) load strictly one after another in the order
        // written. This first piece is the only one in the tile that passes true for both trailing
        // flags; every later piece passes false, false. Its name string, quad_-9_0_0_0, is used as
        // given and does not match the folder's coordinates.
        yield return StartCoroutine(loadAsset("quad_-18_2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-9_0_0_0", true, true));
        // Shares the first piece's name with a _Reflection suffix but uses the same flags as it,
        // true, true.
        yield return StartCoroutine(loadAsset("quad_-18_2/9", moveDeltaX, moveDeltaZ, quadList, "quad_-9_0_0_0_Reflection", true, true));
        // From here on, every call differs only in its path number and name string; the offset,
        // the list and the two false flags stay the same.
        yield return StartCoroutine(loadAsset("quad_-18_2/10", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/11", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/12", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/13", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go3", false, false));
        // The _COLL entries keep their place right after the matching go3 piece, because position
        // in this sequence is the only thing that orders loading.
        yield return StartCoroutine(loadAsset("quad_-18_2/14", moveDeltaX, moveDeltaZ, quadList, "RoadhouseCenter_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/15", moveDeltaX, moveDeltaZ, quadList, "A2_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/16", moveDeltaX, moveDeltaZ, quadList, "A2_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/17", moveDeltaX, moveDeltaZ, quadList, "A2_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/18", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/19", moveDeltaX, moveDeltaZ, quadList, "A2_I_go3_COLL", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/20", moveDeltaX, moveDeltaZ, quadList, "A2_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/21", moveDeltaX, moveDeltaZ, quadList, "A2_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/22", moveDeltaX, moveDeltaZ, quadList, "A2_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/23", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/24", moveDeltaX, moveDeltaZ, quadList, "A2_II_go3_COLL", false, false));
        // Name strings are passed through unchanged; the path is what selects the asset, and the
        // name travels with it.
        yield return StartCoroutine(loadAsset("quad_-18_2/25", moveDeltaX, moveDeltaZ, quadList, "Handplaced", false, false));
        // The go_Quad names here carry the prefix -18_0, not -18_2, and are used exactly as
        // written.
        yield return StartCoroutine(loadAsset("quad_-18_2/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_0_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_0_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_0_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_0_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-18_0_4_4", false, false));
        // Paths 31 and 32 are both paired with the name Roadhouse-01, so that name alone does not
        // tell these two pieces apart; only their path numbers differ.
        yield return StartCoroutine(loadAsset("quad_-18_2/31", moveDeltaX, moveDeltaZ, quadList, "Roadhouse-01", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/32", moveDeltaX, moveDeltaZ, quadList, "Roadhouse-01", false, false));
        // Ten numbered cornfield pieces follow, suffixed (1) to (10), at paths 33 to 42.
        yield return StartCoroutine(loadAsset("quad_-18_2/33", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (1)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/34", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (2)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/35", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (3)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/36", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (4)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/37", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (5)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/38", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (6)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/39", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (7)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/40", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (8)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/41", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (9)", false, false));
        yield return StartCoroutine(loadAsset("quad_-18_2/42", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210 (10)", false, false));
        // The unsuffixed cornfield name comes last, at path 43, after (10). This is the final
        // piece, so the completion steps below run only after all 36 loads have returned.
        yield return StartCoroutine(loadAsset("quad_-18_2/43", moveDeltaX, moveDeltaZ, quadList, "Cornfield210x210", false, false));

        // The flag is raised only after the last piece's coroutine has finished, and only for
        // Center.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;
        // Runs for every direction, not only Center, with the tile's own coordinates. Because the
        // flag is set first, code reached from this call already sees the centre as complete.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-18, 2);

        // Yielding a plain value makes Unity resume this coroutine on the next frame, so a caller
        // that waits on it finishes one frame after the notification.
        yield return true;
    }

    /// <summary>
    /// Loads tile (-19, -1) in the same steps as the tile above: flag, offset, list, then 55 pieces
    /// from quad_-19_-1/8 through /62, then completion.
    /// </summary>
    public IEnumerator loadQuad_n19_n1(CardinalDirection cd) // whole quad
    {
        // Centre flag lowered before loading, as in the other loaders; other directions leave it
        // untouched.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // Zero start values are needed for the ref call and remain the offset if the handler
        // writes none.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // One offset pair for the whole tile, taken from the handler according to cd.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // The direction decides which list receives this tile's pieces.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Any earlier contents are dropped before the first piece of this tile is loaded.
        quadList.Clear();


        // This first piece is the only one here with both trailing flags true. It is paired with
        // quad_-10_-1_1_1, a name whose numbers differ from the folder's -19_-1; it is passed as
        // given.
        yield return StartCoroutine(loadAsset("quad_-19_-1/8", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-1_1_1", true, true));
        // AQUAS Waterplane also appears in tile (-19, -2). Because name strings repeat across
        // tiles, a piece is identified by its path together with its name.
        yield return StartCoroutine(loadAsset("quad_-19_-1/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
        // Each remaining call waits for the previous one to finish, so the list receives pieces in
        // this written order.
        yield return StartCoroutine(loadAsset("quad_-19_-1/10", moveDeltaX, moveDeltaZ, quadList, "Chainlink_NorthEntry_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/11", moveDeltaX, moveDeltaZ, quadList, "Chainlink_NorthIndustrial_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/12", moveDeltaX, moveDeltaZ, quadList, "CountryRoad_North_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/13", moveDeltaX, moveDeltaZ, quadList, "CountryRoad_North_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/14", moveDeltaX, moveDeltaZ, quadList, "CountryRoad_North_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/15", moveDeltaX, moveDeltaZ, quadList, "Double_NorthTCross_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/16", moveDeltaX, moveDeltaZ, quadList, "Double_NorthTCross_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/17", moveDeltaX, moveDeltaZ, quadList, "Double_NorthTCross_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/18", moveDeltaX, moveDeltaZ, quadList, "IND_05_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/19", moveDeltaX, moveDeltaZ, quadList, "IND_05_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/20", moveDeltaX, moveDeltaZ, quadList, "IND_05_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/21", moveDeltaX, moveDeltaZ, quadList, "IND_09_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/22", moveDeltaX, moveDeltaZ, quadList, "IND_09_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/23", moveDeltaX, moveDeltaZ, quadList, "IND_09_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/24", moveDeltaX, moveDeltaZ, quadList, "IND_10_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/25", moveDeltaX, moveDeltaZ, quadList, "IND_10_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/26", moveDeltaX, moveDeltaZ, quadList, "IND_10_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/27", moveDeltaX, moveDeltaZ, quadList, "PINK_small_DoubleTcross_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/28", moveDeltaX, moveDeltaZ, quadList, "PINK_small_DoubleTcross_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/29", moveDeltaX, moveDeltaZ, quadList, "PINK_small_DoubleTcross_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/30", moveDeltaX, moveDeltaZ, quadList, "PS_Nord__country__go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/31", moveDeltaX, moveDeltaZ, quadList, "PS_Nord__country__go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/32", moveDeltaX, moveDeltaZ, quadList, "PS_Nord__country__go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/33", moveDeltaX, moveDeltaZ, quadList, "QuayWall_go0", false, false));
        // Bridge pieces here use go0 and go3 for the Geo names and go0 to go2 for the plain ones;
        // the sequence is taken exactly as listed.
        yield return StartCoroutine(loadAsset("quad_-19_-1/34", moveDeltaX, moveDeltaZ, quadList, "Ruhrbridge_Geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/35", moveDeltaX, moveDeltaZ, quadList, "Ruhrbridge_Geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/36", moveDeltaX, moveDeltaZ, quadList, "Ruhrbrücke_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/37", moveDeltaX, moveDeltaZ, quadList, "Ruhrbrücke_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/38", moveDeltaX, moveDeltaZ, quadList, "Ruhrbrücke_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/39", moveDeltaX, moveDeltaZ, quadList, "Sidewall_HarborRoad_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/40", moveDeltaX, moveDeltaZ, quadList, "Sidewall_HarborRoad_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/41", moveDeltaX, moveDeltaZ, quadList, "Trans_Exit_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/42", moveDeltaX, moveDeltaZ, quadList, "Trans_Exit_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/43", moveDeltaX, moveDeltaZ, quadList, "Trans_Exit_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/44", moveDeltaX, moveDeltaZ, quadList, "TS_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/45", moveDeltaX, moveDeltaZ, quadList, "TS_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/46", moveDeltaX, moveDeltaZ, quadList, "TS_go2", false, false));
        // DontSplit is a name string like the others; it is passed to loadAsset with the same
        // false, false flags.
        yield return StartCoroutine(loadAsset("quad_-19_-1/47", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Twelve go_Quad pieces follow, paths 48 to 59, with the two trailing indices running 1_1
        // to 4_3.
        yield return StartCoroutine(loadAsset("quad_-19_-1/48", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/49", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/50", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/51", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/52", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/53", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/54", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-1_4_3", false, false));
        // Decals, FMOD and SpeedTriggers close this tile, at paths 60 to 62. Tile (-19, -2) places
        // SpeedTriggers earlier in its own sequence.
        yield return StartCoroutine(loadAsset("quad_-19_-1/60", moveDeltaX, moveDeltaZ, quadList, "Decals", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-1/61", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
        // Last of 55 pieces; completion runs only after this call returns.
        yield return StartCoroutine(loadAsset("quad_-19_-1/62", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));

        // Raised only for Center and only after every piece has loaded.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        // Sent for every direction, with this tile's coordinates, after the flag update.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -1);

        // Makes Unity resume this coroutine one frame later, so a caller waiting on it ends after
        // that frame.
        yield return true;
    }

    /// <summary>
    /// Loads tile (-19, -2), 65 pieces from quad_-19_-2/8 through /72, in the same sequence of
    /// steps as the other two loaders.
    /// </summary>
    public IEnumerator loadQuad_n19_n2(CardinalDirection cd) // whole quad
    {
        // For Center the flag reads false for the whole span of this load.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = false;

        // Initial zeros satisfy the ref parameters and stay as the offset if nothing is written.
        int moveDeltaX = 0;
        int moveDeltaZ = 0;

        // Offsets depend on cd only; every piece below receives the same pair.
        Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

        // Chosen list for this direction; all 65 pieces are handed to it.
        List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
        // Cleared before loading so this tile starts with no earlier entries in the list.
        quadList.Clear();


        // The only piece of this tile whose trailing flags are true, true. Its name,
        // quad_-10_-1_1_0, is taken as written and differs from the folder's coordinates.
        yield return StartCoroutine(loadAsset("quad_-19_-2/8", moveDeltaX, moveDeltaZ, quadList, "quad_-10_-1_1_0", true, true));
        // Same name string as in tile (-19, -1), but loaded from this tile's folder, path 9.
        yield return StartCoroutine(loadAsset("quad_-19_-2/9", moveDeltaX, moveDeltaZ, quadList, "AQUAS Waterplane", false, false));
        // From here on, each name group mostly runs go0, go1, go2 in consecutive paths, one call
        // per piece, and each call waits for the last.
        yield return StartCoroutine(loadAsset("quad_-19_-2/10", moveDeltaX, moveDeltaZ, quadList, "BLUE_Cross_22-16m_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/11", moveDeltaX, moveDeltaZ, quadList, "BLUE_Cross_22-16m_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/12", moveDeltaX, moveDeltaZ, quadList, "BLUE_Cross_22-16m_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/13", moveDeltaX, moveDeltaZ, quadList, "BROWN_Tcross_22-16m_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/14", moveDeltaX, moveDeltaZ, quadList, "BROWN_Tcross_22-16m_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/15", moveDeltaX, moveDeltaZ, quadList, "BROWN_Tcross_22-16m_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/16", moveDeltaX, moveDeltaZ, quadList, "HBLUE_Tcross_11-4m_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/17", moveDeltaX, moveDeltaZ, quadList, "HBLUE_Tcross_11-4m_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/18", moveDeltaX, moveDeltaZ, quadList, "HBLUE_Tcross_11-4m_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/19", moveDeltaX, moveDeltaZ, quadList, "IND_03_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/20", moveDeltaX, moveDeltaZ, quadList, "IND_03_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/21", moveDeltaX, moveDeltaZ, quadList, "IND_03_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/22", moveDeltaX, moveDeltaZ, quadList, "inner_City_Speedway_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/23", moveDeltaX, moveDeltaZ, quadList, "inner_City_Speedway_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/24", moveDeltaX, moveDeltaZ, quadList, "inner_City_Speedway_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/25", moveDeltaX, moveDeltaZ, quadList, "innerCitySpeedway_II_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/26", moveDeltaX, moveDeltaZ, quadList, "innerCitySpeedway_II_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/27", moveDeltaX, moveDeltaZ, quadList, "innerCitySpeedway_II_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/28", moveDeltaX, moveDeltaZ, quadList, "NEONGREEN_Cross_11-4m_med-wide_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/29", moveDeltaX, moveDeltaZ, quadList, "NEONGREEN_Cross_11-4m_med-wide_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/30", moveDeltaX, moveDeltaZ, quadList, "NEONGREEN_Cross_11-4m_med-wide_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/31", moveDeltaX, moveDeltaZ, quadList, "PS_Süd_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/32", moveDeltaX, moveDeltaZ, quadList, "PS_Süd_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/33", moveDeltaX, moveDeltaZ, quadList, "PS_Süd_go2", false, false));
        // Bridge pieces are not contiguous: some load here at paths 34 to 44, and the remaining
        // go0 and go1 parts follow later at paths 49 to 52.
        yield return StartCoroutine(loadAsset("quad_-19_-2/34", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_I_Geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/35", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_I_Geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/36", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_I_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/37", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_II_Geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/38", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_II_Geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/39", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_IIa_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/40", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_III_Geo_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/41", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_III_Geo_go3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/42", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_III_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/43", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_III_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/44", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_III_go2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/45", moveDeltaX, moveDeltaZ, quadList, "WHITE_Tcross_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/46", moveDeltaX, moveDeltaZ, quadList, "WHITE_Tcross_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/47", moveDeltaX, moveDeltaZ, quadList, "WHITE_Tcross_go2", false, false));
        // Order in this list sets load order alone, so the later bridge parts at paths 49 to 52
        // are loaded after the crossing pieces.
        yield return StartCoroutine(loadAsset("quad_-19_-2/48", moveDeltaX, moveDeltaZ, quadList, "Chainlink_EastIndustrial_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/49", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_I_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/50", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_I_go1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/51", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_IIa_go0", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/52", moveDeltaX, moveDeltaZ, quadList, "Rheinbrücke_IIa_go1", false, false));
        // SpeedTriggers and DontSplit load before the go_Quad group here, unlike tile (-19, -1),
        // where SpeedTriggers comes last.
        yield return StartCoroutine(loadAsset("quad_-19_-2/53", moveDeltaX, moveDeltaZ, quadList, "SpeedTriggers", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/54", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
        // Sixteen go_Quad pieces follow, paths 55 to 70, covering indices 1_1 through 4_4.
        yield return StartCoroutine(loadAsset("quad_-19_-2/55", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_1_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/56", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_1_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/57", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_1_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/58", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_1_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/59", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_2_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/60", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_2_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/61", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_2_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/62", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_2_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_3_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_3_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/65", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_3_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/66", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_3_4", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/67", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_4_1", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/68", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_4_2", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/69", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_4_3", false, false));
        yield return StartCoroutine(loadAsset("quad_-19_-2/70", moveDeltaX, moveDeltaZ, quadList, "go_Quad_-19_-2_4_4", false, false));
        // Decals and FMOD are the last two pieces, at paths 71 and 72.
        yield return StartCoroutine(loadAsset("quad_-19_-2/71", moveDeltaX, moveDeltaZ, quadList, "Decals", false, false));
        // Final load; the completion steps below wait for it to return.
        yield return StartCoroutine(loadAsset("quad_-19_-2/72", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));

        // Set to true only for Center, once all 65 pieces are done.
        if (cd == CardinalDirection.Center)
            Base.script_StreamingHandler.loadingComplete_Center = true;

        // Reports (-19, -2) to the handler for every direction, after the flag has been set.
        Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(-19, -2);

        // A plain yielded value resumes this coroutine on the next frame, ending it one frame
        // after the notification.
        yield return true;
    }
}
