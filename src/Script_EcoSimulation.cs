/*
 * Moves each driver except driver 0 along the world-map route of its first assignment, and settles
 * that assignment at the route end. drivenDistance grows by averageSpeedInMetersPerSecond times
 * the frame time. getPositionByDrivenDistance fills the position and rotation through its ref
 * arguments, and these are copied back to the driver. Within 50 units of the route's last point, a
 * pickup loads the linked delivery and the truck, and a loaded delivery pays completePrice and
 * sends a mail. The debug fields mirror driver 1.
 */
using UnityEngine;
using GameHelper;
using GameHelper.Economy;
using GamePlay;

public partial class Script_EcoSimulation : MonoBehaviour
{
	public float debug_drivenDistance;

	public float debug_lengthOfPath;

	public Vector3 debug_driverPosition;

	public Vector3 debug_driverRotation;

	public Vector3 debug_CompanyPosition;

	public int debug_numPositions;

	public Vector3 debug_lastPosition;

	public Vector3 debug_beforeLastPosition;

	/// <summary>
	/// Shared by all simulated drivers; e.g. 20 with a 0.05 s frame adds 1 to drivenDistance.
	/// </summary>
	public float averageSpeedInMetersPerSecond;

	private Vector3 driverPosition;

	private Vector3 driverRotation;

	private void Start()
	{
		driverPosition = default(Vector3);
		driverRotation = default(Vector3);
	}

