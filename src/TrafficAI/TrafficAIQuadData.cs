/*
 * Builds traffic lane geometry for one road quad and links its lanes to lanes in nearby quads.
 * Each LaneConnection joins two LaneMarkers. calculateBezierPointsForEachLaneConnection samples a
 * cubic Bezier curve between them, and calculatePointsForEachSubLaneConnection then pushes that
 * centre curve sideways into each SubLaneConnection's point list, shifted by the quad's grid
 * position. getNextSubLanes then scans a MasterArray grid to record crossing lanes and lanes whose
 * start meets a sub-lane's end. The calls must run in that order, because each step reads the
 * lists the previous one fills. The remaining methods are small vector helpers that work in place
 * on Point objects or Unity vectors.
 */
using System;
using System.Collections.Generic;
using GameHelper;
using UnityEngine;
using VacuumShaders.TerrainToMesh;
using Object = System.Object;

namespace TrafficAI
{
    /**
     * Data structure for a Road Quad with Proxy Mesh and Points for all Lanes
     */
    [Serializable]
    public class TrafficAIQuadData
    {
        // Save the marker points data of the lanes
        public List<LaneMarker> listLaneMarker = new List<LaneMarker>();

        // Save the info from which marker point to which marker point new lanes have to be created
        public List<LaneConnection> listLaneConnection = new List<LaneConnection>();

        public TrafficAIQuadData()
        {
        }

        /// <summary>
        /// Samples each lane connection's cubic Bezier curve at numSubPoints + 2 evenly spaced
        /// parameters from 0 to 1 and appends the results to its listBezierPoints, so the first and
        /// last samples sit on the two marker positions. The control points are the first marker's
        /// position and handle, then the second marker's handle and position.
        /// </summary>
        public void calculateBezierPointsForEachLaneConnection()
        {
            // Iterate "listLaneConnection"
            int sizeListLaneConnection = listLaneConnection.Count;
            for (int indexListLaneConnection = 0;
                indexListLaneConnection < sizeListLaneConnection;
                indexListLaneConnection++)
            {
                // Get "LaneConnection"
                LaneConnection lc = listLaneConnection[indexListLaneConnection];

                // Initialize Variables
                float Bt = 0.0f;
                // Spacing of the curve parameter: for numSubPoints = 3 the step is 0.25 and the
                // loop below visits t = 0, 0.25, 0.5, 0.75 and 1, so both endpoints are included.
                float step = 1.0f / (lc.numSubPoints + 1);
                float bezierPointX = 0.0f;
                float bezierPointY = 0.0f;
                float bezierPointZ = 0.0f;

                // Get the LaneMarker of this Lane Connection
                LaneMarker LaneMarker1 = listLaneMarker[lc.LaneMarkerIndex1];
                LaneMarker LaneMarker2 = listLaneMarker[lc.LaneMarkerIndex2];

                // Get the start and end point
                Point P0 = new Point(LaneMarker1.posX, LaneMarker1.posY, LaneMarker1.posZ);
                Point P1 = new Point(LaneMarker1.bezierPosX, LaneMarker1.bezierPosY, LaneMarker1.bezierPosZ);
                Point P2 = new Point(LaneMarker2.bezierPosX, LaneMarker2.bezierPosY, LaneMarker2.bezierPosZ);
                Point P3 = new Point(LaneMarker2.posX, LaneMarker2.posY, LaneMarker2.posZ);

                // Invert handles to look more natural
                invertSecondBezierHandle(P2, P3);

                // Check if one of the first 2 handles is inverted
                bool startInverted = lc.invertStartBezierHandle;
                bool endInverted = lc.invertEndBezierHandle;
                // The second marker's handle has just been mirrored through its position (P2 =
                // 2·P3 − P2), so the curve arrives at P3 travelling along the stored P3-to-P2
                // direction. An end-inverted connection mirrors it again here and so restores the
                // stored handle.
                checkInvertedBezierHandles(P0, P1, P2, P3, startInverted, endInverted);

                // Get points between start handle end 2. end handle, calculate the fixed point positions
                for (int i = 0; i < lc.numSubPoints + 2; i++)
                {
                    // Cubic Bezier in power form, a·t³ + b·t² + c·t + P0, with a = −P0 + 3P1 − 3P2
                    // + P3, b = 3P0 − 6P1 + 3P2 and c = 3(P1 − P0). At t = 0 it gives P0, and at t
                    // = 1 the coefficients sum to P3; the same formula is repeated for Y and Z.
                    bezierPointX = (-P0.posX + 3 * P1.posX - 3 * P2.posX + P3.posX) * (Bt * Bt * Bt) + (3 * P0.posX - 6 * P1.posX + 3 * P2.posX) * (Bt * Bt) + (-3 * P0.posX + 3 * P1.posX) * Bt + P0.posX;
                    bezierPointY = (-P0.posY + 3 * P1.posY - 3 * P2.posY + P3.posY) * (Bt * Bt * Bt) + (3 * P0.posY - 6 * P1.posY + 3 * P2.posY) * (Bt * Bt) + (-3 * P0.posY + 3 * P1.posY) * Bt + P0.posY;
                    bezierPointZ = (-P0.posZ + 3 * P1.posZ - 3 * P2.posZ + P3.posZ) * (Bt * Bt * Bt) + (3 * P0.posZ - 6 * P1.posZ + 3 * P2.posZ) * (Bt * Bt) + (-3 * P0.posZ + 3 * P1.posZ) * Bt + P0.posZ;

                    // The parameter is accumulated rather than computed as i·step, so when step is
                    // not exactly representable in float the last sample may land slightly off t =
                    // 1.
                    Bt += step;

                    // Appends without clearing; the sub-lane pass expects listBezierPoints to hold
                    // exactly numSubPoints + 2 entries, so the list must be empty before this
                    // runs.
                    lc.listBezierPoints.Add(new Point(bezierPointX, bezierPointY, bezierPointZ));
                }
            }
        }

