// Stand-in for Steamworks.NET's dispatch of asynchronous results: SteamAPI.RunCallbacks (called by
// SteamManager each frame), CallResult<T> for the result of one SteamAPICall_t and Callback<T> for
// results broadcast to every listener of a type. The work behind a call is done when it is
// dispatched, on the next engine frame, as a reply from the Steam servers arrives later.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Steamworks
{
    public static class SteamAPI
    {
        private sealed class Pending
        {
            public ulong Call;
            public int Frame;
            public Func<object> Work;
        }

        private static readonly List<Pending> s_Pending = new List<Pending>();
        private static readonly Dictionary<ulong, ICallResult> s_CallResults = new Dictionary<ulong, ICallResult>();
        private static readonly List<ICallback> s_Callbacks = new List<ICallback>();
        private static ulong s_NextCall = 1;

        internal interface ICallResult
        {
            void Deliver(object result, bool ioFailure);
        }

        internal interface ICallback
        {
            Type ResultType { get; }

            void Deliver(object result);
        }

        /// <summary>Delivers every result whose call was made before this frame.</summary>
        public static void RunCallbacks()
        {
            foreach (Pending p in s_Pending.ToArray())
            {
                if (p.Frame >= Time.frameCount) continue;
                s_Pending.Remove(p);
                object result = p.Work();
                if (p.Call != 0)
                {
                    if (s_CallResults.TryGetValue(p.Call, out ICallResult target))
                    {
                        s_CallResults.Remove(p.Call);
                        target.Deliver(result, false);
                    }
                }
                else
                {
                    foreach (ICallback c in s_Callbacks.ToArray())
                        if (c.ResultType == result.GetType()) c.Deliver(result);
                }
            }
        }

        /// <summary>Forgets every pending call, listener and open Workshop handle (a fresh engine).</summary>
        public static void Reset()
        {
            s_Pending.Clear();
            s_CallResults.Clear();
            s_Callbacks.Clear();
            SteamUGC.Reset();
            SteamManager.Initialized = true;
        }

        /// <summary>Starts an asynchronous call: its work runs and its result arrives on the next frame.</summary>
        internal static SteamAPICall_t Call(Func<object> work)
        {
            ulong call = s_NextCall++;
            s_Pending.Add(new Pending { Call = call, Frame = Time.frameCount, Work = work });
            SteamManager.EnsureInstance();
            return new SteamAPICall_t(call);
        }

        /// <summary>Queues a result for every Callback of its type, on the next frame.</summary>
        internal static void Post(Func<object> work)
        {
            s_Pending.Add(new Pending { Call = 0, Frame = Time.frameCount, Work = work });
            SteamManager.EnsureInstance();
        }

        internal static void CheckInitialized()
        {
            if (!SteamManager.Initialized) throw new InvalidOperationException("Steamworks is not initialized.");
        }

        internal static void SetCallResult(ulong call, ICallResult target)
        {
            if (target == null) s_CallResults.Remove(call);
            else s_CallResults[call] = target;
        }

        internal static void Register(ICallback callback)
        {
            if (!s_Callbacks.Contains(callback)) s_Callbacks.Add(callback);
        }

        internal static void Unregister(ICallback callback) => s_Callbacks.Remove(callback);
    }

    public sealed class CallResult<T> : SteamAPI.ICallResult, IDisposable
    {
        public delegate void APIDispatchDelegate(T param, bool bIOFailure);

        private APIDispatchDelegate m_Func;
        private SteamAPICall_t m_hAPICall = SteamAPICall_t.Invalid;

        public CallResult(APIDispatchDelegate func = null) => m_Func = func;

        public static CallResult<T> Create(APIDispatchDelegate func = null) => new CallResult<T>(func);

        public void Set(SteamAPICall_t hAPICall, APIDispatchDelegate func = null)
        {
            if (func != null) m_Func = func;
            Cancel();
            m_hAPICall = hAPICall;
            if (hAPICall != SteamAPICall_t.Invalid) SteamAPI.SetCallResult(hAPICall.m_SteamAPICall, this);
        }

        public void Cancel()
        {
            if (m_hAPICall != SteamAPICall_t.Invalid) SteamAPI.SetCallResult(m_hAPICall.m_SteamAPICall, null);
            m_hAPICall = SteamAPICall_t.Invalid;
        }

        public void Dispose() => Cancel();

        void SteamAPI.ICallResult.Deliver(object result, bool ioFailure)
        {
            m_hAPICall = SteamAPICall_t.Invalid;
            m_Func?.Invoke((T)result, ioFailure);
        }
    }

    public sealed class Callback<T> : SteamAPI.ICallback, IDisposable
    {
        public delegate void DispatchDelegate(T param);

        private DispatchDelegate m_Func;

        public Callback(DispatchDelegate func, bool bGameServer = false) => Register(func);

        public static Callback<T> Create(DispatchDelegate func) => new Callback<T>(func);

        Type SteamAPI.ICallback.ResultType => typeof(T);

        public void Register(DispatchDelegate func)
        {
            m_Func = func;
            SteamAPI.Register(this);
        }

        public void Unregister() => SteamAPI.Unregister(this);

        public void Dispose() => Unregister();

        void SteamAPI.ICallback.Deliver(object result) => m_Func?.Invoke((T)result);
    }
}
