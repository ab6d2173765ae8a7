/*
 * Holds one persistent game state and announces each change through per-state callbacks, setting
 * the time scale as it goes. The first instance to run Awake registers for scene-load
 * notifications and survives scene loads, while later copies destroy themselves. A newly loaded
 * scene with build index 2 switches to Menu, and entering Loaded chains straight on to Running.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    private static GameManager _instance;

    public eGameState GameState;

    public UnityAction OnMenu;

    public UnityAction OnLoading;

    public UnityAction OnLoaded;

    public UnityAction OnRunning;

    public UnityAction OnPause;

    private int _loadedScene = -1;

    public static GameManager Instance
    {
        // With no instance yet, the new object's AddComponent runs Awake, which sets _instance,
        // and that component is returned.
        get { return _instance ?? new GameObject("Script.GameManager").AddComponent<GameManager>(); }
    }

    public bool IsRunning => GameState == eGameState.Running;

    public bool IsPaused => GameState == eGameState.Pause;

    public bool IsMenu => GameState == eGameState.Menu;

    public bool IsLoading => GameState == eGameState.Loading;

    private void Awake()
    {
        if (_instance != null && _instance != this)
        {
            Destroy(gameObject);
            return;
        }

        _instance = this;

        SceneManager.sceneLoaded += OnSceneLoaded;

        DontDestroyOnLoad(gameObject);
    }

    private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        // A scene whose build index matches the last one handled is skipped, so loading that index
        // again does not repeat its state change.
        if (scene.buildIndex == _loadedScene)
            return;

        var sceneIndex = scene.buildIndex;
        switch (sceneIndex)
        {
            case 2:
                ChangeState(eGameState.Menu);
                break;
        }

        _loadedScene = scene.buildIndex;
    }

    public void ChangeState(eGameState newState)
    {
        // A repeated state returns early, so its callbacks, log and menu display do not run twice.
        if (GameState == newState)
            return;

        GameState = newState;
        switch (newState)
        {
            case eGameState.Menu:
                MenuManager.Instance.ShowMainMenu();

                Debug.Log("Menu");
                OnMenu?.Invoke();

                Time.timeScale = 1;
                break;
            case eGameState.Loading:
                Debug.Log("Loading");
                OnLoading?.Invoke();

                break;
            case eGameState.Loaded:
                Debug.Log("Loaded");
                OnLoaded?.Invoke();

                // Loaded is transient: after its callbacks, this nested call runs Running's
                // callbacks, so listeners see Loaded and then Running within one call.
                ChangeState(eGameState.Running);
                break;
            case eGameState.Running:
                Debug.Log("Running");
                OnRunning?.Invoke();

                Time.timeScale = 1;
                break;
            case eGameState.Pause:
                Debug.Log("Pause");
                OnPause?.Invoke();

                // A time scale of 0 halts scaled time while paused; Menu and Running set it back
                // to 1.
                Time.timeScale = 0;
                break;
        }
    }

    private void OnDestroy()
    {
        // if this isn't the generated one do nothing
        if (_instance != this)
            return;

        // Only the registered instance unsubscribes and clears the static field, so a destroyed
        // duplicate leaves the live one in place.
        SceneManager.sceneLoaded -= OnSceneLoaded;

        _instance = null;
    }
}