        /// <summary>
        /// Fills each sub-lane's listPoints with a copy of its lane's centre curve pushed sideways.
        /// The offset is slc.from at the start and slc.to at the end, blended linearly in between,
        /// and every point is then moved by the quad's index offset times the quad size in X and Z.
        /// Requires calculateBezierPointsForEachLaneConnection to have run first. The finished list
        /// is reversed when the sub-lane is flagged inverted.
        /// </summary>
        public void calculatePointsForEachSubLaneConnection(int quadIndexOffsetX, int quadIndexOffsetZ, int quadSizeX, int quadSizeZ)
        {
            // Iterate "listLaneConnection"
            int sizeListLaneConnection = listLaneConnection.Count;
            for (int indexListLaneConnection = 0;
                indexListLaneConnection < sizeListLaneConnection;
                indexListLaneConnection++)
            {
                // Get "LaneConnection"
                LaneConnection lc = listLaneConnection[indexListLaneConnection];

                /**
                 * Sub Lane Connections
                 */

                // Iterate all "SubLaneConnection"
                int sizelistSubLaneConnection = lc.listSubLaneConnection.Count;
                // Each sub-lane of the connection gets its own offset copy of the shared centre
                // curve.
                for (int indexListSubLaneConnection = 0;
                    indexListSubLaneConnection < sizelistSubLaneConnection;
                    indexListSubLaneConnection++)
                {
                    // Get "subLaneConnection"
                    SubLaneConnection slc = lc.listSubLaneConnection[indexListSubLaneConnection];

                    // Calculate all points of a lane connection

                    // Get handle vectors and positions
                    Point start_V = new Point();
                    // Only posX of these two vectors is used: it holds the signed lateral offset,
                    // whose sign picks the side and whose magnitude gives the distance.
                    start_V.posX = slc.from;
                    start_V.posY = 0;
                    start_V.posZ = 0;

                    Point end_V = new Point();
                    end_V.posX = slc.to;
                    end_V.posY = 0;
                    end_V.posZ = 0;

                    bool inverted = slc.inverted;

                    // Get current "LaneConnection.listBezierPoints' points
                    List<Point> listBezierPoints = new List<Point>();
                    int size = lc.listBezierPoints.Count;
                    for (int indexListBezierPoints = 0;
                        indexListBezierPoints < size;
                        indexListBezierPoints++)
                    {
                        listBezierPoints.Add(new Point(lc.listBezierPoints[indexListBezierPoints].posX, lc.listBezierPoints[indexListBezierPoints].posY, lc.listBezierPoints[indexListBezierPoints].posZ));
                    }

                    // Create empty list for points
                    slc.listPoints.Clear();
                    for (int indexListBezierPoints = 0;
                        indexListBezierPoints < size;
                        indexListBezierPoints++)
                    {
                        // listPoints gets one slot per centre-curve sample. Slot 0 and the last
                        // slot are overwritten with the offset endpoints, and slots 1 to
                        // numSubPoints with the interior points.
                        slc.listPoints.Add(new Point(0, 0, 0));
                    }

                    // Get correct start and end positions
                    Point P0 = new Point(listLaneMarker[lc.LaneMarkerIndex1].posX, listLaneMarker[lc.LaneMarkerIndex1].posY, listLaneMarker[lc.LaneMarkerIndex1].posZ);
                    Point P1 = new Point(listLaneMarker[lc.LaneMarkerIndex1].bezierPosX, listLaneMarker[lc.LaneMarkerIndex1].bezierPosY, listLaneMarker[lc.LaneMarkerIndex1].bezierPosZ);
                    Point P2 = new Point(listLaneMarker[lc.LaneMarkerIndex2].bezierPosX, listLaneMarker[lc.LaneMarkerIndex2].bezierPosY, listLaneMarker[lc.LaneMarkerIndex2].bezierPosZ);
                    Point P3 = new Point(listLaneMarker[lc.LaneMarkerIndex2].posX, listLaneMarker[lc.LaneMarkerIndex2].posY, listLaneMarker[lc.LaneMarkerIndex2].posZ);

                    // Unlike the Bezier pass, P2 is not mirrored here, so P2 − P3 points the same
                    // way as the curve's end tangent there. Only the per-connection inversion
                    // flags are applied, matching that pass whether or not endInverted is set.
                    checkInvertedBezierHandles(P0, P1, P2, P3, lc.invertStartBezierHandle, lc.invertEndBezierHandle);

                    // Check and modify start and end point
                    // Calc vector
                    Point tempStart_V = new Point();
                    // Start tangent P1 − P0, since getVecDiff returns its third argument minus its
                    // second.
                    getVecDiff(tempStart_V, P0, P1);

                    // Calc vector perpendicular to the line
                    Point perpStart_V = new Point();
                    // A −90° rotation gives exactly the opposite of the +90° rotation, so choosing
                    // the angle by sign and then using the absolute length is the same as moving a
                    // signed distance along the +90° perpendicular. For a tangent (1, 0, 0), the
                    // +90° turn gives about (0, 0, −1).
                    if (start_V.posX >= 0)
                    {
                        VecRotateY3D(perpStart_V, tempStart_V, 90);
                    }

                    if (start_V.posX < 0)
                    {
                        VecRotateY3D(perpStart_V, tempStart_V, -90);
                    }

                    // A zero offset makes the perpendicular zero-length, so the start point stays
                    // on the centre curve.
                    setVecLength(perpStart_V, Mathf.Abs(start_V.posX));

                    // Add vectors
                    Point newStart_P0 = new Point();
                    vecAdd(newStart_P0, P0, perpStart_V);

                    // Adjust for Quad position
                    newStart_P0.posX += quadIndexOffsetX * quadSizeX;
                    // Turns the quad-local position into a grid position by adding index offset
                    // times quad size; for example, offset 2 with size 100 adds 200 to X. Y is
                    // untouched.
                    newStart_P0.posZ += quadIndexOffsetZ * quadSizeZ;

                    // Set new starting position
                    slc.listPoints[0] = newStart_P0;

                    // Calc vector
                    Point tempEnd_V = new Point();
                    // End tangent P2 − P3 matches the direction of travel at the end of the curve,
                    // so the same sign convention as at the start puts the end offset on the same
                    // side of the lane.
                    getVecDiff(tempEnd_V, P3, P2);

                    // Calc vector perpendicular to the line
                    Point perpEnd_V = new Point();
                    if (end_V.posX >= 0)
                    {
                        VecRotateY3D(perpEnd_V, tempEnd_V, 90);
                    }

                    if (end_V.posX < 0)
                    {
                        VecRotateY3D(perpEnd_V, tempEnd_V, -90);
                    }

                    setVecLength(perpEnd_V, Mathf.Abs(end_V.posX));

                    // Add vectors
                    Point newEnd_P3 = new Point();
                    vecAdd(newEnd_P3, P3, perpEnd_V);

                    // Adjust for Quad position
                    newEnd_P3.posX += quadIndexOffsetX * quadSizeX;
                    newEnd_P3.posZ += quadIndexOffsetZ * quadSizeZ;

                    // Set new ending position
                    slc.listPoints[slc.listPoints.Count - 1] = newEnd_P3;

                    // Iterate all points of this "subLaneConnection"
                    for (int subLaneConnectionIndex = 0; subLaneConnectionIndex < lc.numSubPoints; subLaneConnectionIndex++)
                    {
                        // Interpolate 
                        float tempInterpolation = (end_V.posX - start_V.posX) /
                                                  (lc.numSubPoints + 1) * (subLaneConnectionIndex + 1) + start_V.posX;

                        // Calc vector
                        Point tempNormalVec1 = new Point();
                        // Interior point k gets the offset from + (to − from)·(k +
                        // 1)/(numSubPoints + 1); with from = −2, to = 2 and numSubPoints = 3 this
                        // gives −1, 0 and 1. Its tangent is the chord from centre sample k to
                        // sample k + 2, spanning both neighbours of sample k + 1, which needs at
                        // least numSubPoints + 2 samples.
                        getVecDiff(tempNormalVec1, listBezierPoints[subLaneConnectionIndex],
                            listBezierPoints[subLaneConnectionIndex + 2]);

                        // Calc vector perpendicular to the line
                        Point perpendicularVec = new Point();
                        if (tempInterpolation >= 0)
                        {
                            VecRotateY3D(perpendicularVec, tempNormalVec1, 90);
                        }

                        if (tempInterpolation < 0)
                        {
                            VecRotateY3D(perpendicularVec, tempNormalVec1, -90);
                        }

                        setVecLength(perpendicularVec, Mathf.Abs(tempInterpolation));

                        // Add vectors
                        Point newPos = new Point();
                        // The offset is applied to centre sample k + 1, the one between the two
                        // tangent samples, and the result goes into the matching listPoints slot.
                        vecAdd(newPos, listBezierPoints[subLaneConnectionIndex + 1], perpendicularVec);

                        // Adjust for Quad position
                        newPos.posX += quadIndexOffsetX * quadSizeX;
                        newPos.posZ += quadIndexOffsetZ * quadSizeZ;

                        // Set new position
                        slc.listPoints[subLaneConnectionIndex + 1] = newPos;
                    }

                    if (inverted)
                    {
                        // Reversing the whole list makes an inverted sub-lane run from the end
                        // marker to the start marker; the neighbour search reads listPoints[0] as
                        // its start and the last entry as its end.
                        slc.listPoints.Reverse(0, slc.listPoints.Count);
                    }
                } // End SubLaneConnections for loop
            }
        }

