/*
 * Queues path requests and runs them one at a time on the thread pool through the static AStar
 * solver, then turns the solved node list into world points stored on the request's assignment.
 * init must run first, since it creates the list and both delegates. addAStarQueueItem appends
 * requests, process starts the head item when idle, pfadBerechnen runs on the pool thread, and
 * CallbackMethod writes the result, drops the head and clears the busy flag.
 */
namespace GameHelper
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using GamePlay;
	using TrafficAI;

	internal static class AStarQueue
	{
		public static MyDelegate del;
		public static AsyncCallback callback;
		public static List<AStarQueueItem> listAStarQueueItem;
		private static bool isCurrentlyCalculating;

		public static void init()
		{
			AStarQueue.listAStarQueueItem = new List<AStarQueueItem>();
			AStarQueue.isCurrentlyCalculating = false;
			AStarQueue.del = new MyDelegate(AStarQueue.pfadBerechnen);
			AStarQueue.callback = new AsyncCallback(AStarQueue.CallbackMethod);
		}

		public static void addAStarQueueItem(int driverIndex, int acceptedAssignmentIndex, Node nodeStart, Node nodeEnd)
		{
			// The callback removes item 0 on the pool thread, so the list is locked while it changes.
			lock (AStarQueue.listAStarQueueItem)
			{
				AStarQueue.removeSameAssignment(Base.Profiles.listDrivers[driverIndex].listAssignments[acceptedAssignmentIndex]);
				AStarQueue.listAStarQueueItem.Add(new AStarQueueItem(Base.Profiles.listDrivers[driverIndex].listAssignments[acceptedAssignmentIndex], nodeStart, nodeEnd));
			}
		}

		private static void removeSameAssignment(Assignment assignment)
		{
			int count = AStarQueue.listAStarQueueItem.Count;
			if (count >= 1)
			{
				// Starts at index 1 so the head, which pfadBerechnen and CallbackMethod read, is
				// kept even when it holds the same assignment; after RemoveAt the count and i step
				// back so the shifted item is checked too.
				for (int i = 1; i < count; i++)
				{
					if (AStarQueue.listAStarQueueItem[i].assignment == assignment)
					{
						AStarQueue.listAStarQueueItem.RemoveAt(i);
						count--;
						i--;
					}
				}
			}
		}

		public static void process()
		{
			int count = AStarQueue.listAStarQueueItem.Count;
			// Meant to be called again and again. The flag keeps a second calculation from
			// starting until CallbackMethod has cleared it.
			if (count > 0 && !AStarQueue.isCurrentlyCalculating)
			{
				AStarQueue.isCurrentlyCalculating = true;
				// Task.Run executes del, which init set to pfadBerechnen, on the thread pool; the
				// continuation passes the finished task to callback, and CallbackMethod reads its
				// Result through the IAsyncResult the task implements.
				System.Threading.Tasks.Task.Run(() => AStarQueue.del()).ContinueWith(t => AStarQueue.callback(t));
			}
		}

		private static bool pfadBerechnen()
		{
			// result is always true, so CallbackMethod always builds a path from AStar.finalList.
			bool result = true;
			AStar.startNode = AStarQueue.listAStarQueueItem[0].nodeStart;
			AStar.endNode = AStarQueue.listAStarQueueItem[0].nodeEnd;
			AStar.calculatePath();
			return result;
		}

		public static void CallbackMethod(IAsyncResult ar)
		{
			bool success = ((System.Threading.Tasks.Task<bool>)ar).Result;
			if (success)
			{
				List<Vector3> list = new List<Vector3>();
				// n nodes give n − 1 consecutive pairs; a pair with no connection adds no points.
				for (int i = 0; i < AStar.finalList.Count - 1; i++)
				{
					SubLaneConnection subLaneConnection = Base.script_AStarHandler.getSLC(AStar.finalList[i], AStar.finalList[i + 1]);
					if (subLaneConnection != null)
					{
						int pointCount = subLaneConnection.listPoints.Count;
						// getSLC also finds a lane that runs from the end node to the start node: its points
						// are then taken from its end, so the route runs the way it is driven.
						TrafficAI.Point first = subLaneConnection.listPoints[0];
						bool reversed = Mathf.Abs(first.posX + subLaneConnection.indexX * 1200f - AStar.finalList[i].x) > 0.01f || Mathf.Abs(first.posZ + subLaneConnection.indexZ * 1200f - AStar.finalList[i].z) > 0.01f;
						for (int j = 0; j < pointCount; j++)
						{
							TrafficAI.Point point = subLaneConnection.listPoints[reversed ? pointCount - 1 - j : j];
							list.Add(new Vector3(point.posX + subLaneConnection.indexX * 1200f, 1f, point.posZ + subLaneConnection.indexZ * 1200f));
						}
					}
				}
				if (AStarQueue.listAStarQueueItem[0].assignment != null)
				{
					AStarQueue.listAStarQueueItem[0].assignment.AStarResultArray = list.ToArray();
					AStarQueue.listAStarQueueItem[0].assignment.AStar_isCurrentlyCalculating = false;
					AStarQueue.listAStarQueueItem[0].assignment.AStar_shouldBeRecalculated = false;
					AStarQueue.listAStarQueueItem[0].assignment.AStar_LineRendererShouldBeUpdated = true;
				}
			}
			// The head is removed before the flag clears, so the next process call starts on the
			// next item.
			lock (AStarQueue.listAStarQueueItem) AStarQueue.listAStarQueueItem.RemoveAt(0);
			AStarQueue.isCurrentlyCalculating = false;
		}
	}

	public class AStarQueueItem
	{
		public Node nodeStart;
		public Node nodeEnd;
		public Assignment assignment;

		public AStarQueueItem(Assignment assignment, Node nodeStart, Node nodeEnd)
		{
			this.assignment = assignment;
			this.nodeStart = nodeStart;
			this.nodeEnd = nodeEnd;
		}
	}
}
