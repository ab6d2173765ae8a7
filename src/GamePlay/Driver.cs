/**************************************************
*
*   Logistics Error
*
***************************************************
* GamePlay_Driver
*/

using System.Collections.Generic;

using GameHelper;
using GameHelper.Economy;

namespace GamePlay
{
    /// <summary>
    /// A driver's licences and ordered list of assignments. The order of listAssignments matters:
    /// moving entries changes the running load computed by calculateAssignmentWeightsSummarized.
    /// </summary>
    public class Driver
    {
        public int ID;

        public Employee employee;

        public string name;
        public int playerImageIndex;

        public bool isMe;
        public List<DriverLicence> listDriverLicences;

        public List<Assignment> listAssignments;
        
        /// <summary>
        /// Position of the driver's truck in Base.Profiles.listBoughtTrucks.
        /// BoughtTrailer.getEmployeeIndex matches it to find which driver pulls a trailer.
        /// </summary>
        public int currentBoughtTruckIndex;
        public int lastCurrentBoughtTruckIndex;
        
        public int lengthOfRoute;
        public float drivenDistance;

        public float posX_inLogisticsWorldmap;
        public float posY_inLogisticsWorldmap;
        public float posZ_inLogisticsWorldmap;

        public float rotX_inLogisticsWorldmap;
        public float rotY_inLogisticsWorldmap;
        public float rotZ_inLogisticsWorldmap;

        public Driver()
        {
            listDriverLicences = new List<DriverLicence>();
            listAssignments = new List<Assignment>();

            // A new driver starts pointing at the first truck in the list, not at -1 as
            // BoughtTruck does for trailers.
            currentBoughtTruckIndex = 0;
        }

        public void addDriverLicence(int driverLicenceID)
        {
            // Appends whatever EcoSystem.getDriverLicenceByID returns, without checking for
            // duplicates.
            listDriverLicences.Add(EcoSystem.getDriverLicenceByID(driverLicenceID));
        }

        /// <summary>
        /// Inserting the copy at index - 1 shifts the original to index + 1, which is then removed.
        /// For example, with [A,B,C] and index 2: the insert gives [A,C,B,C], and removing at 3
        /// gives [A,C,B]. Index 0 is ignored.
        /// </summary>
        public void moveAssignmentUp(int index)
        {
            if (index > 0)
            {
                Assignment tempAssignment = listAssignments[index];
                listAssignments.Insert(index - 1, tempAssignment);
                listAssignments.RemoveAt(index + 1);
            }
        }

        /// <summary>
        /// Inserting at index + 2 before removing keeps the removal position valid. For example,
        /// with [A,B,C] and index 0: the insert gives [A,B,A,C], and removing at 0 gives [B,A,C].
        /// The last index is ignored.
        /// </summary>
        public void moveAssignmentDown(int index)
        {
            if (index < (listAssignments.Count - 1))
            {
                Assignment tempAssignment = listAssignments[index];
                listAssignments.Insert(index + 2, tempAssignment);
                listAssignments.RemoveAt(index);
            }
        }

        /// <summary>
        /// A single forward pass in which each stop's load builds on the one before it. For
        /// example, a pickup of 3 items weighing 10 gives 30, a delivery of 2 items weighing 10
        /// then gives 10, and a headquarter stop keeps 10. It must run again after any reorder.
        /// </summary>
        public void calculateAssignmentWeightsSummarized()
        {
            for (int i = 0; i < (listAssignments.Count); i++)
            {
                Assignment tempAssignment = listAssignments[i];

                int weightSummarized = 0;

                // Reads the previous entry's weightSummarized, which this loop wrote one iteration
                // earlier, so the loop has to run in list order.
                if (i > 0)
                {
                    if (tempAssignment.assignmentType == AssignmentType.Pickup)
                        weightSummarized = listAssignments[i - 1].weightSummarized + (tempAssignment.itemCount * tempAssignment.good.weight);

                    if (tempAssignment.assignmentType == AssignmentType.Delivery)
                        weightSummarized = listAssignments[i - 1].weightSummarized - (tempAssignment.itemCount * tempAssignment.good.weight);

                    if (tempAssignment.assignmentType == AssignmentType.Headquarter)
                        weightSummarized = listAssignments[i - 1].weightSummarized;

                    if (tempAssignment.assignmentType == AssignmentType.StandaloneTrailer)
                        weightSummarized = listAssignments[i - 1].weightSummarized;
                }
                else  // we are in first Assignment 
                {
                    // then we take the starting point, and start from there
                    // so the last 0-Assignment is the basic weight, so the weight of the truck with trailer attached at the current assignment

                    if (tempAssignment.assignmentType == AssignmentType.Pickup)
                        weightSummarized = tempAssignment.itemCount * tempAssignment.good.weight;

                    // A delivery as the first stop yields a negative running weight.
                    if (tempAssignment.assignmentType == AssignmentType.Delivery)
                        weightSummarized = tempAssignment.itemCount * tempAssignment.good.weight * -1;

                    // Headquarter and StandaloneTrailer stops never read good, so they start the
                    // chain at 0. A type matching none of the four checks also stays 0.
                    if (tempAssignment.assignmentType == AssignmentType.Headquarter)
                        weightSummarized = tempAssignment.itemCount * 0;

                    if (tempAssignment.assignmentType == AssignmentType.StandaloneTrailer)
                        weightSummarized = tempAssignment.itemCount * 0;
                }

                tempAssignment.weightSummarized = weightSummarized;
            }  // for (int i = 0; i < (listAssignments.Count); i++)
        }  // public void calculateAssignmentWeightsSummarized()

    }  // public class Driver
}