        /// <summary>
        /// Mirrors handle P2 through endpoint P3 in place, giving P2 = 2·P3 − P2; for P3 = (10, 0,
        /// 0) and P2 = (12, 0, 0) the handle becomes (8, 0, 0).
        /// </summary>
        public void invertSecondBezierHandle(Point P2, Point P3)
        {
            Point diffVec = new Point();
            getVecDiff(diffVec, P3, P2);
            getVecOpposite(diffVec);
            P2.posX = P3.posX + diffVec.posX;
            P2.posY = P3.posY + diffVec.posY;
            P2.posZ = P3.posZ + diffVec.posZ;
        }

        /// <summary>
        /// Mirrors P1 through P0 when startInverted and P2 through P3 when endInverted, writing
        /// into the passed points; with both flags false nothing changes.
        /// </summary>
        public void checkInvertedBezierHandles(Point P0, Point P1, Point P2, Point P3, bool startInverted,
            bool endInverted)
        {
            // Check and invert start handle if wanted
            if (startInverted)
            {
                Point diffVec = new Point();
                getVecDiff(diffVec, P0, P1);
                getVecOpposite(diffVec);
                P1.posX = P0.posX + diffVec.posX;
                P1.posY = P0.posY + diffVec.posY;
                P1.posZ = P0.posZ + diffVec.posZ;
            }

            // Check and invert end handle if wanted
            if (endInverted)
            {
                Point diffVec = new Point();
                getVecDiff(diffVec, P3, P2);
                getVecOpposite(diffVec);
                P2.posX = P3.posX + diffVec.posX;
                P2.posY = P3.posY + diffVec.posY;
                P2.posZ = P3.posZ + diffVec.posZ;
            }
        }

