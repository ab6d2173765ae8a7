// Stand-ins for UnityEngine.LineRenderer and AnimationCurve: they hold their points, widths and keys and
// draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class LineRenderer : Renderer
    {
        private Vector3[] m_Positions = new Vector3[0];

        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public AnimationCurve widthCurve { get; set; }
        public bool useWorldSpace { get; set; } = true;
        public int numCapVertices { get; set; }
        public int numCornerVertices { get; set; }

        public int positionCount
        {
            get { return m_Positions.Length; }
            set { Array.Resize(ref m_Positions, Math.Max(0, value)); }
        }

        public Vector3 GetPosition(int index) => m_Positions[index];

        public void SetPositions(Vector3[] positions) => Array.Copy(positions, m_Positions, Math.Min(positions.Length, m_Positions.Length));
    }

    public class AnimationCurve
    {
        private readonly List<(float time, float value)> m_Keys = new List<(float, float)>();

        public int AddKey(float time, float value)
        {
            int i = 0;
            while (i < m_Keys.Count && m_Keys[i].time < time) i++;
            if (i < m_Keys.Count && m_Keys[i].time == time) return -1;
            m_Keys.Insert(i, (time, value));
            return i;
        }
    }
}
