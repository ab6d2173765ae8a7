/*
 * Drives a Logitech wheel through LogitechGSDK using the shared properties. Each Update decides
 * whether the wheel is usable this frame, sets damping (zero when it is not usable), and drives
 * the rpm LEDs. The surface and collision methods check the flag set by that Update, so they act
 * only after a successful Update in the same frame.
 */
namespace Obtenia.ForceFeedback
{
    public class LogitechForceFeedbackDevice : ForceFeedbackDevice
    {
        private bool update;

        public LogitechForceFeedbackDevice(ForceFeedbackProperties forceFeedbackProperties)
            : base(forceFeedbackProperties)
        {
            LogitechGSDK.LogiSteeringInitialize(true);
        }

        public override void Update()
        {
            // The flag needs the SDK update to succeed, the device at deviceIndex to be connected,
            // and feedback to be enabled.
            update = LogitechGSDK.LogiUpdate() && LogitechGSDK.LogiIsConnected(forceFeedbackProperties.deviceIndex) && forceFeedbackProperties.enabled;

            if (!update)
            {
                // A connected but disabled wheel gets zero damping. base.Update is skipped, so the
                // smoothed damper value stays frozen until feedback resumes.
                if (LogitechGSDK.LogiUpdate() && LogitechGSDK.LogiIsConnected(forceFeedbackProperties.deviceIndex))
                {
                    LogitechGSDK.LogiPlayDamperForce(forceFeedbackProperties.deviceIndex, 0);
                }

                return;
            }

            base.Update();

            LogitechGSDK.LogiPlayDamperForce(forceFeedbackProperties.deviceIndex, damperForce);

            // At 90 or more, the LED call is given fixed values instead of engine rpm.
            if (forceFeedbackProperties.currentSpeed >= 90f)
                LogitechGSDK.LogiPlayLeds(forceFeedbackProperties.deviceIndex, 1f, 0.0f, 0.0f);
            else
                LogitechGSDK.LogiPlayLeds(forceFeedbackProperties.deviceIndex, forceFeedbackProperties.currentRpm, forceFeedbackProperties.rpmFirstLedTurnsOn, forceFeedbackProperties.rpmRedLine);
        }

        public override void PlaySurfaceEffect(SurfaceEffect effect)
        {
            if (!update)
            {
                return;
            }

            base.PlaySurfaceEffect(effect);

            if (effect.bumpyMagnitude > 0)
            {
                // Magnitudes are scaled by the speed-based Multiplier, so bumpy 15 at a multiplier
                // of 2 plays at 30; an effect set to 0 stops that effect.
                LogitechGSDK.LogiPlayBumpyRoadEffect(forceFeedbackProperties.deviceIndex, (int)(effect.bumpyMagnitude * Multiplier));
            }
            else
            {
                LogitechGSDK.LogiStopBumpyRoadEffect(forceFeedbackProperties.deviceIndex);
            }

            if (effect.dirtMagnitude > 0)
            {
                LogitechGSDK.LogiPlayDirtRoadEffect(forceFeedbackProperties.deviceIndex, (int)(effect.dirtMagnitude * Multiplier));
            }
            else
            {
                LogitechGSDK.LogiStopDirtRoadEffect(forceFeedbackProperties.deviceIndex);
            }

            if (effect.slipperyMagnitude > 0)
            {
                LogitechGSDK.LogiPlaySlipperyRoadEffect(forceFeedbackProperties.deviceIndex, (int)(effect.slipperyMagnitude * Multiplier));
            }
            else
            {
                LogitechGSDK.LogiStopSlipperyRoadEffect(forceFeedbackProperties.deviceIndex);
            }
        }

        public override void StopSurfaceEffects()
        {
            if (!update)
            {
                return;
            }

            UnityEngine.Debug.Log("Stop Surface Effects");
            LogitechGSDK.LogiStopBumpyRoadEffect(forceFeedbackProperties.deviceIndex);
            LogitechGSDK.LogiStopDirtRoadEffect(forceFeedbackProperties.deviceIndex);
            LogitechGSDK.LogiStopSlipperyRoadEffect(forceFeedbackProperties.deviceIndex);
        }

        public override void PlayCollisionEffect(CollisionEffect ce)
        {
            if (!update)
            {
                return;
            }

            // Uses currentSpeed as a percentage of the full-range effect strength; at speed 60 and
            // strength 1 this gives 60. The ce.magnitudePercentage field is not used.
            var magnitude = (int)(forceFeedbackProperties.currentSpeed / 100.0f * forceFeedbackProperties.EffectStrengthFullRange);
            UnityEngine.Debug.Log("Play Force Feedback Collision - Strength = " + magnitude);

            if (ce.effectType == CollisionEffect.CollisionEffectType.Frontal)
            {
                LogitechGSDK.LogiPlayFrontalCollisionForce(forceFeedbackProperties.deviceIndex, magnitude);
            }
            else if (ce.effectType == CollisionEffect.CollisionEffectType.Side)
            {
                LogitechGSDK.LogiPlaySideCollisionForce(forceFeedbackProperties.deviceIndex, magnitude);
            }
        }
    }
}