        // Helper Methods
        public void getVecDiff(Point resultVec, Point vecFrom, Point vecTo)
        {
            // Writes vecTo − vecFrom into resultVec, so the order of the arguments decides the
            // direction.
            resultVec.posX = vecTo.posX - vecFrom.posX;
            resultVec.posY = vecTo.posY - vecFrom.posY;
            resultVec.posZ = vecTo.posZ - vecFrom.posZ;
        }

        public void getVecOpposite(Point resultVec)
        {
            resultVec.posX = resultVec.posX * -1;
            resultVec.posY = resultVec.posY * -1;
            resultVec.posZ = resultVec.posZ * -1;
        }

        public float getVecLength(Point vec)
        {
            return Mathf.Sqrt(vec.posX * vec.posX + vec.posY * vec.posY + vec.posZ * vec.posZ);
        }

        /// <summary>
        /// Normalizes in place. A zero-length vector is divided by a tiny number instead of zero,
        /// so its components stay 0 rather than becoming NaN.
        /// </summary>
        public void vecNormalize(Point resultVec)
        {
            float t = getVecLength(resultVec);

            if (t == 0)
            {
                t = 0.0000001f;
            }

            resultVec.posX = resultVec.posX / t;
            resultVec.posY = resultVec.posY / t;
            resultVec.posZ = resultVec.posZ / t;
        }

