/*
 * Shows a sequence of splash screens while the scene with build index 2 loads in the background.
 * Start hides every screen and begins the async load with activation held back. A sceneLoaded
 * event starts a coroutine that waits waitTimeBeforeTheFirstSplashscreen and then sets doFade;
 * from then on, Update steps the current screen through fade-in, stay and fade-out using per-phase
 * timers. switchToNextSplashscreen moves to the next screen, and after the last one it releases
 * scene activation and destroys this object.
 */
using GameHelper;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class Script_Splashscreens : MonoBehaviour
{
    public float waitTimeBeforeTheFirstSplashscreen;
    public SC_Splashscreen[] Splashscreens;

    /// <summary>
    /// Index into Splashscreens of the screen being faded. The three timers below hold the seconds
    /// spent in each phase of that screen and are reset together when the screen changes.
    /// </summary>
    private int currentSplashscreenIndex;
    private float currentFadeInTime;
    private float currentFadeStayTime;
    private float currentFadeOutTime;
    private bool doFade;
    private AsyncOperation _async;

    private void Awake()
    {
        Base.script_Splashscreens = this;

        currentSplashscreenIndex = 0;
        currentFadeInTime = 0;
        currentFadeStayTime = 0;
        currentFadeOutTime = 0;
    }

    private void Start()
    {
        // Each screen starts hidden at alpha 0 in FadeIn, so only the current one becomes visible
        // once fading begins.
        foreach (SC_Splashscreen Splashscreen in Splashscreens)
        {
            Splashscreen.canvasGroup.gameObject.SetActive(false);
            Splashscreen.canvasGroup.alpha = 0;
            Splashscreen.fadeState = SplashscreenFadeState.FadeIn;
        }

        // Begin to load the Scene you specify
        _async = SceneManager.LoadSceneAsync(2);
        // Don't let the Scene activate until you allow it to
        _async.allowSceneActivation = false;
    }

    private void Update()
    {
        if (doFade == true)
        {
            processSplashscreens();
        }
    }

    /// <summary>
    /// The three phase checks are separate ifs, so a phase that ends this frame hands over to the
    /// next one in the same frame. For example, the frame that completes fade-in also adds its
    /// deltaTime to the stay timer. Splashscreens must hold at least one entry once doFade is set.
    /// </summary>
    private void processSplashscreens()
    {
        if (Splashscreens[currentSplashscreenIndex].fadeState == SplashscreenFadeState.FadeIn)
        {
            Splashscreens[currentSplashscreenIndex].canvasGroup.gameObject.SetActive(true);
            currentFadeInTime += Time.deltaTime;
            // Alpha grows in proportion to the elapsed fade-in time and reaches 1 when that time
            // equals the screen's fadeInTime.
            Splashscreens[currentSplashscreenIndex].canvasGroup.alpha = (1 / Splashscreens[currentSplashscreenIndex].fadeInTime) * currentFadeInTime;
            if (currentFadeInTime >= Splashscreens[currentSplashscreenIndex].fadeInTime)
            {
                Splashscreens[currentSplashscreenIndex].fadeState = SplashscreenFadeState.Stay;
            }
        }
        if (Splashscreens[currentSplashscreenIndex].fadeState == SplashscreenFadeState.Stay)
        {
            currentFadeStayTime += Time.deltaTime;
            Splashscreens[currentSplashscreenIndex].canvasGroup.alpha = 1f;
            if (currentFadeStayTime >= Splashscreens[currentSplashscreenIndex].fadeStayTime)
            {
                Splashscreens[currentSplashscreenIndex].fadeState = SplashscreenFadeState.FadeOut;
            }
        }
        if (Splashscreens[currentSplashscreenIndex].fadeState == SplashscreenFadeState.FadeOut)
        {
            currentFadeOutTime += Time.deltaTime;
            Splashscreens[currentSplashscreenIndex].canvasGroup.alpha = 1 - ((1 / Splashscreens[currentSplashscreenIndex].fadeOutTime) * currentFadeOutTime);
            if (currentFadeOutTime >= Splashscreens[currentSplashscreenIndex].fadeOutTime)
            {
                switchToNextSplashscreen();
            }
        }
    }

    /// <summary>
    /// Starts the fading.
    /// </summary>
    /// <returns>The fading.</returns>
    private IEnumerator startFading()
    {
        // WaitForSeconds counts scaled time, so the delay stretches if Time.timeScale is below 1.
        yield return new WaitForSeconds(waitTimeBeforeTheFirstSplashscreen);

        doFade = true;
    }

    void OnEnable()
    {
        //Tell our 'sceneLoaded' function to start listening for a scene change as soon as this script is enabled.
        SceneManager.sceneLoaded += sceneLoaded;
    }

    void OnDisable()
    {
        //Tell our 'sceneLoaded' function to stop listening for a scene change as soon as this script is disabled. Remember to always have an unsubscription for every delegate you subscribe to!
        SceneManager.sceneLoaded -= sceneLoaded;
    }

    /// <summary>
    /// Every sceneLoaded event starts another startFading coroutine. Each one only sets doFade to
    /// true, so extra runs change nothing.
    /// </summary>
    void sceneLoaded(Scene scene, LoadSceneMode loadSceneMode)
    {
        StartCoroutine(startFading());
    }

    public void switchToNextSplashscreen()
    {
        // Restore values after done
        Splashscreens[currentSplashscreenIndex].canvasGroup.alpha = 0;
        Splashscreens[currentSplashscreenIndex].canvasGroup.gameObject.SetActive(false);

        currentSplashscreenIndex++;
        if (currentSplashscreenIndex < Splashscreens.Length)
        {
            Splashscreens[currentSplashscreenIndex].fadeState = SplashscreenFadeState.FadeIn;
            currentFadeInTime = 0;
            currentFadeStayTime = 0;
            currentFadeOutTime = 0;
        }
        else
        {
            // Only now may the preloaded scene activate; until this line the load stays paused
            // short of activation.
            _async.allowSceneActivation = true;
            Destroy(this.gameObject);
        }
    }
}
