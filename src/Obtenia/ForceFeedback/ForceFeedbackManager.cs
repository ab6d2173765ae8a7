/*
 * Drives force feedback for the vehicle it sits on. Start records the gap between the min and max
 * damper settings, applies user settings, and creates a Logitech or DirectInput device. Each
 * Update re-applies user settings, copies rpm and speed from a Drivetrain into the shared
 * properties, updates the device, then plays the surface effect matching the physic material
 * below. When disabled it stops surface effects and lets the device update itself to zero.
 */
using UnityEngine;

namespace Obtenia.ForceFeedback
{
    public class ForceFeedbackManager : MonoBehaviour
    {
        public ForceFeedbackProperties forceFeedbackProperties = new ForceFeedbackProperties();

        [Header("DEBUG"), SerializeField] private int currentVibrationMagnitude;
        public SurfaceEffect[] surfaceEffects;

        private ForceFeedbackDevice device;
        private Drivetrain driveTrain;

        private void Start()
        {
            // This must run before UpdateProperties, which may overwrite maxDamperForce; the gap
            // is taken from the inspector values only here.
            forceFeedbackProperties.minMaxDamperForceDistance = forceFeedbackProperties.maxDamperForce - forceFeedbackProperties.minDamperForce;
            UpdateProperties();

            if (forceFeedbackProperties.forceFeedbackDeviceType == ForceFeedbackProperties.ForceFeedbackDeviceType.Logitech)
            {
                device = new LogitechForceFeedbackDevice(forceFeedbackProperties);
            }
            else
            {
                // Any type other than Logitech selects the DirectInput device.
                device = new DirectInputForceFeedbackDevice(forceFeedbackProperties);
            }
        }

        private void Update()
        {
            UpdateProperties();

            if (!forceFeedbackProperties.enabled)
            {
                if (device != null)
                {
                    // Surface effects are stopped first: on a disabled frame the Logitech device's Update
                    // clears the flag it needs to stop them, and sets its damping to zero.
                    device.StopSurfaceEffects();
                    device.Update();
                }
                return;
            }

            // Without a device the manager logs once and deactivates its whole GameObject.
            if (device == null)
            {
                Debug.LogError("ForceFeedbackDevice not created");
                gameObject.SetActive(false);
                return;
            }

            UpdateDriveTrain();
            device.Update();
            ProcessSurfaceEffects();
        }

        private void ProcessSurfaceEffects()
        {
            PhysicMaterial mat;
            if (TryGetGroundMaterial(out mat))
            {
                // The first effect whose material matches is played. If none match, nothing is
                // played or stopped, so earlier effects keep running.
                foreach (var se in surfaceEffects)
                {
                    if (se.material == mat)
                    {
                        device.PlaySurfaceEffect(se);
                        break;
                    }
                }
            }
            else
            {
                device.StopSurfaceEffects();
            }
        }

        private void UpdateProperties()
        {
            // The device index is set to 0 on every call, so the -1 branch below never runs.
            forceFeedbackProperties.deviceIndex = 0;

            if (forceFeedbackProperties.deviceIndex == -1)
            {
                forceFeedbackProperties.deviceIndex = 0;
            }

            if (!forceFeedbackProperties.overrideWithUserSettings)
            {
                return;
            }

            // From here on, the game controller settings overwrite the inspector values whenever
            // they differ, each frame.
            if (forceFeedbackProperties.enabled != GameHelper.Controller.ffbEnabled)
            {
                forceFeedbackProperties.enabled = GameHelper.Controller.ffbEnabled;
                Debug.Log("FFB Enabled changed to " + forceFeedbackProperties.enabled);
            }

            if (forceFeedbackProperties.maxDamperForce != GameHelper.Controller.ffbConstantForce)
            {
                forceFeedbackProperties.maxDamperForce = GameHelper.Controller.ffbConstantForce;
                // The minimum follows the new maximum at the recorded gap, floored at 0; with an
                // inspector maximum of 1 and minimum of 0.3, a user value of 0.5 gives -0.2, which
                // becomes 0.
                forceFeedbackProperties.minDamperForce = forceFeedbackProperties.maxDamperForce - forceFeedbackProperties.minMaxDamperForceDistance;

                if (forceFeedbackProperties.minDamperForce < 0.0f)
                {
                    forceFeedbackProperties.minDamperForce = 0;
                }

                Debug.Log("GameHelper.Controller.ffbConstantForce = " + GameHelper.Controller.ffbConstantForce);
                Debug.Log("ConstantForce changed to " + forceFeedbackProperties.maxDamperForce);
            }

            if (forceFeedbackProperties.effectStrength != GameHelper.Controller.ffbEffectStrength)
            {
                forceFeedbackProperties.effectStrength = GameHelper.Controller.ffbEffectStrength;

                Debug.Log("EffectStrength changed to " + forceFeedbackProperties.effectStrength);
            }

        }

        private void UpdateDriveTrain()
        {
            // On the frame the Drivetrain is first found, the method returns before copying, so
            // its values arrive one frame later; while none exists, speed and rpm keep their
            // previous values.
            if (driveTrain == null)
            {
                driveTrain = FindObjectOfType<Drivetrain>();
                if (driveTrain == null)
                {
                    Debug.LogError("Did not found Drivetrain component!");
                }
                return;
            }

            forceFeedbackProperties.currentRpm = driveTrain.rpm;

            forceFeedbackProperties.rpmFirstLedTurnsOn = driveTrain.minRPM;
            forceFeedbackProperties.rpmRedLine = driveTrain.maxRPM;
            forceFeedbackProperties.currentSpeed = driveTrain.currentSpeed;
        }

        private bool TryGetGroundMaterial(out PhysicMaterial material)
        {
            Debug.DrawLine(transform.position, transform.position - Vector3.up * 50, Color.yellow);

            RaycastHit hit;
            // A hit with no shared material returns false, which stops surface effects.
            if (Physics.Raycast(transform.position, -Vector3.up, out hit, 50, forceFeedbackProperties.collisionLayer))
            {
                material = hit.collider.sharedMaterial;
                return material != null;
            }
            else
            {
                material = null;
                // With no ground within 50 units, the first configured surface effect's material
                // is used, so that effect plays.
                if (surfaceEffects.Length > 0)
                {
                    material = surfaceEffects[0].material;
                    return true;
                }
                return false;
            }
        }
    }
}