        /// <summary>
        /// Scales to the given length by normalizing first. A zero vector stays zero, and a
        /// negative length flips the direction.
        /// </summary>
        public void setVecLength(Point resultVec, float length)
        {
            vecNormalize(resultVec);
            resultVec.posX = resultVec.posX * length;
            resultVec.posY = resultVec.posY * length;
            resultVec.posZ = resultVec.posZ * length;
        }

        public void vecAdd(Point resultVec, Point vec1, Point vec2)
        {
            resultVec.posX = vec1.posX + vec2.posX;
            resultVec.posY = vec1.posY + vec2.posY;
            resultVec.posZ = vec1.posZ + vec2.posZ;
        }

        public void VecRotateY3D(Point resultVec, Point vec, float angle)
        {
            // Converts degrees to radians (π/180).
            angle *= 0.0174532924f;

            float cos = Mathf.Cos(angle);
            float sin = Mathf.Sin(angle);

            // Rotation about the Y axis: positive angles turn +X toward −Z and +Z toward +X.
            // Results at ±90° are only approximate, because the cosine of the converted angle is
            // not exactly zero in float.
            resultVec.posX = cos * vec.posX + sin * vec.posZ;
            resultVec.posY = vec.posY;
            resultVec.posZ = -sin * vec.posX + cos * vec.posZ;
        }

        /// <summary>
        /// Runs neighbour discovery for every sub-lane of this quad. quadIndexXofSLC and
        /// quadIndexZofSLC must be this quad's grid position, and every quad's listPoints must
        /// already be filled, because the ends of each sub-lane are read.
        /// </summary>
        public void getNextSubLanes(MasterArray[] trafficAIQuadData, int quadIndexXofSLC, int quadIndexZofSLC,
            int quadSizeX, int quadSizeZ)
        {
            // Iterate "listLaneConnection"
            int sizeListLaneConnection = listLaneConnection.Count;
            for (int indexListLaneConnection = 0;
                indexListLaneConnection < sizeListLaneConnection;
                indexListLaneConnection++)
            {
                // Get "LaneConnection"
                LaneConnection lc = listLaneConnection[indexListLaneConnection];

                // Iterate all "SubLaneConnection"
                int sizelistSubLaneConnection = lc.listSubLaneConnection.Count;
                for (int indexListSubLaneConnection = 0;
                    indexListSubLaneConnection < sizelistSubLaneConnection;
                    indexListSubLaneConnection++)
                {
                    // Get "subLaneConnection"
                    SubLaneConnection subLaneConnection = lc.listSubLaneConnection[indexListSubLaneConnection];

                    getNextSubLanesForSubLaneConnection(trafficAIQuadData, subLaneConnection, quadIndexXofSLC,
                        quadIndexZofSLC, quadSizeX, quadSizeZ);
                }
            }
        }