	private void Update()
	{
		int count = Base.Profiles.listDrivers.Count;
		// Starts at 1, so driver 0, whose assignments the freight trigger and navi scripts read,
		// is not moved here.
		for (int i = 1; i < count; i++)
		{
			Driver driver = Base.Profiles.listDrivers[i];
			if (driver.currentBoughtTruckIndex < 0)
			{
				continue;
			}
			// An idle driver keeps a zero distance, so its next route starts from the beginning.
			if (driver.listAssignments.Count == 0)
			{
				driver.drivenDistance = 0f;
			}
			else
			{
				// A driver waits this frame if its route line is due for an update, or if it has
				// no first assignment or no line.
				if (driver.listAssignments.Count > 0 && driver.listAssignments[0].AStar_LineRendererShouldBeUpdated)
				{
					continue;
				}
				if (driver.listAssignments[0] == null)
				{
					continue;
				}
				if (driver.listAssignments[0].lr_worldmap == null)
				{
					continue;
				}
				driver.drivenDistance += averageSpeedInMetersPerSecond * Time.deltaTime;
				float lengthOfTheFirstAssignment = getLengthOfTheFirstAssignment(i);
				driverPosition = new Vector3(driver.posX_inLogisticsWorldmap, driver.posY_inLogisticsWorldmap, driver.posZ_inLogisticsWorldmap);
				getPositionByDrivenDistance(i, ref driverPosition, ref driverRotation);
				driver.posX_inLogisticsWorldmap = driverPosition.x;
				driver.posY_inLogisticsWorldmap = driverPosition.y;
				driver.posZ_inLogisticsWorldmap = driverPosition.z;
				driver.rotX_inLogisticsWorldmap = driverRotation.x;
				driver.rotY_inLogisticsWorldmap = driverRotation.y;
				driver.rotZ_inLogisticsWorldmap = driverRotation.z;
				int quadSizeX = Base.script_StreamingHandler.quadSizeX;
				int quadSizeZ = Base.script_StreamingHandler.quadSizeZ;
				int contentOffsetX = Base.script_StreamingHandler.contentOffsetX;
				int contentOffsetZ = Base.script_StreamingHandler.contentOffsetZ;
				// Wraps the distance past the route end; e.g. length 1000 and distance 1003 leave
				// 3.
				if (driver.drivenDistance > lengthOfTheFirstAssignment)
				{
					driver.drivenDistance -= lengthOfTheFirstAssignment;
				}
				int num = driver.listAssignments.Count;
				GamePlay.Assignment assignment = driver.listAssignments[0];
				Company company = assignment.company;
				Vector3 vector = new Vector3(0f, 0f, 0f);
				// With fewer than two points the end stays at the origin, and the x and z zero
				// test below then counts as arrival.
				if (assignment.lr_worldmap.positionCount >= 2)
				{
					vector = assignment.lr_worldmap.GetPosition(assignment.lr_worldmap.positionCount - 1);
				}
				if ((driverPosition - vector).magnitude < 50f || (vector.x == 0f && vector.z == 0f))
				{
					if (assignment.assignmentType == AssignmentType.Pickup)
					{
						if (assignment.lr_navi != null)
						{
							Object.Destroy(assignment.lr_navi.gameObject);
						}
						if (assignment.lr_worldmap != null)
						{
							Object.Destroy(assignment.lr_worldmap.gameObject);
						}
						assignment.deliveryAssignment.goodLoaded = true;
						// Load grows by item count times unit weight; e.g. 10 items of weight 50
						// add 500, and the delivery removes the same.
						Base.Profiles.listBoughtTrucks[driver.currentBoughtTruckIndex].loadedWeight += assignment.itemCount * assignment.good.weight;
						driver.listAssignments.RemoveAt(0);
						assignment = null;
						// num counts the assignments left, so the route-finished message appears
						// only after the last one is removed.
						num--;
						driver.drivenDistance = 0f;
						Base.Profiles.save();
						if (num <= 0 && Base.script_OnScreenNavi != null)
						{
							Base.script_OnScreenNavi.displayMessage_EmployeeHasFinishedHisRoute(driver.employee.name);
						}
					}
					else if (assignment.goodLoaded)
					{
						Base.Profiles.Capital += assignment.completePrice;
						if (assignment.lr_navi != null)
						{
							Object.Destroy(assignment.lr_navi.gameObject);
						}
						if (assignment.lr_worldmap != null)
						{
							Object.Destroy(assignment.lr_worldmap.gameObject);
						}
						Base.Profiles.listBoughtTrucks[driver.currentBoughtTruckIndex].loadedWeight -= assignment.itemCount * assignment.good.weight;
						EcoSystem.sendMail(MailPurpose.OrderSufficient, true, assignment.company.id, assignment.good.id, (int)assignment.completePrice, 0, (int)assignment.completePrice);
						driver.listAssignments.RemoveAt(0);
						assignment = null;
						num--;
						driver.drivenDistance = 0f;
						Base.Profiles.save();
						if (num <= 0 && Base.script_OnScreenNavi != null)
						{
							Base.script_OnScreenNavi.displayMessage_EmployeeHasFinishedHisRoute(driver.employee.name);
						}
					}
				}
				if (i == 1)
				{
					debug_drivenDistance = driver.drivenDistance;
					debug_lengthOfPath = lengthOfTheFirstAssignment;
					debug_driverPosition = driverPosition;
					debug_driverRotation = driverRotation;
				}
			}
		}
	}

	/// <summary>
	/// Adds up the straight segments of the first assignment's world-map line; e.g. points (0,0,0),
	/// (3,0,4), (3,0,10) give 5 + 6 = 11. With no assignment or fewer than two points the result is
	/// 0.
	/// </summary>
	private float getLengthOfTheFirstAssignment(int driverIndex)
	{
		Driver driver = Base.Profiles.listDrivers[driverIndex];
		int count = driver.listAssignments.Count;
		float num = 0f;
		if (count > 0)
		{
			GamePlay.Assignment assignment = driver.listAssignments[0];
			int positionCount = assignment.lr_worldmap.positionCount;
			for (int i = 0; i < positionCount - 1; i++)
			{
				Vector3 position = assignment.lr_worldmap.GetPosition(i);
				Vector3 position2 = assignment.lr_worldmap.GetPosition(i + 1);
				num += (position - position2).magnitude;
			}
		}
		return num;
	}
}
