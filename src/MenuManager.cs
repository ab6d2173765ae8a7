/*
 * Central singleton that switches between registered Menu panels, keyed by their concrete type,
 * with at most one active. ShowNextMenu and ShowAsOverlay push the current menu and its selected
 * UI object onto a stack. ShowLastMenu and HideOverlay pop that stack to go back, so each pop
 * needs a matching earlier push. ShowMenu swaps panels without touching the stack.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MenuManager : MonoBehaviour {

    private static MenuManager _instance;

    [HideInInspector] private Menu activeMenu;
    private Menu lastActiveMenu;
    private Dictionary<Type, Menu> menuDict = new Dictionary<Type, Menu>();
    private Stack<MenuState> menuStack = new Stack<MenuState>();

    public static MenuManager Instance {
        get {
            // Lazily creates the manager. AddComponent runs Awake at once, which stores the new
            // instance so later calls return it.
            return _instance ?? new GameObject("Script.MenuManager").AddComponent<MenuManager>();
        }
    }


    void Awake() {
        if(_instance != null) {
                // A second manager removes only this component and leaves its GameObject alive.
                Destroy(this);
                return;
            }
        _instance = this;
        DontDestroyOnLoad(gameObject);
    }

    void OnDestroy() {
        if(_instance != this) {
            return;
        }
        _instance = null;
    }

    public void RegisterPanel(Menu menu) {
        Type key = menu.GetType();
        // Only the first menu of each type is kept, but duplicates are still hidden.
        if(!menuDict.ContainsKey(key)) { menuDict.Add(key, menu); }
        menu.Hide();
    }

    public void ShowNextMenu(Type key) {
        if(!menuDict.ContainsKey(key)) { return; }
        if(activeMenu == menuDict[key]) { return; }
        if(activeMenu) {
            MenuState newMenuState = new MenuState(EventSystem.current.currentSelectedGameObject, activeMenu);
            menuStack.Push(newMenuState);
            activeMenu.Hide();
        }
        activeMenu = menuDict[key];
        activeMenu.Show();
    }

    public void ShowLastMenu() {
        if(activeMenu) { activeMenu.Hide(); }
        // Pop throws InvalidOperationException when nothing was pushed.
        MenuState menuState = menuStack.Pop();
        activeMenu = menuState.menu;
        activeMenu.Show();
        EventSystem.current.SetSelectedGameObject(menuState.obj);
    }

    public void HideMenu() {
        if(activeMenu) { activeMenu.Hide(); }
        activeMenu = null;
    }

    public void ShowMenu(Type key) {
        if(!menuDict.ContainsKey(key)) { return; }
        if(activeMenu == menuDict[key]) { return; }
        if(activeMenu) {
            activeMenu.Hide();
        }
        activeMenu = menuDict[key];
        activeMenu.Show();
    }

    public void ShowAsOverlay(Type key) {
        if(!menuDict.ContainsKey(key)) { return; }
        if(activeMenu) {
            MenuState newMenuState = new MenuState(EventSystem.current.currentSelectedGameObject, activeMenu);
            menuStack.Push(newMenuState);
            // The menu below stays visible, but its CanvasGroup stops taking input until
            // HideOverlay.
            activeMenu.cg.interactable = false;
        }
        activeMenu = menuDict[key];
        activeMenu.Show();
    }

    public void HideOverlay() {
        if(activeMenu) { activeMenu.Hide(); }
        MenuState menuState = menuStack.Pop();
        activeMenu = menuState.menu;
        // No Show call is needed because the menu under an overlay was never hidden.
        activeMenu.cg.interactable = true;
        EventSystem.current.SetSelectedGameObject(menuState.obj);
    }

    public void ShowMainMenu() {
        Type key = typeof(MenuMain);
        if(menuDict.ContainsKey(key)) { ShowMenu(key); }
        key = typeof(MenuChangelog);
        // The changelog, if registered, opens as an overlay on the main menu, so one HideOverlay
        // returns to it.
        if(menuDict.ContainsKey(key)) { ShowAsOverlay(key); }
    }

    public void CurrentSelectedGameObject() {
        if(!EventSystem.current.currentSelectedGameObject) {
            if(activeMenu) {
                EventSystem.current.SetSelectedGameObject(activeMenu.selectableObject);
            }
        }
    }

    public Menu GetMenu(Type key) {
        if(!menuDict.ContainsKey(key)) { return null; }
        return menuDict[key];
    }
    public int GetStackCount() {
        return menuStack.Count;
    }
}