        /// <summary>
        /// Compares one sub-lane against every sub-lane in the 3×3 block of quads around
        /// (quadIndexXofSLC, quadIndexZofSLC), including its own quad and itself. Matches are
        /// appended to slc.listIntersectingLanes and slc.listNextLanes as a quad index,
        /// lane-connection index and sub-lane index. Entries are only appended, so running it twice
        /// records each match twice.
        /// </summary>
        public void getNextSubLanesForSubLaneConnection(MasterArray[] trafficAIQuadData, SubLaneConnection slc,
            int quadIndexXofSLC, int quadIndexZofSLC, int quadSizeX, int quadSizeZ)
        {
            // Check if road line crosses any other roadline
            // Iterate all sizes of MasterArray
            int sizeX = trafficAIQuadData.Length;
            // The grid is indexed as [x].zIndex[z]; empty cells are null and are skipped.
            for (int indexX = 0; indexX < sizeX; indexX++)
            {
                int sizeZ = trafficAIQuadData[indexX].zIndex.Length;
                for (int indexZ = 0; indexZ < sizeZ; indexZ++)
                {
                    TrafficAIQuadData tree = trafficAIQuadData[indexX].zIndex[indexZ];
                    if (tree != null)
                    {
                        // Compare current "lc", index and "subLaneConnection"
                        int sizelistLaneConnection = tree.listLaneConnection.Count;
                        for (int indexLC = 0; indexLC < sizelistLaneConnection; indexLC++)
                        {
                            // Get "LaneConnection"
                            LaneConnection tempLC = tree.listLaneConnection[indexLC];

                            // Iterate all "SubLaneConnection"
                            int sizelistSubLaneConnection = tempLC.listSubLaneConnection.Count;
                            for (int indexSubLC = 0; indexSubLC < sizelistSubLaneConnection; indexSubLC++)
                            {
                                // Keeps only quads whose indices differ from the sub-lane's quad
                                // by at most one on each axis; for a sub-lane in quad (5, 5), only
                                // x and z from 4 to 6 are examined. The test depends only on
                                // indexX and indexZ.
                                if ((quadIndexXofSLC >= indexX - 1) && (quadIndexXofSLC <= indexX + 1) &&
                                    (quadIndexZofSLC >= indexZ - 1) && (quadIndexZofSLC <= indexZ + 1))
                                {
                                    // Get "subLaneConnection"
                                    SubLaneConnection
                                        tempSLC = tempLC.listSubLaneConnection[indexSubLC];

                                    // **** Get all Intersecting Lanes ****
                                    Point tempEnd = new Point(
                                        slc.listPoints[slc.listPoints.Count - 1].posX,
                                        slc.listPoints[slc.listPoints.Count - 1].posY,
                                        slc.listPoints[slc.listPoints.Count - 1].posZ);
                                    // The candidate's start is moved by the difference in quad
                                    // indices times the quad size, so a candidate one quad to the
                                    // right with quadSizeX = 100 gains 100 in X. The end of slc is
                                    // used unshifted.
                                    Point tempStart = new Point(
                                        tempSLC.listPoints[0].posX + ((indexX - quadIndexXofSLC) * quadSizeX),
                                        tempSLC.listPoints[0].posY,
                                        tempSLC.listPoints[0].posZ + ((indexZ - quadIndexZofSLC) * quadSizeZ));

                                    // Check if 2 sublanes are intersecting
                                    bool intersectingLane = isIntersectingLane(slc, tempSLC);

                                    // The intersection test itself uses the unshifted listPoints
                                    // of both sub-lanes.
                                    if (intersectingLane)
                                    {
                                        // Rejects a crossing candidate if any endpoint X or Z of
                                        // one sub-lane exactly equals the same coordinate of an
                                        // endpoint of the other. This excludes lanes that merely
                                        // meet at a shared start or end, and a single equal
                                        // coordinate is enough to exclude.
                                        if ((tempSLC.listPoints[0].posX != slc.listPoints[0].posX) &&
                                            (tempSLC.listPoints[0].posX !=
                                             slc.listPoints[slc.listPoints.Count - 1].posX) &&
                                            (tempSLC.listPoints[0].posZ != slc.listPoints[0].posZ) &&
                                            (tempSLC.listPoints[0].posZ !=
                                             slc.listPoints[slc.listPoints.Count - 1].posZ) &&
                                            (tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX !=
                                             slc.listPoints[0].posX) &&
                                            (tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX !=
                                             slc.listPoints[slc.listPoints.Count - 1].posX) &&
                                            (tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ !=
                                             slc.listPoints[0].posZ) &&
                                            (tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ !=
                                             slc.listPoints[slc.listPoints.Count - 1].posZ)
                                        )
                                        {
                                            // Add "IntersectionLane" to the "List"
                                            IntersectionLane tempIntersectingLane =
                                                new IntersectionLane();
                                            tempIntersectingLane.quadIndexX = indexX;
                                            tempIntersectingLane.quadIndexZ = indexZ;
                                            tempIntersectingLane.LaneConnectionIndex = indexLC;
                                            tempIntersectingLane.SubLaneConnectionIndex = indexSubLC;
                                            slc.listIntersectingLanes.Add(tempIntersectingLane);
                                        }
                                    }

                                    // **** Get all Next Lanes ****

                                    // Calculate distance in meters
                                    Vector3 diffVecTemp = new Vector3(tempStart.posX, 0.0f, tempStart.posZ);
                                    Vector3 endVec = new Vector3(tempEnd.posX, 0.0f, tempEnd.posZ);
                                    // Horizontal distance in X/Z only; height is judged
                                    // separately.
                                    float dist = Vector3.Magnitude(diffVecTemp - endVec);
                                    // Sub-lanes count as consecutive when the candidate's start
                                    // lies within 0.01 horizontally and within 2 in height of
                                    // slc's end; for example, ends 0.005 apart horizontally and
                                    // 1.5 apart vertically still link.
                                    float diffHeight = Mathf.Abs(tempStart.posY - tempEnd.posY);

                                    // if distance between both points is below thresold, connect both sublanes together as a next lane pair
                                    if ((dist < 0.01f) && (diffHeight < 2.0f))
                                    {
                                        // Add "NextLane" to the "List"
                                        NextLane tempNextLane = new NextLane();
                                        tempNextLane.quadIndexX = indexX;
                                        tempNextLane.quadIndexZ = indexZ;
                                        tempNextLane.LaneConnectionIndex = indexLC;
                                        tempNextLane.SubLaneConnectionIndex = indexSubLC;
                                        slc.listNextLanes.Add(tempNextLane);
                                    }
                                } // End If
                            } // End subLaneConnection
                        } // End lc
                    } // End If
                } // End indexZ
            } // End indexX
        }

