/*
 * Serializable data for a lane network: lane markers with a bezier handle, connections between two
 * markers split into sub-lanes, and per-sub-lane settings, points and links. NextLane and
 * IntersectionLane address another sub-lane by quad cell X and Z, connection index and sub-lane
 * index, so links are stored as indices rather than object references.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Xml.Serialization;

namespace TrafficAI
{
    [System.Serializable]
    public class LaneMarker
    {
        //LaneMarker
        public float posX;
        public float posY;
        public float posZ;

        public float bezierPosX;
        public float bezierPosY;
        public float bezierPosZ;
    }

    [System.Serializable]
    public class LaneConnection
    {
        public string name;
        public int numSubPoints;
        public List<SubLaneConnection> listSubLaneConnection = new List<SubLaneConnection>();
        
        /// <summary>
        /// Indices into a lane marker list, not references to markers.
        /// </summary>
        public int LaneMarkerIndex1;
        public int LaneMarkerIndex2;

        public bool invertStartBezierHandle;
        public bool invertEndBezierHandle;
        public float lengthLOS;

        public List<Point> listBezierPoints = new List<Point>();
    }

    [System.Serializable]
    public class SubLaneConnection
    {
        //label
        public int indexX;
        public int indexZ;

        //lane marker value
        public float from;
        public float to;

        //if direction is str 180
        public bool inverted;

        //speed
        public int Speed;

        //priority
        public int Priority;

        //indicator
        public GameHelper.BlinkerDirection blinkerDirection;

        //traffic light
        public int LightID = 0;

        //traffic lane part has been deactivated
        public bool isDeactivated;

        //vehicle types
        public bool canSpawn = true;
        /// <summary>
        /// Fixed at 20 entries on construction, each starting false.
        /// </summary>
        public bool[] vehicleType = new bool[20];

        //Lane points
        public List<Point> listPoints = new List<Point>();

        //list of next lanes on successor lane
        public List<NextLane> listNextLanes = new List<NextLane>();

        //list of lanes with intersection
        public List<IntersectionLane> listIntersectingLanes = new List<IntersectionLane>();

        //list of vehicles in this lane
        public List<GameObject> listAIVehicles = new List<GameObject>();
    }


    [System.Serializable]
    public class NextLane
    {
        public int quadIndexX;
        public int quadIndexZ;
        public int LaneConnectionIndex;
        public int SubLaneConnectionIndex;
    }

    [System.Serializable]
    public class IntersectionLane
    {
        public int quadIndexX;
        public int quadIndexZ;
        public int LaneConnectionIndex;
        public int SubLaneConnectionIndex;
    }

    [System.Serializable]
    public class Point
    {
        public float posX;
        public float posY;
        public float posZ;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; this one yields the origin.
        /// </summary>
        public Point()
        {
            posX = 0;
            posY = 0;
            posZ = 0;
        }

        public Point(float x, float y, float z)
        {
            posX = x;
            posY = y;
            posZ = z;
        }
    }
}
