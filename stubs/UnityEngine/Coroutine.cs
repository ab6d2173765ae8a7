// Stand-ins for UnityEngine.Coroutine and the yield instructions (WaitForSeconds, WaitForEndOfFrame,
// CustomYieldInstruction ...), AsyncOperation and ResourceRequest. Engine.cs steps them each frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour Owner;
        internal IEnumerator Routine;
        internal string MethodName;
        internal readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
        internal object Waiting;
        internal float WakeTime;
        internal int ResumeFrame;
        internal bool Done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float Seconds;

        public WaitForSeconds(float seconds) { Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current => null;

        public bool MoveNext() => keepWaiting;

        public void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal Action OnFinish;
        private bool m_AllowSceneActivation = true;

        public bool isDone { get; internal set; }

        public float progress { get; internal set; }

        /// <summary>
        /// The value is only stored, and Finish completes the operation whatever it holds; in
        /// Unity, a scene load with this set to false stops at progress 0.9 until it is set back to
        /// true.
        /// </summary>
        public bool allowSceneActivation
        {
            get { return m_AllowSceneActivation; }
            set { m_AllowSceneActivation = value; }
        }

        internal void Finish()
        {
            if (isDone) return;
            progress = 1f;
            isDone = true;
            OnFinish?.Invoke();
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset => m_Asset;
    }
}
