/*
 * Keeps one persistent input controller that switches Rewired controller map categories and the
 * cursor as the game changes state. Awake registers the first instance and destroys the component
 * on any later one, Start subscribes to Rewired controller events, and OnEnable subscribes to
 * GameManager state events. The state handlers go through ChangeMap, which tracks one active
 * category and remembers the last non-UI one so OnRunning can restore it. The cursor is shown only
 * while the mouse is the last active controller, and it is hidden for joysticks.
 */
using System;
using GameHelper;
using Rewired;
using UnityEngine;

public class InputManager : MonoBehaviour
{
    private const string TruckDrivingMap = "TruckDriving";
    private const string UIMap = "UI";
    private const string DefaultIngameMap = "DefaultIngame";
    private const string DefaultInMenuMap = "DefaultMenu";
    /// <summary>
    /// Set by the first component to run Awake, and cleared in OnDestroy only by that same
    /// component.
    /// </summary>
    private static InputManager _instance;
    /// <summary>
    /// Never assigned, so it keeps its default 0 and player always resolves Rewired player 0.
    /// </summary>
    private readonly int playerId;
    /// <summary>
    /// Last non-UI category that ChangeMap switched away from; OnRunning restores it and OnLoading
    /// clears it.
    /// </summary>
    private string lastPlayerMap;
    /// <summary>
    /// Category enabled by the last ChangeMap call, or null before the first call and after
    /// OnLoading.
    /// </summary>
    private string activeMap;
    public InputKeybinds inputKeybindings;

    public static InputManager Instance
    {
        get
        {
            // When no instance exists, this creates a host GameObject; AddComponent runs Awake at
            // once, which stores the new component in _instance.
            return _instance ?? new GameObject("Script.InputManager").AddComponent<InputManager>();
        }
    }

    public Player player
    {
        get
        {
            // Null until Rewired reports ready, so callers that dereference it must run after
            // Rewired initialises.
            return ReInput.isReady ? ReInput.players.GetPlayer(playerId) : null;
        }
    }

    private void OnDestroy()
    {
        // A duplicate destroyed in Awake never reached Start, so it has nothing to unsubscribe and
        // must not clear the live instance.
        if (_instance != (this as InputManager))
        {
            return;
        }
        _instance = null;
        ReInput.ControllerConnectedEvent -= OnControllerConnected;
        ReInput.ControllerDisconnectedEvent -= OnControllerDisconnected;
        ReInput.ControllerPreDisconnectEvent -= OnControllerPreDisconnect;
        player.controllers.RemoveLastActiveControllerChangedDelegate(OnActiveControllerChanged);
    }

    private void Awake()
    {
        if (_instance != null)
        {
            Destroy(this);
            return;
        }
        _instance = this;
        DontDestroyOnLoad(gameObject);
        inputKeybindings = FindObjectOfType<InputKeybinds>();
    }

    private void Start()
    {
        player.controllers.AddLastActiveControllerChangedDelegate(OnActiveControllerChanged);
        ReInput.ControllerConnectedEvent += OnControllerConnected;
        ReInput.ControllerDisconnectedEvent += OnControllerDisconnected;
        ReInput.ControllerPreDisconnectEvent += OnControllerPreDisconnect;
    }

    private void OnActiveControllerChanged(Player player, Rewired.Controller controller)
    {
        Debug.Log("Current controller is " + controller.name);

        MenuManager.Instance.CurrentSelectedGameObject();

        if (controller != null)
        {
            // Mouse input shows the cursor only while it is hidden and the game is not running;
            // joystick or custom input hides a visible cursor; keyboard input leaves it as it is.
            switch (controller.type)
            {
                case ControllerType.Keyboard:
                    break;
                case ControllerType.Mouse:
                    if (Cursor.visible) return;
                    if (GameManager.Instance.IsRunning) return;
                    ShowMouse();
                    break;
                case ControllerType.Joystick:
                case ControllerType.Custom:
                    if (!Cursor.visible) return;
                    HideMouse();
                    break;
            }
        }
    }

    private void OnControllerConnected(ControllerStatusChangedEventArgs args)
    {
        if (args.controllerType != ControllerType.Joystick) return;

        // Get the Joystick
        var j = ReInput.controllers.GetJoystick(args.controllerId);
        if (j == null) return;

        // Joysticks of this one hardware type are left unassigned; every other joystick is
        // auto-assigned to a player.
        if (j.hardwareTypeGuid == new Guid("bc043dba-df07-4135-929c-5b4398d29579")) return;

        ReInput.controllers.AutoAssignJoystick(j);
    }

    private void OnControllerDisconnected(ControllerStatusChangedEventArgs args)
    {
    }

    private void OnControllerPreDisconnect(ControllerStatusChangedEventArgs args)
    {
    }

    public void ChangeMap(string categoryName)
    {
        // Example: with TruckDriving active, ChangeMap("UI") disables it and remembers it, and a
        // later ChangeMap(lastPlayerMap) enables it again; asking for the active category does
        // nothing.
        if (activeMap != null)
        {
            if (categoryName == activeMap)
            {
                return;
            }
            player.controllers.maps.SetMapsEnabled(false, activeMap);
            if (activeMap != UIMap) lastPlayerMap = activeMap;
        }
        player.controllers.maps.SetMapsEnabled(true, categoryName);
        activeMap = categoryName;
    }

    private void OnEnable()
    {
        GameManager.Instance.OnMenu += OnMenu;
        GameManager.Instance.OnPause += OnMenu;
        GameManager.Instance.OnLoading += OnLoading;
        GameManager.Instance.OnRunning += OnRunning;
        GameManager.Instance.OnLoaded += OnLoaded;
    }

    private void OnDisable()
    {
        GameManager.Instance.OnMenu -= OnMenu;
        GameManager.Instance.OnPause -= OnMenu;
        GameManager.Instance.OnLoading -= OnLoading;
        GameManager.Instance.OnRunning -= OnRunning;
        GameManager.Instance.OnLoaded -= OnLoaded;
    }
    private void OnMenu()
    {
        ShowMouse();
        // Enabled directly rather than through ChangeMap, so it is not tracked as activeMap and
        // stays on beside the UI category.
        player.controllers.maps.SetMapsEnabled(true, DefaultInMenuMap);
        ChangeMap(UIMap);
    }

    private void OnRunning()
    {
        HideMouse();
        // Falls back to the truck driving category when nothing is remembered, as right after
        // OnLoading.
        ChangeMap(lastPlayerMap ?? TruckDrivingMap);
    }



    private void OnLoading()
    {
        // Resets tracking as well as maps, so the next ChangeMap disables nothing first.
        player.controllers.maps.SetAllMapsEnabled(false);
        activeMap = null;
        lastPlayerMap = null;
    }

    private void OnLoaded()
    {
        player.controllers.maps.SetMapsEnabled(true, DefaultIngameMap);
    }

    public void HideMouse()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    public void ShowMouse()
    {
        // A menu opened with a gamepad therefore keeps the cursor hidden and locked.
        if (ReInput.controllers.GetLastActiveControllerType() != ControllerType.Mouse)
            return;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
    }
}
