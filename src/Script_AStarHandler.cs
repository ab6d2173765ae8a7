/*
 * Builds a road graph for route finding and draws the resulting routes for every driver's
 * assignments. At start it copies the traffic system's sub-lanes, loads graph nodes and their
 * neighbor links from a binary file, initializes the shared A* queue and queues one search per
 * assignment. Each frame the queue is processed, and both flagged assignments and an off-route
 * first driver trigger new searches. Finished results become two line renderers per assignment,
 * one for the navigation view and one for the world map. Positions are global: a quad-local
 * coordinate plus the quad index times 1200 on x and z.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using VacuumShaders.TerrainToMesh;
using System.IO;
using System.Globalization;
using GameHelper.Economy;
using GamePlay;

/// <summary>
/// Registers itself in GameHelper.Base during Awake. Start reads the traffic handler and the
/// streaming handler from the same place, and skips sub-lane copying or path queuing when the one
/// it needs is missing.
/// </summary>
public class Script_AStarHandler : MonoBehaviour
{
	/// <summary>
	/// Graph nodes in global coordinates, replaced by readNodesFromFile at start or by
	/// generateListOfNodes. The list is handed to GameHelper.AStar.graphNodes before each search is
	/// queued.
	/// </summary>
	[HideInInspector]
	public List<GameHelper.Node> listAStarNodes;
	/// <summary>
	/// Copies of the traffic system's sub-lanes, used by getSLC to find the lane between two graph
	/// nodes.
	/// </summary>
	[HideInInspector]
	public List<TrafficAI.SubLaneConnection> listOfAllSubLanes;
	/// <summary>
	/// Template materials. exec_updateLineRenderer creates a new Material from a Part1 template on
	/// each redraw, so setting a line's color does not change the shared template.
	/// </summary>
	public Material mat_NaviPart1;
	public Material mat_NaviPart2;
	public Material mat_WorldmapPart1;
	public Material mat_WorldmapPart2;
	/// <summary>
	/// Widths applied to both ends of the navigation and world map lines each time they are
	/// redrawn.
	/// </summary>
	public float naviLineWidth = 1f;
	public float worldmapLineWidth = 1f;
	/// <summary>
	/// Distance in world units from the nearest point of the first driver's current route. Beyond
	/// it, updatePathDuringDriving requests a new route.
	/// </summary>
	public float minDistance;
	/// <summary>
	/// Fixed palette filled in Awake. Only index 1 (green) is read, for the first assignment of
	/// each driver.
	/// </summary>
	private List<Color> listColors;
	[HideInInspector]
	public float debug_nearestDistance1;
	[HideInInspector]
	public float debug_nearestDistance2;
	[HideInInspector]
	public Vector3 debug_coPosition;
	/// <summary>
	/// Set when a reroute was triggered by leaving the route while driving; Start sets it to false.
	/// </summary>
	[HideInInspector]
	public bool isUpdatingDuringDriving;
	[HideInInspector]
	public GameHelper.delegate_AStar delegateAStar;
	[HideInInspector]
	public AsyncCallback ac;

	// Use this for initialization
	void Awake()
	{
		// Set in Awake so the reference in GameHelper.Base exists before any component's Start
		// runs.
		GameHelper.Base.script_AStarHandler = this;

		// Red, green and blue at indices 0, 1 and 2.
		listColors = new List<Color>();
		listColors.Add(new Color(1f, 0f, 0f, 1f));
		listColors.Add(new Color(0f, 1f, 0f, 1f));
		listColors.Add(new Color(0f, 0f, 1f, 1f));
	}

	// Use this for initialization
	void Start()
	{
		// The sub-lanes must be copied before any call to getSLC. The graph itself comes from the
		// file, not from these sub-lanes.
		generateListOfAllSubLanes();
		readNodesFromFile();

		// The queue is initialized before createPaths so the first searches can be added to it.
		GameHelper.AStarQueue.init();

		isUpdatingDuringDriving = false;
		// Queues a search for every assignment of every driver.
		createPaths();
	}

	// Update is called once per frame
	void Update()
	{
		// Advances the searches queued by createAllNeededPaths.
		GameHelper.AStarQueue.process();

		// Assignments flagged for a new route (accepted, aborted or moved in the logistics menu) get it here.
		if (GameHelper.Base.Profiles.listDrivers.Exists(d => d.listAssignments.Exists(a => a.AStar_shouldBeRecalculated && !a.AStar_isCurrentlyCalculating))) createPaths();

		// Runs after the flag check, so a reroute it triggers also queues its searches in this
		// frame.
		updatePathDuringDriving();

		// Runs last, after any searches for this frame have been queued.
		exec_updateLineRenderer();
	}

	/// <summary>
	/// Copies every sub-lane connection from the traffic handler's quad grid whose vehicleType
	/// entry at index 2 is false, keeping only its quad indices and point positions. Each copy gets
	/// its own Point objects, so later changes to the traffic data do not reach this list. If no
	/// traffic handler is registered, the list is left untouched.
	/// </summary>
	public void generateListOfAllSubLanes()
	{
		Script_TrafficAIHandler tAIHandler = GameHelper.Base.script_TrafficAIHandler;
		if (tAIHandler != null)
		{
			listOfAllSubLanes = new List<TrafficAI.SubLaneConnection>();
			int offsetX = tAIHandler.ArrayOffsetX;
			int offsetZ = tAIHandler.ArrayOffsetZ;
			// Walks the quad entries, their z slots, each slot's lane connections and then each
			// lane's sub-lanes.
			for (int i = 0; i < tAIHandler.trafficAIQuadData.Length; i++)
			{
				for (int j = 0; j < tAIHandler.trafficAIQuadData[i].zIndex.Length; j++)
				{
					for (int k = 0; k < tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneConnection.Count; k++)
					{
						TrafficAI.LaneConnection lC1 = tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneConnection[k];
						if (lC1.name == "fehler1")
						{
							float test1 = tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneMarker[lC1.LaneMarkerIndex1].posX;
							float test2 = tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneMarker[lC1.LaneMarkerIndex1].posY;
							float test3 = tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneMarker[lC1.LaneMarkerIndex1].posZ;
						}
						if (lC1.name == "fehler2")
						{
							float test1 = tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneMarker[lC1.LaneMarkerIndex2].posX;
							float test2 = tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneMarker[lC1.LaneMarkerIndex2].posY;
							float test3 = tAIHandler.trafficAIQuadData[i].zIndex[j].listLaneMarker[lC1.LaneMarkerIndex2].posZ;
						}
						for (int l = 0; l < lC1.listSubLaneConnection.Count; l++)
						{
							TrafficAI.SubLaneConnection slc1 = lC1.listSubLaneConnection[l];
							if (slc1.vehicleType[2] == false)
							{
								TrafficAI.SubLaneConnection temp = new TrafficAI.SubLaneConnection();
								temp.indexX = slc1.indexX;
								temp.indexZ = slc1.indexZ;
								temp.listPoints = new List<TrafficAI.Point>();
								for (int m = 0; m < slc1.listPoints.Count; m++)
								{
									TrafficAI.Point p = new TrafficAI.Point();
									p.posX = slc1.listPoints[m].posX;
									p.posY = slc1.listPoints[m].posY;
									p.posZ = slc1.listPoints[m].posZ;
									temp.listPoints.Add(p);
								}
								listOfAllSubLanes.Add(temp);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reports whether a node already sits at the given quad-local point. The point is made global
	/// by adding the quad index times 1200, so posX 10 in quadX 2 gives x 2410. Only x and z are
	/// compared, and a squared distance under 0.001 means closer than about 0.032 units.
	/// </summary>
	public bool isNodeAlreadyThere(TrafficAI.Point point, int quadX, int quadZ)
	{
		for (int i = 0; i < listAStarNodes.Count; i++)
		{
			Vector2 v1 = new Vector2(listAStarNodes[i].x, listAStarNodes[i].z);
			Vector2 v2 = new Vector2(point.posX + quadX * 1200f, point.posZ + quadZ * 1200f);
			if (Vector2.SqrMagnitude(v1 - v2) < 0.001f)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Builds the graph from the copied sub-lanes instead of the file. Each sub-lane contributes
	/// its first and last point as two nodes in global coordinates, and the first node gets the
	/// second as a neighbor. Every sub-lane needs at least one point; with exactly one, both nodes
	/// coincide and are then merged. mergeNodes turns endpoints shared by adjacent sub-lanes into
	/// single nodes.
	/// </summary>
	public void generateListOfNodes()
	{
		listAStarNodes = new List<GameHelper.Node>();
		for (int k = 0; k < listOfAllSubLanes.Count; k++)
		{
			TrafficAI.SubLaneConnection slc = listOfAllSubLanes[k];
			int quadX = -600;
			int quadZ = -600;
			TrafficAI.Point p1 = slc.listPoints[0];
			TrafficAI.Point p2 = slc.listPoints[slc.listPoints.Count - 1];

			GameHelper.Node node1 = new GameHelper.Node(p1.posX + slc.indexX * 1200f, p1.posY, p1.posZ + slc.indexZ * 1200f, "");

			GameHelper.Node node2 = new GameHelper.Node(p2.posX + slc.indexX * 1200f, p2.posY, p2.posZ + slc.indexZ * 1200f, "");

			listAStarNodes.Add(node1);
			listAStarNodes.Add(node2);

			node1.addNeighborNode(node2);
		}

		mergeNodes();
	}

	/// <summary>
	/// Joins nodes whose x/z positions are less than 0.2 apart, ignoring height. In each matching
	/// pair the earlier node keeps its place and takes over the later node's non-null neighbors.
	/// Every other node that pointed at the later node is redirected to the earlier one, and then
	/// the later node is removed. Every pair is compared, so the cost grows with the square of the
	/// node count.
	/// </summary>
	public void mergeNodes()
	{
		int cnt = 0;
		for (int k = 0; k < listAStarNodes.Count; k++)
		{
			GameHelper.Node tempNode = listAStarNodes[k];
			for (int i = k + 1; i < listAStarNodes.Count; i++)
			{
				GameHelper.Node nodeToCompareWith = listAStarNodes[i];
				if (tempNode != nodeToCompareWith && tempNode != null && nodeToCompareWith != null && Vector3.Magnitude(new Vector3(tempNode.x, 0f, tempNode.z) - new Vector3(nodeToCompareWith.x, 0f, nodeToCompareWith.z)) < 0.2f)
				{
					Vector3 v1 = new Vector3(tempNode.x, 0f, tempNode.z) - new Vector3(nodeToCompareWith.x, 0f, nodeToCompareWith.z);
					for (int j = 0; j < nodeToCompareWith.getNumNeighbors(); j++)
					{
						GameHelper.Node tempNeighborNode = nodeToCompareWith.getNeighbor(j);
						if (tempNeighborNode != null)
						{
							tempNode.addNeighborNode(tempNeighborNode);
						}
					}
					if (tempNode.x == 5f && tempNode.z == 1f)
					{
						cnt++;
					}
					changeNeighborReferences(tempNode, nodeToCompareWith);
					// Stepping i back keeps the element that slides into the removed slot from
					// being skipped.
					listAStarNodes.RemoveAt(i);
					i--;
					nodeToCompareWith = null;
				}
			}
			
		}
		// Clears out any null entries left in the list and in the neighbor lists.
		removeAllNullNodes();
	}

	/// <summary>
	/// Removes null nodes from the list and null entries from each node's neighbor list. Both loops
	/// step their index back after a removal so the shifted element is still checked.
	/// </summary>
	public void removeAllNullNodes()
	{
		for (int i = 0; i < listAStarNodes.Count; i++)
		{
			GameHelper.Node tempNode = listAStarNodes[i];
			if (tempNode == null)
			{
				listAStarNodes.RemoveAt(i);
				i--;
				continue;
			}
			for (int j = 0; j < tempNode.getNumNeighbors(); j++)
			{
				GameHelper.Node tempNeighborNode = tempNode.getNeighbor(j);
				if (tempNeighborNode == null)
				{
					tempNode.deleteNeighbor(j);
					j--;
				}
			}
		}
	}

	/// <summary>
	/// For every node other than the two given, replaces each neighbor reference to
	/// nodeToCompareWith with one to tempNode. It does this by deleting the entry and then adding
	/// the kept node.
	/// </summary>
	public void changeNeighborReferences(GameHelper.Node tempNode, GameHelper.Node nodeToCompareWith)
	{
		for (int i = 0; i < listAStarNodes.Count; i++)
		{
			GameHelper.Node tempNode2 = listAStarNodes[i];
			if (tempNode2 != tempNode && tempNode2 != nodeToCompareWith)
			{
				for (int j = 0; j < tempNode2.getNumNeighbors(); j++)
				{
					GameHelper.Node tempNeighborNode = tempNode2.getNeighbor(j);
					if (tempNeighborNode == nodeToCompareWith)
					{
						tempNode2.deleteNeighbor(j);
						tempNode2.addNeighborNode(tempNode);
					}
				}
			}
		}
	}

	/// <summary>
	/// Reroutes the first driver when the vehicle drifts from its current route. It runs only while
	/// the game is not paused, the streaming handler has a control object and driver 0 has an
	/// assignment. Only that driver's first assignment is checked.
	/// </summary>
	public void updatePathDuringDriving()
	{
		int contentOffsetX = GameHelper.Base.script_StreamingHandler.contentOffsetX;
		int contentOffsetZ = GameHelper.Base.script_StreamingHandler.contentOffsetZ;
		int quadX = GameHelper.Base.script_StreamingHandler.currentQuadX;
		int quadZ = GameHelper.Base.script_StreamingHandler.currentQuadZ;

		Script_StreamingHandler script = GameHelper.Base.script_StreamingHandler;


		if (Time.timeScale > 0f && GameHelper.Base.script_StreamingHandler != null && GameHelper.Base.script_StreamingHandler.controlObject != null && GameHelper.Base.Profiles.listDrivers[0].listAssignments.Count > 0)
		{
			GamePlay.Assignment a = GameHelper.Base.Profiles.listDrivers[0].listAssignments[0];
			float neartestDistance = 0f;
			int numNodes = 0;
			if (a.AStarResultArray != null)
			{
				numNodes = a.AStarResultArray.Length;
			}
			for (int i = 0; i < numNodes; i++)
			{
				Vector3 v1 = GameHelper.Base.script_StreamingHandler.controlObject.transform.position;
				// The vehicle position is quad-local. Adding the quad index times 1200 makes it
				// comparable to the global route points, so x 100 in quad 1 gives 1300.
				v1 = new Vector3(v1.x + quadX * 1200f, v1.y, v1.z + quadZ * 1200f);
				float currentDistance = Vector3.Magnitude(v1 - a.AStarResultArray[i]);
				if (i == 0)
				{
					neartestDistance = currentDistance;
				}
				else
				{
					if (currentDistance < neartestDistance)
					{
						neartestDistance = currentDistance;
					}
				}
			}
			// With no route yet the nearest distance stays 0, so a non-negative minDistance never
			// triggers here. Otherwise, if even the nearest route point is farther than
			// minDistance, the assignment is flagged and new searches are queued.
			if (neartestDistance > minDistance)
			{
				isUpdatingDuringDriving = true;
				a.AStar_shouldBeRecalculated = true;
				createPaths();
			}
		}
	}

	/// <summary>
	/// Entry point used by Start, Update and updatePathDuringDriving; all the work is done in
	/// createAllNeededPaths.
	/// </summary>
	public void createPaths()
	{
		createAllNeededPaths();
	}

	/// <summary>
	/// Blocks until the task behind the result completes. The cast throws if the result is not a
	/// Task.
	/// </summary>
	public void createPath_Callback(IAsyncResult ar)
	{
		((System.Threading.Tasks.Task)ar).Wait();
	}

	/// <summary>
	/// Queues one A* search for every assignment of every driver, not only the flagged ones. Each
	/// assignment is marked as calculating, and its line is held back from redraw. The route for
	/// assignment j starts where assignment j-1 ends and ends at the assignment's own target. The
	/// first assignment instead starts at the player's vehicle for driver 0, or at the driver's
	/// world map position for other drivers. Both positions are snapped to their nearest graph
	/// nodes before the search is queued.
	/// </summary>
	public void createAllNeededPaths()
	{
		Script_StreamingHandler script = GameHelper.Base.script_StreamingHandler;
		if (script == null)
		{
			return;
		}
		int contentOffsetX = script.contentOffsetX;
		int contentOffsetZ = script.contentOffsetZ;
		int quadX = GameHelper.Base.script_StreamingHandler.currentQuadX;
		int quadZ = GameHelper.Base.script_StreamingHandler.currentQuadZ;

		for (int i = 0; i < GameHelper.Base.Profiles.listDrivers.Count; i++)
		{
			GamePlay.Driver driver = GameHelper.Base.Profiles.listDrivers[i];

			for (int j = 0; j < driver.listAssignments.Count; j++)
			{
				GamePlay.Assignment assignment = driver.listAssignments[j];
				if (script != null)
				{
					assignment.AStar_isCurrentlyCalculating = true;
					assignment.AStar_LineRendererShouldBeUpdated = false;
					Vector3 posPickup;
					posPickup = new Vector3();
					Vector3 posDelivery;
					posDelivery = new Vector3();
					GameHelper.Economy.Company company1 = null;
					GameHelper.Economy.Company company2 = null;
					// company1 is the previous assignment's company, filled only when that
					// assignment is a pickup or delivery.
					if (j > 0)
					{
						if (driver.listAssignments[j - 1].assignmentType == GameHelper.AssignmentType.Pickup || driver.listAssignments[j - 1].assignmentType == GameHelper.AssignmentType.Delivery)
						{
							company1 = driver.listAssignments[j - 1].company;
						}
					}
					if (assignment.assignmentType == GameHelper.AssignmentType.Pickup || assignment.assignmentType == GameHelper.AssignmentType.Delivery)
					{
						company2 = assignment.company;
					}
					if (j == 0)
					{
						if (i == 0)
						{
							// The player vehicle position is made global with the current quad, so
							// quad (1, 2) and local (100, 0, 50) give (1300, 0, 2450).
							posPickup = new Vector3(script.currentQuadX * 1200f + script.controlObjectPosition.x, script.controlObjectPosition.y, script.currentQuadZ * 1200f + script.controlObjectPosition.z);
						}
						else
						{
							posPickup = new Vector3(driver.posX_inLogisticsWorldmap, driver.posY_inLogisticsWorldmap, driver.posZ_inLogisticsWorldmap);
						}
					}
					else
					{
						if (driver.listAssignments[j - 1].assignmentType == GameHelper.AssignmentType.Pickup || driver.listAssignments[j - 1].assignmentType == GameHelper.AssignmentType.Delivery)
						{
							// Company and headquarter positions also add the streaming content
							// offset; trailer positions do not.
							posPickup = new Vector3(company1.quadX * 1200f + company1.posX + contentOffsetX, company1.posY, company1.quadZ * 1200f + company1.posZ + contentOffsetZ);
						}
						else
						{
							// Any other type of previous assignment leaves the start at the
							// origin.
							if (driver.listAssignments[j - 1].assignmentType == GameHelper.AssignmentType.Headquarter)
							{
								GameHelper.Economy.Headquarter hq = GameHelper.Economy.EcoSystem.getHeadquarterByID(driver.listAssignments[j - 1].headquarterID);
								posPickup = new Vector3(hq.quadX * 1200f + hq.truckDriverPosX + contentOffsetX, hq.truckDriverPosY, hq.quadZ * 1200f + hq.truckDriverPosZ + contentOffsetZ);
							}
							if (driver.listAssignments[j - 1].assignmentType == GameHelper.AssignmentType.StandaloneTrailer)
							{
								GamePlay.BoughtTrailer bt = GameHelper.Base.Profiles.listBoughtTrailer[driver.listAssignments[j - 1].boughtTrailerIndex];
								// A trailer with a draw bar object uses that object's current x/z
								// with height 0; otherwise its stored position is used.
								if (bt.drawBar != null)
								{
									posPickup = new Vector3(bt.quadX * 1200f + bt.drawBar.transform.position.x, 0f, bt.quadZ * 1200f + bt.drawBar.transform.position.z);
								}
								else
								{
									posPickup = new Vector3(bt.quadX * 1200f + bt.posX, bt.posY, bt.quadZ * 1200f + bt.posZ);
								}
							}
						}
					}
					// The end position follows the same rules, applied to the current assignment.
					// Any other type leaves it at the origin.
					if (driver.listAssignments[j].assignmentType == GameHelper.AssignmentType.Pickup || driver.listAssignments[j].assignmentType == GameHelper.AssignmentType.Delivery)
					{
						posDelivery = new Vector3(company2.quadX * 1200f + company2.posX + contentOffsetX, company2.posY, company2.quadZ * 1200f + company2.posZ + contentOffsetZ);
					}
					else
					{
						if (driver.listAssignments[j].assignmentType == GameHelper.AssignmentType.Headquarter)
						{
							GameHelper.Economy.Headquarter hq = GameHelper.Economy.EcoSystem.getHeadquarterByID(driver.listAssignments[j].headquarterID);
							posDelivery = new Vector3(hq.quadX * 1200f + hq.truckDriverPosX + contentOffsetX, hq.truckDriverPosY, hq.quadZ * 1200f + hq.truckDriverPosZ + contentOffsetZ);
						}
						if (driver.listAssignments[j].assignmentType == GameHelper.AssignmentType.StandaloneTrailer)
						{
							GamePlay.BoughtTrailer bt = GameHelper.Base.Profiles.listBoughtTrailer[driver.listAssignments[j].boughtTrailerIndex];
							if (bt.drawBar != null)
							{
								posDelivery = new Vector3(bt.quadX * 1200f + bt.drawBar.transform.position.x, 0f, bt.quadZ * 1200f + bt.drawBar.transform.position.z);
							}
							else
							{
								posDelivery = new Vector3(bt.quadX * 1200f + bt.posX, bt.posY, bt.quadZ * 1200f + bt.posZ);
							}
						}
					}
					// Snapping uses the full 3D distance, unlike the merging, which ignores
					// height.
					GameHelper.Node n1 = getNearestPoint(posPickup);
					GameHelper.Node n2 = getNearestPoint(posDelivery);

					// The shared A* code reads the graph from this static field, so the field is
					// set before the item is queued.
					GameHelper.AStar.graphNodes = GameHelper.Base.script_AStarHandler.listAStarNodes;

					// With an empty graph both lookups return null and nothing is queued.
					if (n1 != null && n2 != null)
					{
						// The driver and assignment indices identify where the result belongs.
						GameHelper.AStarQueue.addAStarQueueItem(i, j, n1, n2);
					}
				}
			}
		}
	}

	/// <summary>
	/// Linear scan for the node with the smallest 3D distance. Ties keep the earlier node, and an
	/// empty list gives null.
	/// </summary>
	public GameHelper.Node getNearestPoint(Vector3 position)
	{
		float nearestDistance = 0f;
		GameHelper.Node tempNode2 = null;
		for (int i = 0; i < listAStarNodes.Count; i++)
		{
			GameHelper.Node tempNode = listAStarNodes[i];
			Vector3 posNode = new Vector3(tempNode.x, tempNode.y, tempNode.z);
			float currentDistance = Vector3.Magnitude(position - posNode);
			if (i == 0)
			{
				nearestDistance = currentDistance;
				tempNode2 = tempNode;
			}
			else
			{
				if (currentDistance < nearestDistance)
				{
					nearestDistance = currentDistance;
					tempNode2 = tempNode;
				}
			}
		}
		return tempNode2;
	}

	/// <summary>
	/// Returns true when some neighbor of the node lists the node among its own neighbors, that is,
	/// when the two are linked both ways. Every neighbor must be non-null, since each one's list is
	/// read.
	/// </summary>
	public bool isNodeCircular(GameHelper.Node node)
	{
		for (int i = 0; i < node.getNumNeighbors(); i++)
		{
			GameHelper.Node neigbor1 = node.getNeighbor(i);
			for (int j = 0; j < neigbor1.getNumNeighbors(); j++)
			{
				GameHelper.Node neighbor2 = neigbor1.getNeighbor(j);
				if (neighbor2 == node)
				{
					return true;
				}
			}
		}
		return false;
	}

	private void checkDoubleNodes()
	{
		GameHelper.Node tempNode = null;
		GameHelper.Node tempNode2 = null;
		int cnt = 0;
		for (int i = 0; i < listAStarNodes.Count; i++)
		{
			GameHelper.Node tempNode3 = listAStarNodes[i];
			if (tempNode3.x == 5f && tempNode3.z == 1f)
			{
				cnt++;
				tempNode = tempNode3;
			}
			if (tempNode3.x == 14f && tempNode3.z == 5f)
			{
				tempNode2 = tempNode3.getNeighbor(0);
			}
		}
	}

	/// <summary>
	/// Turns finished routes into two line renderers per assignment: a navigation line, configured
	/// only for driver 0, and a world map line for every driver. The flag is cleared after drawing,
	/// so each result is drawn once until the flag is set again. Route lengths are recalculated
	/// after each redraw.
	/// </summary>
	public void exec_updateLineRenderer()
	{
		for (int i = 0; i < GameHelper.Base.Profiles.listDrivers.Count; i++)
		{
			GamePlay.Driver driver = GameHelper.Base.Profiles.listDrivers[i];
			for (int j = 0; j < driver.listAssignments.Count; j++)
			{
				GamePlay.Assignment assignment = driver.listAssignments[j];
				// Check if the route was calculated at all hence the result is NOT null and if it should be updated. This is necessary because if nothing changed the result is null and the line renderer is deactivated. Hence the line would always be off.
				if (assignment.AStarResultArray != null && assignment.AStar_LineRendererShouldBeUpdated)
				{
					// Series of ifs in case one or more line renderer were deleted
					if (assignment.go_navi == null)
					{
						// Objects are created when missing, which also recreates them if
						// destroyed. Navigation lines go on layer 24 and world map lines on layer
						// 25.
						assignment.go_navi = new GameObject();
						assignment.go_navi.name = "navi_driver_" + i + "_assignment_" + j;
						assignment.go_navi.layer = 24;
						assignment.lr_navi = assignment.go_navi.AddComponent<LineRenderer>();
					}
					if (assignment.go_worldmap == null)
					{
						assignment.go_worldmap = new GameObject();
						assignment.go_worldmap.name = "worldmap_driver_" + i + "_assignment_" + j;
						assignment.go_worldmap.layer = 25;
						assignment.lr_worldmap = assignment.go_worldmap.AddComponent<LineRenderer>();
					}
					assignment.lr_navi.startWidth = naviLineWidth;
					assignment.lr_navi.endWidth = naviLineWidth;
					assignment.lr_navi.widthMultiplier = 1;
					// Points are in local space, so the object's transform places the whole route.
					assignment.lr_navi.useWorldSpace = false;
					assignment.lr_navi.numCapVertices = 1;
					assignment.lr_navi.numCornerVertices = 0;
					assignment.lr_worldmap.startWidth = worldmapLineWidth;
					assignment.lr_worldmap.endWidth = worldmapLineWidth;
					assignment.lr_worldmap.widthMultiplier = 1;
					assignment.lr_worldmap.useWorldSpace = false;
					assignment.lr_worldmap.numCapVertices = 1;
					assignment.lr_worldmap.numCornerVertices = 0;
					int quadX = GameHelper.Base.script_StreamingHandler.currentQuadX;
					int quadZ = GameHelper.Base.script_StreamingHandler.currentQuadZ;
					float heightOffset = 0.3f;
					// Offsetting the navigation object by minus the current quad times 1200 moves
					// the global route points into the streamed local frame. For example, quad (1,
					// 2) puts it at (-1200, 0, -2400).
					assignment.go_navi.transform.position = new Vector3(quadX * 1200 * -1, 0, quadZ * 1200 * -1);
					// Lifts each line by (assignment count - j) * 0.3 + 1, so earlier assignments
					// sit higher. With three assignments, j = 0, 1, 2 sit at 1.9, 1.6 and 1.3.
					assignment.go_navi.transform.position = new Vector3(assignment.go_navi.transform.position.x, (assignment.go_navi.transform.position.y + ((driver.listAssignments.Count * heightOffset) - (j * heightOffset)) + 1), assignment.go_navi.transform.position.z);
					assignment.go_worldmap.transform.position = new Vector3(000, 0, 000);
					assignment.go_worldmap.transform.position = new Vector3(assignment.go_worldmap.transform.position.x, (assignment.go_worldmap.transform.position.y + ((driver.listAssignments.Count * heightOffset) - (j * heightOffset)) + 1), assignment.go_worldmap.transform.position.z);
					// A fresh copy of the template on each redraw, so the color set below applies
					// only to this line.
					assignment.lr_navi.material = new Material(mat_NaviPart1);
					if (i == 0)
					{
						// The first assignment is drawn green; later ones use their own color.
						int color = 1;
						if (j == 0)
						{
							assignment.lr_navi.material.color = listColors[color];
						}
						else
						{
							assignment.lr_navi.material.color = assignment.color;
						}
						assignment.lr_navi.positionCount = assignment.AStarResultArray.Length;
						assignment.lr_navi.SetPositions(assignment.AStarResultArray);
						// Only the first assignment's navigation line is visible; the later ones
						// are hidden.
						if (j == 0)
						{
							assignment.lr_navi.gameObject.SetActive(true);
						}
						else
						{
							assignment.lr_navi.gameObject.SetActive(false);
						}
					}
					// World map lines follow the same coloring for every driver and are not hidden
					// here.
					assignment.lr_worldmap.material = new Material(mat_WorldmapPart1);
					int color2 = 1;
					if (j == 0)
					{
						assignment.lr_worldmap.material.color = listColors[color2];
					}
					else
					{
						assignment.lr_worldmap.material.color = assignment.color;
					}
					assignment.lr_worldmap.positionCount = assignment.AStarResultArray.Length;
					assignment.lr_worldmap.SetPositions(assignment.AStarResultArray);

					assignment.AStar_LineRendererShouldBeUpdated = false;

					calculateLengthOfAllRoutes();
				}
			}
		}
	}

	/// <summary>
	/// Sums each driver's route length over the world map lines of all its assignments, segment by
	/// segment, and stores it in lengthOfRoute. Each segment is truncated to an integer before
	/// adding, so segments of 2.9 and 3.9 add up to 5. Assignments without a world map line add
	/// nothing.
	/// </summary>
	public void calculateLengthOfAllRoutes()
	{
		for (int k = 0; k < GameHelper.Base.Profiles.listDrivers.Count; k++)
		{
			GamePlay.Driver driver = GameHelper.Base.Profiles.listDrivers[k];
			int num = driver.listAssignments.Count, overAllLength = 0;

			for (int i = 0; i < num; i++)
			{
				GamePlay.Assignment assignment = driver.listAssignments[i];
				if (assignment != null)
				{
					if (assignment.lr_worldmap != null)
					{
						for (int j = 0; j < assignment.lr_worldmap.positionCount - 1; j++)
						{
							Vector3 v1 = assignment.lr_worldmap.GetPosition(j);
							Vector3 v2 = assignment.lr_worldmap.GetPosition(j + 1);
							float dist = Vector3.Magnitude(v1 - v2);
							overAllLength += (int)dist;
						}
					}
				}
			}
			driver.lengthOfRoute = overAllLength;
		}
	}

	/// <summary>
	/// Finds the copied sub-lane whose first and last points match the two nodes on x and z, in
	/// either order. The tolerance is 0.01 at the start point and 0.2 at the end point. Besides the
	/// sub-lane's own quad, it tries the eight neighboring quads by shifting both endpoints 1200
	/// units. Returns the first match, or null.
	/// </summary>
	public TrafficAI.SubLaneConnection getSLC(GameHelper.Node nodeStart, GameHelper.Node nodeEnd)
	{
		for (int i = 0; i < listOfAllSubLanes.Count; i++)
		{
			TrafficAI.SubLaneConnection tempSLC = listOfAllSubLanes[i];

			// Height is fixed to 1 on both sides, so only x and z count.
			Vector3 ns = new Vector3(nodeStart.x, 1, nodeStart.z);
			Vector3 ne = new Vector3(nodeEnd.x, 1, nodeEnd.z);

			// First quad
			Vector3 slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200);
			Vector3 slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// North
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200 + 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200 + 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// South
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200 - 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200 - 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// East
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200 + 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200 + 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// West
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200 - 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200 - 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// North East
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200 + 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200 + 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200 + 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200 + 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// North West
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200 - 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200 + 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200 - 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200 + 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// South West
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200 - 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200 - 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200 - 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200 - 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}

			// South East
			slcs = new Vector3(tempSLC.listPoints[0].posX + tempSLC.indexX * 1200 + 1200, 1f, tempSLC.listPoints[0].posZ + tempSLC.indexZ * 1200 - 1200);
			slce = new Vector3(tempSLC.listPoints[tempSLC.listPoints.Count - 1].posX + tempSLC.indexX * 1200 + 1200, 1f, tempSLC.listPoints[tempSLC.listPoints.Count - 1].posZ + tempSLC.indexZ * 1200 - 1200);
			if ((Vector3.Magnitude(slcs - ns) < 0.01f && Vector3.Magnitude(slce - ne) < 0.2f) || (Vector3.Magnitude(slcs - ne) < 0.01f && Vector3.Magnitude(slce - ns) < 0.2f))
			{
				return listOfAllSubLanes[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Replaces the graph with nodes read from knots.dat in the working directory. Every value is a
	/// length-prefixed string from BinaryReader.ReadString. The file holds the node count, then x,
	/// y and z for each node, then for each node its neighbor count followed by neighbor indices
	/// into that node list.
	/// </summary>
	public void readNodesFromFile()
	{
		listAStarNodes = new List<GameHelper.Node>();
		FileStream fileStream = new FileStream("knots.dat", FileMode.Open);
		BinaryReader b = new BinaryReader(fileStream);
		// Coordinates are read with the invariant culture, whatever the system's decimal separator.
		int numNodes = int.Parse(b.ReadString());
		for (int i = 0; i < numNodes; i++)
		{
			float x = float.Parse(b.ReadString(), CultureInfo.InvariantCulture);
			float y = float.Parse(b.ReadString(), CultureInfo.InvariantCulture);
			float z = float.Parse(b.ReadString(), CultureInfo.InvariantCulture);
			GameHelper.Node n1 = new GameHelper.Node(x, y, z, "");
			listAStarNodes.Add(n1);
		}
		for (int i = 0; i < numNodes; i++)
		{
			// Neighbors are linked only after all nodes exist, so an index may point forward.
			// Entries of -1 are skipped.
			int numNeighbors = int.Parse(b.ReadString());
			for (int j = 0; j < numNeighbors; j++)
			{
				int indexOfNeighbor = int.Parse(b.ReadString());
				if (indexOfNeighbor != -1)
				{
					listAStarNodes[i].addNeighborNode(listAStarNodes[indexOfNeighbor]);
				}
			}
		}
		b.Close();
		fileStream.Close();
	}
}
