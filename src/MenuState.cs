/*
 * Serializable pair linking a panel's GameObject to its Menu component.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuState
{
    public GameObject obj;
    public Menu menu;

    public MenuState(GameObject _obj, Menu _menu)
    {
        obj = _obj;
        menu = _menu;
    }
}
