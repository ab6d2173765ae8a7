/*
 * Force-feedback device for the RacingWheelSDK wheel at index 0. The constructor initialises the
 * wheel. Update sets damping and the RPM LEDs from forceFeedbackProperties. The effect methods do
 * nothing until Update has run once.
 */
using RacingWheelSDK;

using UnityEngine;

namespace Obtenia.ForceFeedback
{
    public class DirectInputForceFeedbackDevice : ForceFeedbackDevice
    {
        /// <summary>
        /// Set by the first Update and never cleared. Effect calls made before then return without
        /// touching the wheel.
        /// </summary>
        private bool update;

        public DirectInputForceFeedbackDevice(ForceFeedbackProperties forceFeedbackProperties)
            : base(forceFeedbackProperties)
        {
            RacingWheel.Init();
        }

        public override void Update()
        {
            update = true;
            // With force feedback turned off, damping is set to zero so the wheel is not left stiff.
            if (!forceFeedbackProperties.enabled)
            {
                RacingWheel.PlayDamperForce(0, 0);
                return;
            }
            base.Update();

            RacingWheel.PlayDamperForce(0, damperForce);
            // LEDs follow the current RPM between the first-LED threshold and the red line.
            RacingWheel.PlayLeds(0, forceFeedbackProperties.currentRpm, forceFeedbackProperties.rpmFirstLedTurnsOn, forceFeedbackProperties.rpmRedLine);
        }

        public override void PlaySurfaceEffect(SurfaceEffect effect)
        {
            if (!update)
            {
                return;
            }
            base.PlaySurfaceEffect(effect);
			// Only positive bumpiness vibrates, scaled by Multiplier and truncated to int. Zero or
			// negative bumpiness stops vibration.
			if (effect.bumpyMagnitude > 0)
            	RacingWheel.PlayVibration(0, (int)(effect.bumpyMagnitude * Multiplier));
			else
            	RacingWheel.StopVibration(0);
        }

        public override void StopSurfaceEffects()
        {
            if (!update)
            {
                return;
            }
            RacingWheel.StopVibration(0);
        }

        public override void PlayCollisionEffect(CollisionEffect ce)
        {
            if (!update)
            {
                return;
            }
            // value between 0-100%
            var strength = (int)((forceFeedbackProperties.currentSpeed / 100f) * forceFeedbackProperties.EffectStrengthFullRange);
        }
    }
}
