/*
 * Background worker that keeps checking every registered entry against every other and stores
 * segment-to-edge crossings back into the entries. Callers run init, add entries and keep their
 * fields current, then call startThread, and abortThread stops the work. For each outer entry, the
 * worker clears its twelve flags and then ORs in results from each other entry that is within
 * radius and heads within 90 degrees. The outer index wraps back to zero, so the flags are
 * recomputed over and over until abort rather than once.
 */
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GameHelper
{
    /// <summary>
    /// Runs the pairwise zone checks over a shared list; adds, removes and each read of an entry
    /// take the list's lock, but a pass can still see indices shift between two reads.
    /// </summary>
    public static class IntersectThread
    {
        /// <summary>
        /// Current worker, or null before the first start and after abortThread has joined it.
        /// </summary>
        static Thread thread;
        static ThreadStart threadStart;

        /// <summary>
        /// Shared list of entries. It also serves as the lock object for each add, each remove and
        /// each indexed read by the worker.
        /// </summary>
        static List<IntersectData> listIntersectData;
        /// <summary>
        /// Volatile, so the worker picks up a stop request set from another thread instead of
        /// reusing a cached value.
        /// </summary>
        static volatile bool doAbort;

        /// <summary>
        /// Must run before addIntersectData, removeIntersectData or startThread, because they lock
        /// on the list and lock throws on null. It does not stop a running worker, which keeps the
        /// old list.
        /// </summary>
        public static void init()
        {
            listIntersectData = new List<IntersectData>();
            doAbort = false;
        }

        /// <summary>
        /// Stops any running thread, clears the abort flag and starts a new one.
        /// </summary>
        public static void startThread()
        {
            // Joining first keeps an earlier worker from running alongside the new one.
            // abortThread leaves doAbort true, which is why the next line resets it.
            abortThread();

            doAbort = false;
            threadStart = new ThreadStart(execIntersectCalculactions);
            // Background, so a worker that is still looping does not keep the process alive at
            // exit.
            thread = new Thread(threadStart) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Sets the flag so the loops exit on their own, then waits for the thread to end.
        /// </summary>
        public static void abortThread()
        {
            // The worker checks this flag once per inner step, so Join returns after at most one
            // pair test.
            doAbort = true;
            if (thread != null)
            {
                // Join blocks the calling thread until the worker has left its loops.
                thread.Join();
                thread = null;
            }
        }

        /// <summary>
        /// Returns a blank entry for the caller to fill in. Until its radius is above zero it finds
        /// no neighbours itself, but it can still be found as a neighbour at the origin.
        /// </summary>
        public static IntersectData addIntersectData()
        {
            lock (listIntersectData)
            {
                listIntersectData.Add(new IntersectData());

                // The last element is read while the lock is still held, so a concurrent add
                // cannot change which entry is returned.
                int c = listIntersectData.Count;
                return listIntersectData[c - 1];
            }
        }

        /// <summary>
        /// Removing shifts later indices down, so a running pass may skip one entry or test one
        /// twice before it wraps. An entry the worker already holds can still be written during
        /// that step.
        /// </summary>
        public static void removeIntersectData(IntersectData intersectData)
        {
            lock (listIntersectData) listIntersectData.Remove(intersectData);
        }

        private static void execIntersectCalculactions()
        {
            // The thread keeps the list it was started with: init gives the next level a new one.
            List<IntersectData> listIntersectData = IntersectThread.listIntersectData;
            // If the list is empty, the index loop exits at once and this loop retests straight
            // away, with no wait in between.
            while (doAbort == false)
            {

                int ia = 0;
                // Count is read here without the lock, so the locked re-check below guards against
                // it changing.
                while (ia <= listIntersectData.Count - 1)
                {
                    if (doAbort == true)
                    {
                        break;
                    }

                    IntersectData intersectData_outer = null;
                    // Count is re-read under the lock because the list can shrink between the loop
                    // test and this read.
                    lock (listIntersectData)
                    {
                        if (ia <= listIntersectData.Count - 1)
                        {
                            intersectData_outer = listIntersectData[ia];
                        }
                    }


                    // Flags are cleared before the neighbours are scanned. A reader can therefore
                    // see them false for most of a pass even while a crossing holds.
                    if (intersectData_outer != null)
                    {
                        intersectData_outer.isIntersecting_DA_to_AB = false;
                        intersectData_outer.isIntersecting_DA_to_BC = false;
                        intersectData_outer.isIntersecting_DA_to_CD = false;
                        intersectData_outer.isIntersecting_DA_to_DA = false;
                        intersectData_outer.isIntersecting_CB_to_AB = false;
                        intersectData_outer.isIntersecting_CB_to_BC = false;
                        intersectData_outer.isIntersecting_CB_to_CD = false;
                        intersectData_outer.isIntersecting_CB_to_DA = false;
                        intersectData_outer.isIntersecting_FE_to_AB = false;
                        intersectData_outer.isIntersecting_FE_to_BC = false;
                        intersectData_outer.isIntersecting_FE_to_CD = false;
                        intersectData_outer.isIntersecting_FE_to_DA = false;
                    }

                    // ib covers every index, including the outer entry itself, which the identity
                    // test below skips. A null outer entry still walks this loop but tests
                    // nothing.
                    for (int ib = 0; ib <= listIntersectData.Count - 1; ib++)
                    {
                        if (doAbort == true)
                        {
                            break;
                        }

                        IntersectData intersectData_inner = null;
                        lock (listIntersectData)
                        {
                            if (ib <= listIntersectData.Count - 1)
                            {
                                intersectData_inner = listIntersectData[ib];
                            }
                        }

                        // Reference comparison, so two distinct entries with identical data are
                        // still tested against each other.
                        if (intersectData_outer != null && intersectData_inner != null && intersectData_outer != intersectData_inner)
                        {
                            Vector3 vec1 = new Vector3(intersectData_outer.posX, intersectData_outer.posY, intersectData_outer.posZ);
                            Vector3 vec2 = new Vector3(intersectData_inner.posX, intersectData_inner.posY, intersectData_inner.posZ);

                            // Distance uses all three axes, even though the crossing tests below
                            // use only x and z.
                            float distance = Vector3.Magnitude(vec1 - vec2);

                            // The heading test passes when the angle is at most 90 degrees. For
                            // example, headings (1,0) and (0,1) give 90 and pass, while (1,0) and
                            // (-1,0) give 180 and fail.
                            if (distance < intersectData_outer.ZipperRadius && isObjInFront(new Vector2(intersectData_outer.dirVec_x, intersectData_outer.dirVec_z), new Vector2(intersectData_inner.dirVec_x, intersectData_inner.dirVec_z), 90f) == true)
                            {
                                // Recomputes the same angle that isObjInFront just limited to 90,
                                // so this check passes whenever that one did.
                                float dirDegree = Vector2.Angle(new Vector2(intersectData_outer.dirVec_x, intersectData_outer.dirVec_z), new Vector2(intersectData_inner.dirVec_x, intersectData_inner.dirVec_z));

                                if (dirDegree <= 90)
                                {
                                    // The || short-circuits: once a flag is true, later neighbours
                                    // skip the call, so the result keeps the first crossing found
                                    // in the pass. Each point's z is passed as the 2D y value.
                                    intersectData_outer.isIntersecting_DA_to_AB = intersectData_outer.isIntersecting_DA_to_AB || lineIntersectRangeLastOnly2D(intersectData_outer.pointA_x, intersectData_outer.pointA_z, intersectData_outer.pointD_x, intersectData_outer.pointD_z, intersectData_inner.pointA_x, intersectData_inner.pointA_z, intersectData_inner.pointB_x, intersectData_inner.pointB_z, ref intersectData_outer.resultX_DA_to_AB, ref intersectData_outer.resultY_DA_to_AB);
                                    intersectData_outer.isIntersecting_DA_to_BC = intersectData_outer.isIntersecting_DA_to_BC || lineIntersectRangeLastOnly2D(intersectData_outer.pointA_x, intersectData_outer.pointA_z, intersectData_outer.pointD_x, intersectData_outer.pointD_z, intersectData_inner.pointB_x, intersectData_inner.pointB_z, intersectData_inner.pointC_x, intersectData_inner.pointC_z, ref intersectData_outer.resultX_DA_to_BC, ref intersectData_outer.resultY_DA_to_BC);
                                    intersectData_outer.isIntersecting_DA_to_CD = intersectData_outer.isIntersecting_DA_to_CD || lineIntersectRangeLastOnly2D(intersectData_outer.pointA_x, intersectData_outer.pointA_z, intersectData_outer.pointD_x, intersectData_outer.pointD_z, intersectData_inner.pointC_x, intersectData_inner.pointC_z, intersectData_inner.pointD_x, intersectData_inner.pointD_z, ref intersectData_outer.resultX_DA_to_CD, ref intersectData_outer.resultY_DA_to_CD);
                                    intersectData_outer.isIntersecting_DA_to_DA = intersectData_outer.isIntersecting_DA_to_DA || lineIntersectRangeLastOnly2D(intersectData_outer.pointA_x, intersectData_outer.pointA_z, intersectData_outer.pointD_x, intersectData_outer.pointD_z, intersectData_inner.pointD_x, intersectData_inner.pointD_z, intersectData_inner.pointA_x, intersectData_inner.pointA_z, ref intersectData_outer.resultX_DA_to_DA, ref intersectData_outer.resultY_DA_to_DA);

                                    // Same four edge tests for this entry's segment from B to C.
                                    intersectData_outer.isIntersecting_CB_to_AB = intersectData_outer.isIntersecting_CB_to_AB || lineIntersectRangeLastOnly2D(intersectData_outer.pointB_x, intersectData_outer.pointB_z, intersectData_outer.pointC_x, intersectData_outer.pointC_z, intersectData_inner.pointA_x, intersectData_inner.pointA_z, intersectData_inner.pointB_x, intersectData_inner.pointB_z, ref intersectData_outer.resultX_CB_to_AB, ref intersectData_outer.resultY_CB_to_AB);
                                    intersectData_outer.isIntersecting_CB_to_BC = intersectData_outer.isIntersecting_CB_to_BC || lineIntersectRangeLastOnly2D(intersectData_outer.pointB_x, intersectData_outer.pointB_z, intersectData_outer.pointC_x, intersectData_outer.pointC_z, intersectData_inner.pointB_x, intersectData_inner.pointB_z, intersectData_inner.pointC_x, intersectData_inner.pointC_z, ref intersectData_outer.resultX_CB_to_BC, ref intersectData_outer.resultY_CB_to_BC);
                                    intersectData_outer.isIntersecting_CB_to_CD = intersectData_outer.isIntersecting_CB_to_CD || lineIntersectRangeLastOnly2D(intersectData_outer.pointB_x, intersectData_outer.pointB_z, intersectData_outer.pointC_x, intersectData_outer.pointC_z, intersectData_inner.pointC_x, intersectData_inner.pointC_z, intersectData_inner.pointD_x, intersectData_inner.pointD_z, ref intersectData_outer.resultX_CB_to_CD, ref intersectData_outer.resultY_CB_to_CD);
                                    intersectData_outer.isIntersecting_CB_to_DA = intersectData_outer.isIntersecting_CB_to_DA || lineIntersectRangeLastOnly2D(intersectData_outer.pointB_x, intersectData_outer.pointB_z, intersectData_outer.pointC_x, intersectData_outer.pointC_z, intersectData_inner.pointD_x, intersectData_inner.pointD_z, intersectData_inner.pointA_x, intersectData_inner.pointA_z, ref intersectData_outer.resultX_CB_to_DA, ref intersectData_outer.resultY_CB_to_DA);

                                    // Same four edge tests for this entry's segment from E to F.
                                    intersectData_outer.isIntersecting_FE_to_AB = intersectData_outer.isIntersecting_FE_to_AB || lineIntersectRangeLastOnly2D(intersectData_outer.pointE_x, intersectData_outer.pointE_z, intersectData_outer.pointF_x, intersectData_outer.pointF_z, intersectData_inner.pointA_x, intersectData_inner.pointA_z, intersectData_inner.pointB_x, intersectData_inner.pointB_z, ref intersectData_outer.resultX_FE_to_AB, ref intersectData_outer.resultY_FE_to_AB);
                                    intersectData_outer.isIntersecting_FE_to_BC = intersectData_outer.isIntersecting_FE_to_BC || lineIntersectRangeLastOnly2D(intersectData_outer.pointE_x, intersectData_outer.pointE_z, intersectData_outer.pointF_x, intersectData_outer.pointF_z, intersectData_inner.pointB_x, intersectData_inner.pointB_z, intersectData_inner.pointC_x, intersectData_inner.pointC_z, ref intersectData_outer.resultX_FE_to_BC, ref intersectData_outer.resultY_FE_to_BC);
                                    intersectData_outer.isIntersecting_FE_to_CD = intersectData_outer.isIntersecting_FE_to_CD || lineIntersectRangeLastOnly2D(intersectData_outer.pointE_x, intersectData_outer.pointE_z, intersectData_outer.pointF_x, intersectData_outer.pointF_z, intersectData_inner.pointC_x, intersectData_inner.pointC_z, intersectData_inner.pointD_x, intersectData_inner.pointD_z, ref intersectData_outer.resultX_FE_to_CD, ref intersectData_outer.resultY_FE_to_CD);
                                    intersectData_outer.isIntersecting_FE_to_DA = intersectData_outer.isIntersecting_FE_to_DA || lineIntersectRangeLastOnly2D(intersectData_outer.pointE_x, intersectData_outer.pointE_z, intersectData_outer.pointF_x, intersectData_outer.pointF_z, intersectData_inner.pointD_x, intersectData_inner.pointD_z, intersectData_inner.pointA_x, intersectData_inner.pointA_z, ref intersectData_outer.resultX_FE_to_DA, ref intersectData_outer.resultY_FE_to_DA);
                                }
                            }
                        }
                    }

                    // Wrapping to zero after the last entry keeps the index loop running, so a
                    // sweep only ends on abort or when the list becomes empty.
                    ia++;
                    if (ia > listIntersectData.Count - 1)
                    {
                        ia = 0;
                    }
                }
            }
        }



        /// <summary>
        /// Treats A to B as an infinite line and accepts its crossing only when the point lies
        /// inside the bounding box of C to D. For example, A(0,0), B(1,0), C(2,-1), D(2,1) gives
        /// X=2, Y=0, which is inside x 2..2 and y -1..1. That returns true even though 2 is beyond
        /// B. X and Y are written even when the box test fails.
        /// </summary>
        public static bool lineIntersectRangeLastOnly2D(float Ax, float Ay, float Bx, float By, float Cx, float Cy, float Dx, float Dy, ref float X, ref float Y)
        {
            bool result = lineIntersect2D(Ax, Ay, Bx, By, Cx, Cy, Dx, Dy, ref X, ref Y);
            if (result == true && X <= getMaxValue(Cx, Dx) && X >= getMinValue(Cx, Dx) && Y <= getMaxValue(Cy, Dy) && Y >= getMinValue(Cy, Dy))
                return true;

            return false;
        }

        /// <summary>
        /// Finds where the infinite lines through A-B and C-D meet. It moves A to the origin,
        /// rotates B onto the +x axis, then reads where C-D crosses y=0. X and Y are written only
        /// on success, and on false they are left unchanged.
        /// </summary>
        public static bool lineIntersect2D(float Ax, float Ay, float Bx, float By, float Cx, float Cy, float Dx, float Dy, ref float X, ref float Y)
        {
            float distAB, cos, sin, newX;
            float temp;


            Vector2 vectorL1 = new Vector2(Bx - Ax, By - Ay);
            Vector2 vectorL2 = new Vector2(Dx - Cx, Dy - Cy);

            // The Vector2 values widen to Vector3 with z of 0. The test compares directions with
            // exact equality, so nearly parallel lines get past it.
            if (isVecParallel(vectorL1, vectorL2) == true)
            {
                return false;
            }

            //  fail if either line segment is zero-length.
            if ((Ax == Bx && Ay == By) || (Cx == Dx && Cy == Dy))
                return false;

            //  (1) Translate the system so that point A is on the origin.
            Bx -= Ax; By -= Ay;
            // Only B, C and D are shifted, and A keeps its original value for the translation back
            // at the end.
            Cx -= Ax; Cy -= Ay;
            Dx -= Ax; Dy -= Ay;

            //  Discover the length of segment A-B.
            distAB = Mathf.Sqrt(Bx * Bx + By * By);

            //  (2) Rotate the system so that point B is on the positive X axis.
            cos = Bx / distAB;
            sin = By / distAB;

            // Rotates C and D by minus B's angle. newX holds the new x until the old x has been
            // used to compute the new y.
            newX = Cx * cos + Cy * sin;
            Cy = Cy * cos - Cx * sin;
            Cx = newX;
            newX = Dx * cos + Dy * sin;
            Dy = Dy * cos - Dx * sin;
            Dx = newX;

            // After rotation, equal y values mean C-D runs parallel to A-B, which the exact
            // direction test above can miss. This also avoids a division by zero below.
            if (Cy == Dy)
            {
                return false;
            }

            //  (3) Discover the position of the intersection point along line A-B.
            temp = Dx + (Cx - Dx) * Dy / (Dy - Cy);

            // temp is where C-D meets the x axis in rotated space, and rotating it back and adding
            // A gives the point. Example: A(0,0), B(0,2), C(-1,1), D(1,1) give cos 0 and sin 1, so
            // C becomes (1,1) and D becomes (1,-1). That gives temp=1, X=0, Y=1.
            X = Ax + temp * cos;
            Y = Ay + temp * sin;

            return true;
        }




        /// <summary>
        /// On a tie, or if either value is NaN, the comparison fails and value2 is returned.
        /// </summary>
        public static float getMaxValue(float value1, float value2)
        {
            if (value1 > value2)
                return value1;
            else
                return value2;
        }

        /// <summary>
        /// On a tie, or if either value is NaN, the comparison fails and value2 is returned.
        /// </summary>
        public static float getMinValue(float value1, float value2)
        {
            if (value1 < value2)
                return value1;
            else
                return value2;
        }


        /// <summary>
        /// Exact float equality after normalising, so only directions that match or are exact
        /// opposites count as parallel. Two zero vectors both normalise to zero and count as
        /// parallel.
        /// </summary>
        public static bool isVecParallel(Vector3 vec1, Vector3 vec2)
        {
            Vector3 tmpVec1 = getVecNormalized(vec1);
            Vector3 tmpVec2 = getVecNormalized(vec2);

            if (tmpVec1.x == tmpVec2.x && tmpVec1.y == tmpVec2.y && tmpVec1.z == tmpVec2.z)
                return true;

            if (tmpVec1.x == tmpVec2.x * -1f && tmpVec1.y == tmpVec2.y * -1f && tmpVec1.z == tmpVec2.z * -1f)
                return true;

            return false;
        }

        /// <summary>
        /// A zero vector is divided by a tiny length instead of zero, which yields a zero vector
        /// rather than NaN components.
        /// </summary>
        public static Vector3 getVecNormalized(Vector3 vec)
        {
            Vector3 result = new Vector3();

            float vecLen = getVecLength(vec);
            if (vecLen == 0f)
                vecLen = 0.00001f;

            result.x = vec.x / vecLen;
            result.y = vec.y / vecLen;
            result.z = vec.z / vecLen;

            return result;
        }

        public static float getVecLength(Vector3 vec)
        {
            return Mathf.Sqrt(vec.x * vec.x + vec.y * vec.y + vec.z * vec.z);
        }

        /// <summary>
        /// The Vector2 arguments widen to Vector3 with z of 0. An angle exactly equal to viewAngle
        /// still counts as in front.
        /// </summary>
        public static bool isObjInFront(Vector2 dirVec1, Vector2 dirVec2, float viewAngle)
        {
            float targetAngle = Vector3.Angle(dirVec1, dirVec2);

            if (Mathf.Abs(targetAngle) > viewAngle)
            {
                return false;       //targetObj ist ausserhalb des sichtbaren Winkels
            }

            return true;            //targetObj ist im sichtbaren Winkel
        }
    }
}
