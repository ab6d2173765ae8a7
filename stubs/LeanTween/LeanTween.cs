// Stand-in for the LeanTween tweening library: LeanTween.value tweens a float linearly from one value
// to another over a time in game seconds; the tween is advanced each engine frame by a hidden runner
// object and hands each new value to its setOnUpdate callback.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class LeanTween
{
    private static Runner s_Runner;

    public static LTDescr value(float from, float to, float time)
    {
        if (s_Runner == null || !Engine.LiveObjects().Contains(s_Runner.gameObject))
        {
            GameObject go = new GameObject("~LeanTween");
            UnityEngine.Object.DontDestroyOnLoad(go);
            s_Runner = go.AddComponent<Runner>();
        }
        LTDescr d = new LTDescr(from, to, time);
        s_Runner.Tweens.Add(d);
        return d;
    }

    private sealed class Runner : MonoBehaviour
    {
        public readonly List<LTDescr> Tweens = new List<LTDescr>();

        private void Update()
        {
            foreach (LTDescr d in Tweens.ToArray())
                if (d.Step(Time.deltaTime)) Tweens.Remove(d);
        }
    }
}

public class LTDescr
{
    private readonly float m_From, m_To, m_Time;
    private float m_Passed;
    private Action<float> m_OnUpdate;

    internal LTDescr(float from, float to, float time)
    {
        m_From = from;
        m_To = to;
        m_Time = time;
    }

    public LTDescr setOnUpdate(Action<float> onUpdate)
    {
        m_OnUpdate = onUpdate;
        return this;
    }

    // Advances the tween; true when it has reached its end value.
    internal bool Step(float deltaTime)
    {
        m_Passed += deltaTime;
        float t = m_Time > 0f ? Mathf.Clamp01(m_Passed / m_Time) : 1f;
        m_OnUpdate?.Invoke(m_From + (m_To - m_From) * t);
        return t >= 1f;
    }
}
