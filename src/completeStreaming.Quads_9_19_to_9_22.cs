/*
 * Loads the scene content for five map quads, one coroutine per quad, into whichever neighbour
 * slot the caller names by a CardinalDirection. Each coroutine follows the same order. For the
 * Center slot it first lowers the shared loadingComplete_Center flag on
 * Base.script_StreamingHandler. It then asks that handler for a move offset and for the slot's
 * GameObject list, and clears the list. Next it runs loadAsset once per asset path, waiting for
 * each call before starting the next. Last, it raises the flag again for Center and reports the
 * quad's two indices to execute_OnQuadCompletelyLoaded.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using GameHelper;


    public partial class completeStreaming : MonoBehaviour
    {




        /// <summary>
        /// Streams quad 9/19 into slot cd using two loadAsset calls, for paths quad_9_19/7 and
        /// quad_9_19/8. A caller that does yield return StartCoroutine(loadQuad_9_19(cd)) resumes
        /// only after both loads and the completion call have run.
        /// </summary>
        public IEnumerator loadQuad_9_19(CardinalDirection cd)
        {


            // Only the Center slot has a completion flag here, so the other directions skip this.
            // Lowering it before anything loads means any reader of loadingComplete_Center sees
            // false for the whole time this quad's assets are arriving.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = false;
            }

            // Both offsets start at zero and are filled through ref by the handler for this
            // direction. The same pair then goes to every loadAsset call below, so all assets of
            // the quad receive one shared offset.
            int moveDeltaX = 0; int moveDeltaZ = 0;
            Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

            // The handler returns one List<GameObject> per direction. Because List is a reference
            // type, Clear empties that same object for anyone else who holds it, and it must
            // happen before the first load so the list starts empty when loading begins.
            List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            quadList.Clear();


            // The first call of every loadQuad method is the only one with both flags set to true.
            // yield return StartCoroutine suspends this coroutine until loadAsset has finished, so
            // the loads run strictly one after another in the listed order.
            yield return StartCoroutine(loadAsset("quad_9_19/7", moveDeltaX, moveDeltaZ, quadList, "quad_4_9_1_1", true, true));
            // Every later call passes false for both flags. Its own path and name are the only
            // things that change.
            yield return StartCoroutine(loadAsset("quad_9_19/8", moveDeltaX, moveDeltaZ, quadList, "Assets (0)", false, false));
            // This is reached only after every loadAsset above has returned. If this coroutine is
            // stopped part way, the Center flag stays false.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = true;
            }
            // The notification is sent for every direction, not only Center, with the quad indices
            // 9 and 19 written as literals that must match this method's quad.
            Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 19);
            // In Unity, yielding a value that is not a yield instruction resumes the coroutine on
            // the next frame, after which it ends.
            yield return true;
        }
        /// <summary>
        /// Streams quad 9/2 into slot cd through 29 sequential loadAsset calls, for paths
        /// quad_9_2/8 up to quad_9_2/36. The setup and completion steps are the same as in
        /// loadQuad_9_19.
        /// </summary>
        public IEnumerator loadQuad_9_2(CardinalDirection cd)
        {


            // This lowers the Center flag before any load begins, as in loadQuad_9_19. It is set
            // true again only after all 29 loads have finished.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = false;
            }
            // The offset is fetched once, before the loads, so every asset of this quad is given
            // the same values even if the handler's state changes while loading.
            int moveDeltaX = 0; int moveDeltaZ = 0;
            Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

            // The list for this direction is cleared before the first load is started.
            List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            quadList.Clear();

            // This first path, quad_9_2/8, is the only call in this method with both flags true.
            // The path numbers then rise by one per call up to 36.
            yield return StartCoroutine(loadAsset("quad_9_2/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_1_1_0", true, true));
            yield return StartCoroutine(loadAsset("quad_9_2/9", moveDeltaX, moveDeltaZ, quadList, "A14_II_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/10", moveDeltaX, moveDeltaZ, quadList, "A14_II_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/11", moveDeltaX, moveDeltaZ, quadList, "A14_II_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/12", moveDeltaX, moveDeltaZ, quadList, "A14_II_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/13", moveDeltaX, moveDeltaZ, quadList, "A14_III_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/14", moveDeltaX, moveDeltaZ, quadList, "A14_III_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/15", moveDeltaX, moveDeltaZ, quadList, "A14_III_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/16", moveDeltaX, moveDeltaZ, quadList, "A14_III_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/17", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_0_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/18", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_0_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/19", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_0_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/20", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_0_go3", false, false));
            // The three names ending in _COLL are loaded after all of the entries that share their
            // prefixes.
            yield return StartCoroutine(loadAsset("quad_9_2/21", moveDeltaX, moveDeltaZ, quadList, "A14_II_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/22", moveDeltaX, moveDeltaZ, quadList, "A14_III_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/23", moveDeltaX, moveDeltaZ, quadList, "A14_to_4_0_go3_COLL", false, false));
            // This name is loaded for this quad like any other entry, with both flags false.
            yield return StartCoroutine(loadAsset("quad_9_2/24", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
            // From this call to the last one, the names carry this quad's own indices, 9_2, and
            // run in ascending order of their two trailing numbers.
            yield return StartCoroutine(loadAsset("quad_9_2/25", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_1_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/26", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_1_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/27", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_1_4", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/28", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_2_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/29", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_2_4", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_3_1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_3_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_3_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_4_1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_4_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/35", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_4_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_2/36", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_2_4_4", false, false));
            // After all 29 loads have finished, this raises the Center flag again.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = true;
            }
            // The indices 9 and 2 are written by hand here and must stay in step with the method
            // name and the quad_9_2 paths above.
            Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 2);

            // This resumes one frame later and ends the coroutine.
            yield return true;
        }





        /// <summary>
        /// Streams quad 9/20 into slot cd through 27 sequential loadAsset calls, for paths
        /// quad_9_20/8 up to quad_9_20/34, with the same setup and completion as the other quads.
        /// </summary>
        public IEnumerator loadQuad_9_20(CardinalDirection cd)
        {


            // This lowers the Center flag before the first load.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = false;
            }
            // The deltas are fetched once, before any load, and shared by all 27 calls.
            int moveDeltaX = 0; int moveDeltaZ = 0;
            Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

            // The slot's list is emptied before loading starts.
            List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            quadList.Clear();

            // This is the only call in this method with both flags true, on path quad_9_20/8.
            yield return StartCoroutine(loadAsset("quad_9_20/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_10_1_0", true, true));
            // Sixteen calls follow in four groups of four, each group ending in go0 to go3. Their
            // paths run from 9 to 24.
            yield return StartCoroutine(loadAsset("quad_9_20/9", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_I_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/10", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_I_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/11", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_I_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/12", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_I_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/13", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_II_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/14", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_II_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/15", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_II_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/16", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_II_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/17", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_III_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/18", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_III_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/19", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_III_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/20", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_III_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/21", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_IV_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/22", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_IV_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/23", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_IV_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/24", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_IV_go3", false, false));
            // The four _COLL entries come after all sixteen entries that share their prefixes, on
            // paths 25 to 28.
            yield return StartCoroutine(loadAsset("quad_9_20/25", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_I_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/26", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_II_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/27", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_III_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/28", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_IV_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/29", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
            // The remaining names use this quad's indices, 9_20.
            yield return StartCoroutine(loadAsset("quad_9_20/30", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_20_1_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/31", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_20_2_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/32", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_20_2_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/33", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_20_2_4", false, false));
            yield return StartCoroutine(loadAsset("quad_9_20/34", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_20_3_4", false, false));
            // This raises the Center flag only after all 27 loads have completed.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = true;
            }
            // This reports quad 9/20 as complete for the direction that was loaded.
            Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 20);

            // This gives up one frame and then ends the coroutine.
            yield return true;
        }





        /// <summary>
        /// Streams quad 9/21 into slot cd through 63 sequential loadAsset calls, for paths
        /// quad_9_21/8 up to quad_9_21/70. This is the longest sequence in this class, and its
        /// steps around the loads match the other quads.
        /// </summary>
        public IEnumerator loadQuad_9_21(CardinalDirection cd)
        {

            // This lowers the Center flag, so for Center it stays false across all 63 waits.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = false;
            }
            // One offset pair from the handler is shared by every load of this quad.
            int moveDeltaX = 0; int moveDeltaZ = 0;
            Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

            // The direction's list is cleared once, before the first load.
            List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            quadList.Clear();

            // This is the only call here with both flags true, on path quad_9_21/8.
            yield return StartCoroutine(loadAsset("quad_9_21/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_10_1_1", true, true));
            // Entries are loaded in groups of four, go0 to go3, except that the Bridge group has
            // only go0 and go3.
            yield return StartCoroutine(loadAsset("quad_9_21/9", moveDeltaX, moveDeltaZ, quadList, "A14_Center_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/10", moveDeltaX, moveDeltaZ, quadList, "A14_Center_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/11", moveDeltaX, moveDeltaZ, quadList, "A14_Center_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/12", moveDeltaX, moveDeltaZ, quadList, "A14_Center_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/13", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/14", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/15", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/16", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/17", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/18", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/19", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/20", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/21", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_I_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/22", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_I_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/23", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_I_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/24", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_I_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/25", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/26", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/27", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/28", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/29", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_II_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/30", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_II_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/31", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_II_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/32", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_II_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/33", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_I_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/34", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_I_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/35", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_I_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/36", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_I_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/37", moveDeltaX, moveDeltaZ, quadList, "Bridge_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/38", moveDeltaX, moveDeltaZ, quadList, "Bridge_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/39", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/40", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/41", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/42", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/43", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/44", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/45", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/46", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/47", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_II_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/48", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_II_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/49", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_II_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/50", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_II_go3", false, false));
            // The ten _COLL entries, on paths 51 to 60, follow every group whose prefix they
            // share.
            yield return StartCoroutine(loadAsset("quad_9_21/51", moveDeltaX, moveDeltaZ, quadList, "A14_Center_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/52", moveDeltaX, moveDeltaZ, quadList, "A14_from_Cross_to_4_9_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/53", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/54", moveDeltaX, moveDeltaZ, quadList, "A20_from_Cross_to_5_10_I_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/55", moveDeltaX, moveDeltaZ, quadList, "A20Center_II_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/56", moveDeltaX, moveDeltaZ, quadList, "A20EastConnections_II_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/57", moveDeltaX, moveDeltaZ, quadList, "A20WestConnections_I_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/58", moveDeltaX, moveDeltaZ, quadList, "EntryEast_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/59", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_go3_COLL", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/60", moveDeltaX, moveDeltaZ, quadList, "EntrySouth_II_go3_COLL", false, false));
            // These two names are loaded with both flags false, like the entries around them.
            yield return StartCoroutine(loadAsset("quad_9_21/61", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/62", moveDeltaX, moveDeltaZ, quadList, "FMOD", false, false));
            // The last eight names use this quad's indices, 9_21, on paths 63 to 70.
            yield return StartCoroutine(loadAsset("quad_9_21/63", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_1_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/64", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_1_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/65", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_2_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/66", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_2_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/67", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_3_1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/68", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_3_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/69", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_3_4", false, false));
            yield return StartCoroutine(loadAsset("quad_9_21/70", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_21_4_4", false, false));
            // This raises the Center flag again only once path 70 has finished loading.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = true;
            }
            // This reports quad 9/21 as complete. The indices are literals and must match the
            // method.
            Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 21);

            // This resumes on the next frame and then ends.
            yield return true;
        }


        /// <summary>
        /// Streams quad 9/22 into slot cd through 23 sequential loadAsset calls, for paths
        /// quad_9_22/8 up to quad_9_22/30, using the same setup and completion as the other quads.
        /// </summary>
        public IEnumerator loadQuad_9_22(CardinalDirection cd)
        {


            // This lowers the Center flag before the first load.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = false;
            }
            // This fetches one offset pair that is reused by all 23 loads.
            int moveDeltaX = 0; int moveDeltaZ = 0;
            Base.script_StreamingHandler.getMoveDeltaAtQuadLoading(ref moveDeltaX, ref moveDeltaZ, cd);

            // The list for this direction is cleared before the first load is started.
            List<GameObject> quadList = Base.script_StreamingHandler.getQuadList(cd);
            quadList.Clear();

            // This is the only call with both flags true, on path quad_9_22/8.
            yield return StartCoroutine(loadAsset("quad_9_22/8", moveDeltaX, moveDeltaZ, quadList, "quad_4_11_1_0", true, true));
            // This name is loaded with both flags false. The eight names after it use this quad's
            // indices, 9_22.
            yield return StartCoroutine(loadAsset("quad_9_22/9", moveDeltaX, moveDeltaZ, quadList, "DontSplit", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/10", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_1_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/11", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_2_1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/12", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_2_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/13", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_2_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/14", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_2_4", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/15", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_3_2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/16", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_3_4", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/17", moveDeltaX, moveDeltaZ, quadList, "go_Quad_9_22_4_3", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/18", moveDeltaX, moveDeltaZ, quadList, "Chainlink9_22_go3", false, false));
            // These groups each have only three entries, go0 to go2, and none has a _COLL entry.
            yield return StartCoroutine(loadAsset("quad_9_22/19", moveDeltaX, moveDeltaZ, quadList, "R11_III_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/20", moveDeltaX, moveDeltaZ, quadList, "R11_III_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/21", moveDeltaX, moveDeltaZ, quadList, "R11_III_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/22", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/23", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/24", moveDeltaX, moveDeltaZ, quadList, "R11_IV_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/25", moveDeltaX, moveDeltaZ, quadList, "R11_V_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/26", moveDeltaX, moveDeltaZ, quadList, "R11_V_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/27", moveDeltaX, moveDeltaZ, quadList, "R11_V_go2", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/28", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go0", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/29", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go1", false, false));
            yield return StartCoroutine(loadAsset("quad_9_22/30", moveDeltaX, moveDeltaZ, quadList, "R11_VI_go2", false, false));
            // This raises the Center flag once path 30 has loaded.
            if (cd == CardinalDirection.Center)
            {
                Base.script_StreamingHandler.loadingComplete_Center = true;
            }
            // This reports quad 9/22 as complete for the direction that was loaded.
            Base.script_StreamingHandler.execute_OnQuadCompletelyLoaded(9, 22);

            // This resumes one frame later and ends the coroutine.
            yield return true;
        }


    }
