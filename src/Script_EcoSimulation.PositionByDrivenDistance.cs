using UnityEngine;
using GameHelper;
using GamePlay;

public partial class Script_EcoSimulation : MonoBehaviour
{
	/// <summary>
	/// Walks the world-map line of the driver's first assignment by drivenDistance and gives the
	/// point reached and the heading of the segment it lies on (yaw only, in degrees). Past the end
	/// of the line the last point is given; a line without points leaves pos and rot unchanged.
	/// </summary>
	private void getPositionByDrivenDistance(int driverIndex, ref Vector3 pos, ref Vector3 rot)
	{
		Driver driver = Base.Profiles.listDrivers[driverIndex];
		LineRenderer lr = driver.listAssignments[0].lr_worldmap;
		int positionCount = lr.positionCount;
		if (positionCount == 0)
		{
			return;
		}
		pos = lr.GetPosition(0);
		float distanceLeft = driver.drivenDistance;
		for (int i = 0; i < positionCount - 1; i++)
		{
			Vector3 start = lr.GetPosition(i);
			Vector3 end = lr.GetPosition(i + 1);
			float segmentLength = (end - start).magnitude;
			if (segmentLength > 0f)
			{
				rot = new Vector3(0f, Mathf.Atan2(end.x - start.x, end.z - start.z) * Mathf.Rad2Deg, 0f);
			}
			// The segment that holds the remaining distance gives the point; e.g. 30 left on a
			// segment of 40 puts the driver three quarters along it.
			if (distanceLeft <= segmentLength)
			{
				pos = Vector3.Lerp(start, end, segmentLength > 0f ? distanceLeft / segmentLength : 1f);
				return;
			}
			distanceLeft -= segmentLength;
			pos = end;
		}
	}
}
