/*
 * Drives the same windscreen rain shader properties on a material, but takes the wiper state from
 * outside. The fields wipe, isWipingUp and doSwitchFromUpToDown are public and only read here,
 * except that the switch flag is cleared once it has been handled. Changes in rain intensity come
 * from a LeanTween value tween started in UpdateRainIntensity and written back through
 * OnWeatherLerpUpdate. The result is smoothed every frame before it is uploaded.
 */
using System;
using UnityEngine;

public class WipeMatControl2 : MonoBehaviour
{
    public Material WindowMat;

    [Header("--- Debug only")]
    [Space(4)]
    public string debugText;
    public float GlobalRainIntensity;
    public float LocalRainAnimSpeed;
    public float WipeAreaRainIntensity;
    public float LocalRainIntensity;
    public float wipe;
    public bool isWipingUp;

    private float RainTime;

    private bool Initialized;
    private int WipePID;
    private int WipeUpPID;
    private int RainTimePID;
    private int RainIntensityPID;
    private int WipeAreaRainIntensityPID;
    private int LocalRainIntensityPID;

    [Header("--- Global Settings")]
    [Space (4)]
    [Range (0, 1)]
    public float RainIntensity;

    [Header ("--- Per Objects/Renderer Settings")]
    [Space (4)]
    public bool ReceivesRain;
    [Range (0f, 1f)]
    public float MaxWipeAreaRainIntensity = 0.5f;
    public float WipeAreaRecoveryTime = 2.0f;

    [HideInInspector]
    public bool doSwitchFromUpToDown;

    private WeatherManager weatherManager;

    private bool lastDoRainEmission;


    public float waterFadeInLerpSeconds;
    public float waterFadeOutLerpSeconds;
    public bool inTunnel;

    public float SmoothTime = 0.5f;
    [Space (8)]
    private float RainintensityVelocity = 0.0f, yVelocity = 0.0f, xVelocity = 0.0f;
    private float WipeAreaRainintensityVelocity = 0.0f;
    private void Setup()
    {
        WipePID = Shader.PropertyToID("_FrontShield_Wipe");
        WipeUpPID = Shader.PropertyToID("_FrontShield_WipeUp");
        RainTimePID = Shader.PropertyToID("_FrontShield_RainTime");
        RainIntensityPID = Shader.PropertyToID("_FrontShield_RainIntensity");
        WipeAreaRainIntensityPID = Shader.PropertyToID("_FrontShield_WipeAreaRainIntensity");
        LocalRainIntensityPID = Shader.PropertyToID("_FrontShield_LocalRainIntensity");
        if (ReceivesRain) { WipeAreaRainIntensity = RainIntensity; }
        Initialized = true;
    }

    void Update()
    {
        if (!Initialized) { Setup(); }

        UpdateRainIntensity();
        // SmoothDamp over SmoothTime seconds keeps the shader value from jumping when
        // RainIntensity changes.
        GlobalRainIntensity = Mathf.SmoothDamp(GlobalRainIntensity, RainIntensity, ref RainintensityVelocity, SmoothTime);

        // The up flag is written to the material every frame as either 1 or 0.
        if (isWipingUp)
        {
            WindowMat.SetFloat(WipeUpPID, 1);
        }
        if (!isWipingUp)
        {
            WindowMat.SetFloat(WipeUpPID, 0);
        }

        // Handles the up-to-down switch once: the swept area drops to RainIntensity ×
        // MaxWipeAreaRainIntensity, for example 1 × 0.5 = 0.5, and then the flag is cleared.
        if (!isWipingUp && doSwitchFromUpToDown)
        {
            if (ReceivesRain) { WipeAreaRainIntensity = RainIntensity * MaxWipeAreaRainIntensity; } else { WipeAreaRainIntensity = 0; }
            doSwitchFromUpToDown = false;
        }

        // A wipe at or below 0.0001 counts as resting, and only then does the swept area recover
        // toward full rain.
        if (wipe <= 0.0001f)
        {
            WipeAreaRainIntensity = Mathf.SmoothDamp(WipeAreaRainIntensity, RainIntensity, ref WipeAreaRainintensityVelocity, WipeAreaRecoveryTime);
        }

        if (ReceivesRain)
        {
            LocalRainAnimSpeed = Mathf.SmoothDamp(LocalRainAnimSpeed, 1.0f, ref yVelocity, SmoothTime);
            LocalRainIntensity = Mathf.SmoothDamp(LocalRainIntensity, 1.0f, ref yVelocity, SmoothTime);
        }
        else
        {
            LocalRainAnimSpeed = Mathf.SmoothDamp(LocalRainAnimSpeed, 0.0f, ref yVelocity, SmoothTime);
            LocalRainIntensity = Mathf.SmoothDamp(LocalRainIntensity, 0.0f, ref yVelocity, SmoothTime);
        }
        // Clamping keeps RainTime advancing no faster than real time and never backward.
        LocalRainAnimSpeed = Mathf.Clamp01(LocalRainAnimSpeed);
        RainTime += Time.deltaTime * LocalRainAnimSpeed;

        WindowMat.SetFloat(WipePID, wipe);
        WindowMat.SetFloat(RainTimePID, RainTime);
        WindowMat.SetFloat(RainIntensityPID, GlobalRainIntensity);
        WindowMat.SetFloat(WipeAreaRainIntensityPID, WipeAreaRainIntensity);
        WindowMat.SetFloat(LocalRainIntensityPID, LocalRainIntensity);
    }

    private void UpdateRainIntensity()
    {
        bool tempDoRainEmission = false;
        // Acts only when the emission flag changes, so a tween is started once per transition
        // rather than every frame.
        if (lastDoRainEmission != tempDoRainEmission)
        {
            Debug.Log("Frontscheibe tut spritzen tun = " + tempDoRainEmission);

            lastDoRainEmission = tempDoRainEmission;
            ReceivesRain = tempDoRainEmission;
            if (tempDoRainEmission)
            {
                // Tweens from the current RainIntensity to 1 over waterFadeInLerpSeconds, and each
                // step is written back through OnWeatherLerpUpdate.
                LeanTween.value(RainIntensity, 1f, waterFadeInLerpSeconds).setOnUpdate(OnWeatherLerpUpdate);
            }
            else
            {
                LeanTween.value(RainIntensity, 0, waterFadeOutLerpSeconds).setOnUpdate(OnWeatherLerpUpdate);
            }
        }
    }

    /// <summary>
    /// Tween callback; the value it writes is then smoothed by SmoothDamp in Update before it
    /// reaches the material.
    /// </summary>
    private void OnWeatherLerpUpdate(float value)
    {
        RainIntensity = value;
    }
}