        // Check if both sublanes are crossing each other
        public bool isIntersectingLane(SubLaneConnection slc, SubLaneConnection tempSLC)
        {
            float xresult = 0;
            float yresult = 0;
            // Only the straight chord from the first to the last point of each sub-lane is tested
            // in the X/Z plane, with Z passed as the second coordinate, so the curve between the
            // endpoints is ignored.
            bool crossing = lineIntersectRange2D(slc.listPoints[0].posX, slc.listPoints[0].posZ,
                slc.listPoints[slc.listPoints.Count - 1].posX,
                slc.listPoints[slc.listPoints.Count - 1].posZ, tempSLC.listPoints[0].posX, tempSLC.listPoints[0].posZ,
                tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX,
                tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ, ref xresult, ref yresult);

            // if the 2 lines (X/Z) are crossing, check if the height difference between a respective starting and ending point between both sublanes is below thresold, if so return true to indicate intersecting lanes
            if (crossing)
            {
                var intersecting = true;
                // Compares the mean height of each lane; if they differ by more than 1 the
                // crossing is treated as a bridge or underpass and not counted.
                var x = (slc.listPoints[0].posY + slc.listPoints[slc.listPoints.Count - 1].posY) / 2.0f;
                var y = (tempSLC.listPoints[0].posY + tempSLC.listPoints[tempSLC.listPoints.Count - 1].posY) / 2.0f;
                var diff = Mathf.Abs(x - y);
                if (diff > 1.0f)
                {
                    intersecting = false;
                }

                if (intersecting)
                {
                    return true;
                }
                // End if diff
            }

            // end if crossing
            return false;
        }


        //---------------------------------------
        //¦ 2D intersection between lines
        //¦ X,Y –result
        //---------------------------------------
        public bool lineIntersect2D(float Ax, float Ay, float Bx, float By, float Cx, float Cy, float Dx, float Dy,
            ref float X, ref float Y)
        {
            // Returns the crossing of the infinite lines through A-B and C-D; segment bounds are
            // checked by lineIntersectRange2D. Example: A(0,0), B(2,0), C(1,−1), D(1,1) gives
            // distAB 2, cos 1, sin 0, ABpos 1 and a result of (1, 0).
            float distAB, theCos, theSin, newX, ABpos;

            // Are the line parallel
            Vector2 vec1 = new Vector2(Bx - Ax, By - Ay);
            Vector2 vec2 = new Vector2(Dx - Cx, Dy - Cy);
            // The Vector2 arguments widen to Vector3 with Z = 0. The parallel test compares
            // normalized components exactly, so nearly parallel lines pass on to the later Cy ==
            // Dy check.
            if (isVecParallel(vec1, vec2))
            {
                //Parallels never cross
                return false;
            }

            //  Fail if either line is undefined.
            if (Ax == Bx && Ay == By || Cx == Dx && Cy == Dy) return false;

            //  (1) Translate the system so that point A is on the origin.
            Bx -= Ax;
            By -= Ay;
            Cx -= Ax;
            Cy -= Ay;
            Dx -= Ax;
            Dy -= Ay;

            //  Discover the length of segment A-B.
            distAB = Mathf.Sqrt(Bx * Bx + By * By);

            //  (2) Rotate the system so that point B is on the positive X axis.
            theCos = Bx / distAB;
            // After this rotation A-B lies on the positive X axis, so the crossing is where line
            // C-D reaches Y = 0.
            theSin = By / distAB;
            newX = Cx * theCos + Cy * theSin;
            Cy = Cy * theCos - Cx * theSin;
            Cx = newX;
            newX = Dx * theCos + Dy * theSin;
            Dy = Dy * theCos - Dx * theSin;
            Dx = newX;

            //  Fail if segment C-D doesn't cross line A-B.
            if (Cy == Dy)
            {
                // Equal rotated Y values mean C-D runs parallel to A-B.
                return false;
            }

            //  (3) Discover the position of the intersection point along line A-B.
            ABpos = Dx + (Cx - Dx) * Dy / (Dy - Cy);

            //  (4) Apply the discovered position to line A-B in the original coordinate system.
            X = Ax + ABpos * theCos;
            // ABpos is a distance from A along A-B, mapped back with the same cosine and sine.
            Y = Ay + ABpos * theSin;

            //  Success.
            return true;
        }

