/*
 * Finds a shortest route between two graph nodes with A*, using straight-line distance both as the
 * edge cost and as the estimate to the goal. Callers fill the static fields graphNodes, startNode
 * and endNode, call calculatePath, and then read the route from finalList. calculatePath resets
 * the nodes and seeds a PriorityQueue with the start node. It then keeps extracting the lowest-f
 * node and hands it to UpdateChildValues, which queues or improves that node's neighbors.
 * nodeState marks each node as 0 unseen, 1 queued or 2 finished, and nodeRef links back toward the
 * start.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameHelper
{
    public static class AStar
    {
        public static Node startNode;
        public static Node endNode;
        public static List<Node> graphNodes;
        public static PriorityQueue priorityQueue;
        public static List<Node> finalList;

        /// <summary>
        /// Clears back-links so the final walk cannot follow links left from an earlier search;
        /// only nodes in the given list are touched.
        /// </summary>
        public static void removeAllNodeRefs(List<Node> listOfNodes)
        {
            var numNodes = listOfNodes.Count;
            for (int i = 0; i < numNodes; i++)
            {
                listOfNodes[i].nodeRef = null;
            }
        }

        /// <summary>
        /// PQidx -1 marks a node as outside the queue, and nodeState 0 makes UpdateChildValues
        /// treat it as unseen.
        /// </summary>
        public static void resetAllNodeWeights(List<Node> listOfNodes)
        {
            var numNodes = listOfNodes.Count;
            for (int i = 0; i < numNodes; i++)
            {
                listOfNodes[i].g = 0.0f;
                listOfNodes[i].f = 0.0f;
                listOfNodes[i].nodeState = 0;
                listOfNodes[i].PQidx = -1;
            }
        }

        public static void calculatePath()
        {
            if (graphNodes == null)
            {
                Debug.Log("GraphNodes ist null");
                return;
            }
            if (graphNodes.Count == 0)
            {
                Debug.Log("GraphNodes.Count ist 0");
                return;
            }

            removeAllNodeRefs(graphNodes);
            resetAllNodeWeights(graphNodes);

            priorityQueue = new PriorityQueue();
            finalList = new List<Node>();

            startNode.nodeState = 1;
            startNode.g = 0.0f;
            // Because g is zero, the start's f is just its straight-line distance to the end.
            startNode.f = startNode.g + DistanceValue(startNode, endNode);
            priorityQueue.Insert(startNode);

            while (priorityQueue.Count > 0)
            {
                Node parentNode = priorityQueue.FirstExtract;
                parentNode.nodeState = 2;
                // Stopping when the end is extracted, not when it is first queued, means its g can
                // no longer improve.
                if (parentNode == endNode)
                {
                    break;
                }

                UpdateChildValues(parentNode);
            }

            // final pass to build the path
            var tempNode = endNode;
            // Walks back from the end. If the end was never reached, or equals the start, its
            // nodeRef is still null from the reset, so the list ends up holding only the start
            // node.
            while (tempNode.nodeRef != null)
            {
                finalList.Add(tempNode);
                tempNode = tempNode.nodeRef;
            }
            finalList.Add(startNode);

            // order the path from start to end
            finalList.Reverse();
        }

        public static void UpdateChildValues(Node _node)
        {
            var numNeighbors = _node.NeighborNodes.Count;
            for (int i = 0; i < numNeighbors; i++)
            {
                if (_node.NeighborNodes[i].nodeState == 2)
                {
                    continue;
                }
                Node tempNode = _node.NeighborNodes[i];
                var tmpG = _node.g + DistanceValue(_node, tempNode);
                var tmpF = tmpG + DistanceValue(tempNode, endNode);

                if (tempNode.nodeState == 0)
                {
                    tempNode.nodeState = 1;
                    tempNode.g = tmpG;
                    tempNode.f = tmpF;
                    tempNode.nodeRef = _node;
                    priorityQueue.Insert(tempNode);

                    continue;
                }
                else
                {
                    // Here the neighbor is already queued. Its distance to the end is unchanged,
                    // so a lower f means a shorter g: it takes this parent and moves up in the
                    // heap.
                    if (tempNode.f > tmpF)
                    {
                        Debug.Log("State 1: " + _node.name + " -> " + tempNode.name + " : old-f=" + tempNode.f + ", new-f=" + tmpF);

                        tempNode.g = tmpG;
                        tempNode.f = tmpF;
                        tempNode.nodeRef = _node;

                        priorityQueue.DecreasedPriority(tempNode.PQidx);

                        continue;
                    }
                }
            }
        }

        public static float DistanceValue(Node _first, Node _second)
        {
            var distX = _second.x - _first.x;
            var distY = _second.y - _first.y;
            var distZ = _second.z - _first.z;
            // Euclidean distance in 3D, so (0,0,0) to (3,4,0) gives 5.
            return (float)System.Math.Sqrt(distX * distX + distY * distY + distZ * distZ);
        }
    }
}
