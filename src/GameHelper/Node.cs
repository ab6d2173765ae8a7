/*
 * Represents one graph vertex: a world position, a name, a list of one-way links to other nodes,
 * and the search fields f, g, nodeState, PQidx and nodeRef. AStar and PriorityQueue write those
 * search fields during a search. The helper methods edit the neighbor list or measure
 * straight-line distances to other nodes.
 */
using System;
using System.Collections.Generic;

namespace GameHelper
{
    public class Node
    {
        // list of all the nodes closely connected to this node
        public List<Node> NeighborNodes;
        // world position
        public float x, y, z;
        public string name;
        /// <summary>
        /// g plus the straight-line distance to the goal; PriorityQueue orders nodes by this value.
        /// </summary>
        public float f;
        /// <summary>
        /// Length of the best known route from the start to this node.
        /// </summary>
        public float g;
        /// <summary>
        /// 0 unseen, 1 queued, 2 finished, as AStar sets it.
        /// </summary>
        public int nodeState;
        /// <summary>
        /// Slot of this node in the PriorityQueue list, or -1 when it is not queued.
        /// </summary>
        public int PQidx;
        /// <summary>
        /// Previous node on the best known route from the start; AStar walks these links back from
        /// the end.
        /// </summary>
        public Node nodeRef;
        public float LaneConnection_PosX;
        public float LaneConnection_PosY;
        public float LaneConnection_PosZ;

        // default
        public Node()
        {
            this.x = 0.0f;
            this.y = 0.0f;
            this.z = 0.0f;
            this.name = string.Empty;
            this.f = 0.0f;
            this.g = 0.0f;
            this.nodeState = 0;
            this.PQidx = -1;
            this.nodeRef = null;

            NeighborNodes = new List<Node>();

        }

        public Node(float x, float y, float z, string name)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.name = name;
            this.f = 0.0f;
            this.g = 0.0f;
            this.nodeState = 0;
            this.nodeRef = null;

            NeighborNodes = new List<Node>();
        }

        // Add neighbor to this node
        public void addNeighborNode(Node node)
        {
            // The link is one-way and duplicates are not checked; the other node's list stays
            // unchanged.
            NeighborNodes.Add(node);
        }

        // looks for node
        public bool HasNeighborNode(Node node)
        {
            return NeighborNodes.Contains(node);
        }

        // return nearest neighbor
        public Node getNearestNeighbor()
        {
            // The first neighbor seeds the minimum, and a later one replaces it only when strictly
            // closer, so ties keep the earlier entry. With no neighbors the result is null.
            var num = NeighborNodes.Count;
            if (num == 0)
            {
                return null;
            }

            Node minNode = null;
            float distMin = 0f;
            for (int i = 0; i < num; i++)
            {
                if (i == 0)
                {
                    minNode = NeighborNodes[0];
                    distMin = getDistanceToNode(NeighborNodes[i]);
                    continue;
                }

                if (distMin > getDistanceToNode(NeighborNodes[i]))
                {
                    distMin = getDistanceToNode(NeighborNodes[i]);
                    minNode = NeighborNodes[i];
                }
            }
            return minNode;
        }

        // updates to G and F value
        public void updateWeight(Node parent, Node goal)
        {
            // Same rule as AStar.UpdateChildValues: with parent g 2, the parent 3 away and the
            // goal 4 away, g becomes 5 and f becomes 9.
            g = parent.g + getDistanceToNode(parent);
            var distNodeGoal = getDistanceToNode(goal);
            f = g + distNodeGoal;
        }

        // returns distance to another node
        public float getDistanceToNode(Node node)
        {
            var distX = x - node.x;
            var distY = y - node.y;
            var distZ = z - node.z;
            return (float)Math.Sqrt(distX * distX + distY * distY + distZ * distZ);
        }

        // returns a specific neighbor
        public Node getNeighbor(int index)
        {
            // An index outside 0..Count-1 makes the List indexer throw
            // ArgumentOutOfRangeException.
            return NeighborNodes[index];
        }

        // returns the number of neighbors
        public int getNumNeighbors()
        {
            return NeighborNodes.Count;
        }

        // removes a neighbor
        public void deleteNeighbor(int index)
        {
            NeighborNodes.RemoveAt(index);
        }

        // removes a neigbor
        public void deleteNeighbor(Node node)
        {
            // List.Remove drops only the first matching entry, so a node added twice stays linked
            // once.
            NeighborNodes.Remove(node);
        }

        public void deleteAllNeighors()
        {
            while (NeighborNodes.Count > 0)
            {
                NeighborNodes.RemoveAt(0);
            }
        }
    }

}
