/*
 * Holds open nodes as a binary min-heap on f, stored in a list where the children of slot i sit at
 * 2i+1 and 2i+2. Every move goes through Swap, which writes each node's new slot into its PQidx.
 * Callers can therefore pass that index to DecreasedPriority after lowering a node's f. Insert
 * sifts a new node up; FirstExtract takes the root, moves the last node to the top and sifts it
 * down.
 */
using System.Collections.Generic;

namespace GameHelper
{
    public class PriorityQueue
    {
        private List<Node> listNodes;

        public PriorityQueue()
        {
            listNodes = new List<Node>();
            listNodes.Clear();
        }

        public int Count
        {
            get { return listNodes.Count; }
        }

        public void Clear()
        {
            listNodes.Clear();
        }

        public bool Contains(Node _node)
        {
            // Linear scan of the list, not a heap lookup.
            return listNodes.Contains(_node);
        }

        public void Insert(Node _node)
        {
            _node.PQidx = listNodes.Count;
            listNodes.Add(_node);
            CascadeUp(_node.PQidx);
        }

        public Node First
        {
            get
            {
                // Peeks at the lowest f without removing it; the result is null when the heap is
                // empty.
                if (listNodes.Count > 0)
                {
                    return listNodes[0];
                }
                return null;
            }
        }

        public Node FirstExtract
        {
            get
            {
                if (listNodes.Count > 0)
                {
                    Node result = listNodes[0];

                    // Moving the last node to the root lets the removal happen at the end of the
                    // list. With one node it swaps with itself, and CascadeDown then finds no
                    // children.
                    Swap(0, listNodes.Count - 1);
                    listNodes.RemoveAt(listNodes.Count - 1);
                    // -1 marks the node as out of the heap.
                    result.PQidx = -1;

                    CascadeDown(0);

                    return result;
                }

                return null;
            }
        }

        public void DecreasedPriority(int idx)
        {
            // Moves a node only toward the root, so it suits a node whose f just dropped;
            // IncreasedPriority is the downward counterpart.
            CascadeUp(idx);
        }

        public void IncreasedPriority(int idx)
        {
            CascadeDown(idx);
        }

        private int ParentIndex(int idx)
        {
            if (idx > 0)
            {
                // Same as (idx-1)/2 with integer division, so slots 5 and 6 both give 2. Slot 0
                // returns itself, which is what stops CascadeUp.
                return ((idx + 1) / 2) - 1;
            }
            else
            {
                return (0);
            }
        }

        private int LeftIndex(int idx)
        {
            return (idx * 2) + 1;
        }

        private int RightIndex(int idx)
        {
            return ((2 * idx) + 2);
        }

        private int FindIndex(Node node)
        {
            return node.PQidx;
        }

        private bool HasLowerPriority(Node _first, Node _second)
        {
            // True when the first node belongs nearer the root, that is, when it has the strictly
            // smaller f.
            return (_first.f < _second.f);
        }

        private void Swap(int idx1, int idx2)
        {
            Node temp;

            temp = listNodes[idx1];
            listNodes[idx1] = listNodes[idx2];
            listNodes[idx2] = temp;

            listNodes[idx1].PQidx = idx1;
            listNodes[idx2].PQidx = idx2;
        }

        private void CascadeDown(int idx)
        {
            int left = LeftIndex(idx);
            int right = RightIndex(idx);

            // Picks the smallest of the node and its existing children. It recurses into the
            // swapped child until neither child is smaller.
            int smallestInd = idx;
            if (left < listNodes.Count && HasLowerPriority(listNodes[left], listNodes[idx]))
            {
                smallestInd = left;
            }
            if (right < listNodes.Count && HasLowerPriority(listNodes[right], listNodes[smallestInd]))
            {
                smallestInd = right;
            }

            if (smallestInd != idx)
            {
                Swap(smallestInd, idx);
                CascadeDown(smallestInd);
            }
        }

        private void CascadeUp(int idx)
        {
            // Climbs while the parent's f is not strictly smaller, so equal f values also swap
            // upward. At the root, parent equals idx and the loop ends.
            for (int parent = ParentIndex(idx); parent >= 0 && idx != parent; idx = parent, parent = ParentIndex(idx))
            {
                if (HasLowerPriority(listNodes[parent], listNodes[idx]))
                {
                    break;
                }
                else
                {
                    Swap(idx, parent);
                    continue;
                }
            }
        }
    }
}