        //---------------------------------------
        //¦ Segments intersection range check
        //¦ X,Y –result
        //---------------------------------------
        public bool lineIntersectRange2D(float Ax, float Ay, float Bx, float By, float Cx, float Cy, float Dx, float Dy,
            ref float X, ref float Y)
        {
            // Accepts the crossing only if it lies inside the axis-aligned bounding boxes of both
            // segments. The comparisons are inclusive, so a crossing exactly at an endpoint
            // counts.
            bool lineIntersects = lineIntersect2D(Ax, Ay, Bx, By, Cx, Cy, Dx, Dy, ref X, ref Y);
            if (lineIntersects && ((X <= getMaxValue(Ax, Bx)) && (X >= getMinValue(Ax, Bx))) &&
                ((X <= getMaxValue(Cx, Dx)) && (X >= getMinValue(Cx, Dx))) &&
                ((Y >= getMinValue(Ay, By)) && (Y <= getMaxValue(Ay, By))) &&
                ((Y >= getMinValue(Cy, Dy)) && (Y <= getMaxValue(Cy, Dy))))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static float getMaxValue(float value1, float value2)
        {
            if (value1 > value2)
            {
                return value1;
            }
            else
            {
                return value2;
            }
        }

        public static float getMinValue(float value1, float value2)
        {
            if (value1 < value2)
            {
                return value1;
            }
            else
            {
                return value2;
            }
        }

        // Check if 2 vectors are parallel
        public bool isVecParallel(Vector3 vec1, Vector3 vec2)
        {
            // Only exact equality or exact negation of the unit vectors counts as parallel; for
            // example, (1, 0) and (−2, 0) normalize to (1, 0) and (−1, 0) and match the second
            // test.
            Vector3 NvecA = getVecNormalized(vec1);
            Vector3 NvecB = getVecNormalized(vec2);
            if ((NvecA.x == NvecB.x) && (NvecA.y == NvecB.y) && (NvecA.z == NvecB.z))
            {
                // Parallel vectors
                return true;
            }

            // check if both vectors are opposite to each other
            else if ((NvecA.x == NvecB.x * -1) && (NvecA.y == NvecB.y * -1) && (NvecA.z == NvecB.z * -1))
            {
                return true;
            }
            else return false;
        }

        // Normalize vector
        public Vector3 getVecNormalized(Vector3 vec)
        {
            float t = getVecLength(vec);

            // A zero vector yields (0, 0, 0) instead of NaN, because the divisor is replaced by a
            // small nonzero value.
            if (t == 0)
            {
                t = 0.00001f;
            }

            Vector3 result;
            result.x = vec.x / t;
            result.y = vec.y / t;
            result.z = vec.z / t;
            return result;
        }

        public static float getVecLength(Vector3 vec)
        {
            return Mathf.Sqrt(vec.x * vec.x + vec.y * vec.y + vec.z * vec.z);
        }
    }

    // The MasterArray class, stores all quads with master node location
    [Serializable]
    public class MasterArray
    {
        /// <summary>
        /// One grid column: zIndex[z] is the quad at that Z, or null when there is no quad there;
        /// the outer MasterArray[] is indexed by X.
        /// </summary>
        public TrafficAIQuadData[] zIndex;
    }
}
