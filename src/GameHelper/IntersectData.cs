/*
 * Plain data record shared between game code and the background pass in IntersectThread. The owner
 * writes the radius, heading, position and six corner points, and the worker writes the twelve
 * flags and the result coordinates. The worker reads only the x and z parts of the heading and the
 * points, so all crossing tests happen in the horizontal plane. The y parts are stored but not
 * used there. Both sides read and write these fields without a lock, so a reader can see a pass
 * that is only part done.
 */
namespace GameHelper
{
    public class IntersectData
	{
        /// <summary>
        /// A neighbour is tested only if its position lies strictly closer than this entry's
        /// radius. At the default 0, this entry finds no neighbours at all.
        /// </summary>
        public float ZipperRadius;

        /// <summary>
        /// Heading of the entry. A neighbour is tested only if its heading is at most 90 degrees
        /// from this one, measured on x and z.
        /// </summary>
        public float dirVec_x;
        public float dirVec_y;
        public float dirVec_z;

        /// <summary>
        /// Position used for the distance test against the radius, in all three axes.
        /// </summary>
        public float posX;
        public float posY;
        public float posZ;

        /// <summary>
        /// Corners A to D form the quad whose edges AB, BC, CD and DA are tested by other entries.
        /// This entry's own test segments are A to D and B to C.
        /// </summary>
        public float pointA_x;
        public float pointA_y;
        public float pointA_z;
        public float pointB_x;
        public float pointB_y;
        public float pointB_z;
        public float pointC_x;
        public float pointC_y;
        public float pointC_z;
        public float pointD_x;
        public float pointD_y;
        public float pointD_z;

        /// <summary>
        /// E and F form a third test segment of this entry, checked against the edges of
        /// neighbouring quads.
        /// </summary>
        public float pointE_x;
        public float pointE_y;
        public float pointE_z;
        public float pointF_x;
        public float pointF_y;
        public float pointF_z;

        /// <summary>
        /// Crossing point with a neighbour's edge, with X holding x and Y holding z. It is written
        /// by every non-parallel test, including misses. It stops changing once the matching flag
        /// turns true in a pass.
        /// </summary>
        public float resultX_DA_to_AB;
        public float resultY_DA_to_AB;
        public float resultX_DA_to_BC;
        public float resultY_DA_to_BC;
        public float resultX_DA_to_CD;
        public float resultY_DA_to_CD;
        public float resultX_DA_to_DA;
        public float resultY_DA_to_DA;

        public float resultX_CB_to_AB;
        public float resultY_CB_to_AB;
        public float resultX_CB_to_BC;
        public float resultY_CB_to_BC;
        public float resultX_CB_to_CD;
        public float resultY_CB_to_CD;
        public float resultX_CB_to_DA;
        public float resultY_CB_to_DA;

        public float resultX_FE_to_AB;
        public float resultY_FE_to_AB;
        public float resultX_FE_to_BC;
        public float resultY_FE_to_BC;
        public float resultX_FE_to_CD;
        public float resultY_FE_to_CD;
        public float resultX_FE_to_DA;
        public float resultY_FE_to_DA;

        /// <summary>
        /// Cleared at the start of each pass of the outer entry and set when any inner neighbour in
        /// range intersects.
        /// </summary>
        public bool isIntersecting_DA_to_AB;
        public bool isIntersecting_DA_to_BC;
        public bool isIntersecting_DA_to_CD;
        public bool isIntersecting_DA_to_DA;

        public bool isIntersecting_CB_to_AB;
        public bool isIntersecting_CB_to_BC;
        public bool isIntersecting_CB_to_CD;
        public bool isIntersecting_CB_to_DA;

        public bool isIntersecting_FE_to_AB;
        public bool isIntersecting_FE_to_BC;
        public bool isIntersecting_FE_to_CD;
        public bool isIntersecting_FE_to_DA;
    }
}
