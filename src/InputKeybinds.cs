/*
 * Hooks the player's Escape and Tab input actions and turns them into game-state and menu changes.
 * Tab pauses the game to the company overview, steps back through the menu stack, or resumes play.
 * Escape calls a swappable delegate that GameManager's callbacks rebuild: it is cleared on
 * Loading, then given the menu or in-game handler. The object persists across scene loads and
 * unhooks everything when destroyed.
 */
using Rewired;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
///     Input
/// </summary>
public class InputKeybinds : MonoBehaviour
{
    public delegate void Delegate(InputActionEventData data);

    /// <summary>
    /// OnEscape calls whatever handlers this holds at the moment of the press.
    /// </summary>
    public Delegate onEscape;

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
        SetKeybindings();
    }

    private void Start()
    {
        // Reading Instance creates a GameManager if none exists yet.
        GameManager.Instance.OnLoading += OnLoading;
        GameManager.Instance.OnMenu += OnMenu;
        GameManager.Instance.OnLoaded += OnLoaded;
    }

    public void SetKeybindings()
    {
        InputManager.Instance.player.AddInputEventDelegate(OnEscape, UpdateLoopType.Update, "Escape");
        InputManager.Instance.player.AddInputEventDelegate(OnTab, UpdateLoopType.Update, "Tab");
    }

    public void OnEscape(InputActionEventData data)
    {
        // Only the press frame counts, so holding Escape fires once.
        if (data.GetButtonDown())
        {
            if (onEscape != null)
                onEscape.Invoke(data);

            Debug.Log("Escape");
        }
    }

    public void OnTab(InputActionEventData data)
    {
        if (data.GetButtonDown())
        {
            // Running pauses; otherwise a non-empty menu stack steps back; only an empty stack
            // resumes play.
            if (GameManager.Instance.IsRunning)
            {
                GameManager.Instance.ChangeState(eGameState.Pause);
                GameHelper.Base.script_Menu_Company_Overview.show();
            }
            else if (MenuManager.Instance.GetStackCount() != 0)
            {
                MenuManager.Instance.ShowLastMenu();
            }
            else
            {
                GameManager.Instance.ChangeState(eGameState.Running);
                GameHelper.Base.script_Menu_Company_Overview.hide();
            }

            Debug.Log("Tab");
        }
    }

    /// <summary>
    /// Reached only through onEscape, so OnEscape has already filtered for the press frame.
    /// </summary>
    public void OnEscapeIngame(InputActionEventData data)
    {
        if (GameManager.Instance.IsRunning)
        {
            GameManager.Instance.ChangeState(eGameState.Pause);
            MenuManager.Instance.ShowMenu(typeof(MenuIngame));
        }
        else if (MenuManager.Instance.GetStackCount() != 0)
        {
            MenuManager.Instance.ShowLastMenu();
        }
        else
        {
            GameManager.Instance.ChangeState(eGameState.Running);
            MenuManager.Instance.HideMenu();
        }
    }

    public void OnEscapeMenu(InputActionEventData data)
    {
        if (MenuManager.Instance.GetStackCount() != 0) MenuManager.Instance.ShowLastMenu();
    }

    public void OnLoading()
    {
        // Null drops every handler, so the previous scene's Escape behaviour does not carry over.
        onEscape = null;
    }

    public void OnMenu()
    {
        onEscape += OnEscapeMenu;
    }

    public void OnLoaded()
    {
        // ChangeState raises Loaded just before Running, so in-game Escape handling is attached
        // before play resumes.
        onEscape += OnEscapeIngame;
    }

    private void OnDestroy()
    {
        InputManager.Instance.player.RemoveInputEventDelegate(OnEscape);
        InputManager.Instance.player.RemoveInputEventDelegate(OnTab);

        GameManager.Instance.OnLoading -= OnLoading;
        GameManager.Instance.OnMenu -= OnMenu;
        GameManager.Instance.OnLoaded -= OnLoaded;
    }
}
