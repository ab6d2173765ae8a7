/*
 * Holds the force feedback settings and live vehicle data shared between the manager and a device,
 * and a base device class that turns them into damper force and an effect multiplier. The manager
 * writes speed, rpm and user settings into a single ForceFeedbackProperties instance, and the
 * device reads that same instance on each Update. CollisionEffect and SurfaceEffect are inspector
 * data that describe effects for a device to play.
 */
using System;
using UnityEngine;

namespace Obtenia.ForceFeedback
{
    [Serializable]
    public class ForceFeedbackProperties
    {
        public enum ForceFeedbackDeviceType
        {
            Logitech,
            Generic
        }

        /// <summary>
        /// If this is true this script automatically gets its force settings from the game settings. (override the below)
        /// </summary>
        public bool overrideWithUserSettings = true;

        public bool enabled = true;
        [Header("Settings")]
        public LayerMask collisionLayer;
        public ForceFeedbackDeviceType forceFeedbackDeviceType;
        [Range(0, 1)]
        public float maxDamperForce = 1.0f; // * 100
        [Range(0, 1)]
        public float minDamperForce = 0; // * 100
        [Range(0, 30)]
        public int minDamperForceLimit = 8; // normal value
        /// <summary>
        /// Holds maxDamperForce minus minDamperForce, so that when user settings change the
        /// maximum, the minimum can be moved to keep the same gap.
        /// </summary>
        public float minMaxDamperForceDistance; // internally calculated value, required to keep same distance between min and max
        public float effectStrength = 1.0f; // * 100
        public int deviceIndex = -1;

        [Header("Helpers")]
        public float currentRpm;
        public float rpmFirstLedTurnsOn;
        public float rpmRedLine;
        public float currentSpeed;

        /// <summary>
        /// These convert the 0..1 settings to the 0..100 range the device calls take; a
        /// maxDamperForce of 0.8 gives 80.
        /// </summary>
        public float MinDamperForceFullRange
        {
            get { return minDamperForce * 100; }
        }

        public float MaxDamperForceFullRange
        {
            get { return maxDamperForce * 100; }
        }

        public float EffectStrengthFullRange
        {
            get { return effectStrength * 100; }
        }

        public int Mph {
            get
            {
                return 50;
            }
        }
    }

    /// <summary>
    /// Base device whose play and stop methods do nothing. Subclasses call Update to refresh
    /// damperForce and Multiplier before using them.
    /// </summary>
    public abstract class ForceFeedbackDevice
    {
        protected ForceFeedbackProperties forceFeedbackProperties;
        protected int damperForce;

        private float privateMultiplier;
        private float smoothedDamperForce;

        protected float Multiplier
        {
            get { return privateMultiplier; }
        }

        public ForceFeedbackDevice(ForceFeedbackProperties forceFeedbackProperties)
        {
            this.forceFeedbackProperties = forceFeedbackProperties;
        }

        public virtual void PlayFrontalCollision()
        {
        }

        public virtual void PlaySideCollision()
        {
        }

        public virtual void PlaySurfaceEffect(SurfaceEffect effect)
        {
            Debug.Log("Play Steering Wheel Effect: " + effect);
        }

        public virtual void StopSurfaceEffects()
        {
        }

        public virtual void Update()
        {
            // Below minDamperForceLimit (8 by default) the target is the full-range maximum,
            // otherwise the minimum, so the wheel is damped harder when nearly stopped.
            float progress = forceFeedbackProperties.currentSpeed < forceFeedbackProperties.minDamperForceLimit ? forceFeedbackProperties.MaxDamperForceFullRange : forceFeedbackProperties.MinDamperForceFullRange;
            // Eases toward the target at about twice deltaTime per frame; the eased value is kept
            // as a float and rounded to the nearest int for the device.
            smoothedDamperForce = Mathf.Lerp(smoothedDamperForce, progress, Time.deltaTime * 2.0f);
            // With a value of 0, a target of 100 and a deltaTime of 0.02, the step is 0.04 of the
            // gap, giving 4 this frame.
            damperForce = Mathf.RoundToInt(smoothedDamperForce);

            // Speed over 25 times the 0..1 maximum damper setting; at speed 50 with a maximum of 1
            // the multiplier is 2.
            privateMultiplier = (forceFeedbackProperties.currentSpeed / 25) * forceFeedbackProperties.maxDamperForce;
        }

        public virtual void PlayCollisionEffect(CollisionEffect ce)
        {
        }
    }

    [Serializable]
    public class CollisionEffect
    {
        public enum CollisionEffectMode
        {
            Enter,
            Stay
        }

        public enum CollisionEffectType
        {
            Frontal,
            Side
        }

        public string name = "Collision Name (Info)";
        public CollisionEffectType effectType;
        public CollisionEffectMode effectMode;
        public Collider collider;
        [Range(0, 100)]
        public int magnitudePercentage;
    }

    [Serializable]
    public class SurfaceEffect
    {
        public string name = "Surface Effect (Info)";
        public PhysicMaterial material;
        [Range(0, 100)]
        public int slipperyMagnitude;
        [Range(0, 100)]
        public int dirtMagnitude;
        [Range(0,100)]
        public int bumpyMagnitude = 15;

        /// <summary>
        /// Used by the base PlaySurfaceEffect log line.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Material: {0}, Bumpy: {1}, Slippery: {2}, Dirt: {3}", material, bumpyMagnitude, slipperyMagnitude, dirtMagnitude);
        }
    }
}
