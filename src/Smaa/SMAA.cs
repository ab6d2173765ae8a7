/*
 * Holds inspector-tunable predication settings: a lower-bound attribute for float fields, and a
 * serializable preset of threshold, scale and strength defaults.
 */
using System;
using UnityEngine;

namespace Smaa
{
    // Simple attribute for fields that have a minimum value
    public sealed class MinAttribute : PropertyAttribute
    {
        public readonly float min;
        public MinAttribute(float min)
        {
            this.min = min;
        }
    }

    [Serializable]
    public class PredicationPreset
    {
        [Min(0.0001f)]
        public float Threshold = 0.01f;

        [Range(1f, 5f)]
        public float Scale = 2f;

        [Range(0f, 1f)]
        public float Strength = 0.4f;
    }
}
