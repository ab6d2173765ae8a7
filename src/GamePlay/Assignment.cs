/**************************************************
*
*   Logistics Error
*
***************************************************
* GamePlay_Assignment.cs
*/


using UnityEngine;

using GameHelper;
using GameHelper.Economy;

namespace GamePlay
{
    /// <summary>
    /// Plain data for one stop on a driver's route. Driver.calculateAssignmentWeightsSummarized
    /// reads itemCount, good.weight and assignmentType from it and writes weightSummarized back.
    /// </summary>
    public class Assignment
    {
        public Company company;
        public Good good;
        /// <summary>
        /// The running load after this stop. Driver fills it in from the previous assignment in its
        /// list, so the value is stale after the list is reordered until that method runs again.
        /// </summary>
        public int weightSummarized;
        public float completePrice;
        public int itemCount;
        public float reputation;
        public float distance;

        public AssignmentType assignmentType;

        public bool goodLoaded;
        public bool isSigned;

        public int headquarterID;

        // only important for type 1 assignments aka puplic transport
        public int boughtTrailerIndex;

        public Color color;

        public Assignment pickupAssignment;
        public Assignment deliveryAssignment;

        public int pickupAssignmentIndex;
        public int deliveryAssignmentIndex;

        // for Navigator
        public LineRenderer lr_navi;

        // for Worldmap
        public LineRenderer lr_worldmap;

        public GameObject go_navi;
        public GameObject go_worldmap;
        /// <summary>
        /// The constructor does not set this, so it starts as null.
        /// </summary>
        public Vector3[] AStarResultArray;

        public bool AStar_shouldBeRecalculated;
        public bool AStar_isCurrentlyCalculating;
        public bool AStar_LineRendererShouldBeUpdated;

        /// <summary>
        /// A new assignment is flagged for a path calculation. No calculation is marked as running
        /// and no line renderer update is pending.
        /// </summary>
        public Assignment()
        {
            AStar_isCurrentlyCalculating = false;
            AStar_shouldBeRecalculated = true;
            AStar_LineRendererShouldBeUpdated = false;
        }
    }
}
