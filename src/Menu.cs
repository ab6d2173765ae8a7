/*
 * Abstract base for UI panels. Awake keeps the panel across scene loads and caches its
 * CanvasGroup. Start then applies the current language and look and registers the panel with
 * MenuManager. Show and Hide toggle the GameObject and its interactability, and Show moves the
 * EventSystem selection to selectableObject.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

[RequireComponent(typeof(CanvasGroup))]
public abstract class Menu : MonoBehaviour
{
    [HideInInspector]
    public CanvasGroup cg;
    public GameObject selectableObject;

    public virtual void Awake()
    {
        DontDestroyOnLoad(gameObject);
        cg = GetComponent<CanvasGroup>();
    }

    public virtual void Start()
    {
        // Subclasses that override Start must call this base version, or the panel gets no text,
        // no look and no registration.
        Language.OnLanguageChanged += OnLanguageChanged;
        OnLanguageChanged(Language.getCurrentLanguageIndex());
        SetLook();

        MenuManager.Instance.RegisterPanel(this);
    }

    private void OnLanguageChanged(int languageIndex)
    {
        SetLanguage(Language.listLanguageData[languageIndex]);
    }

    public virtual void Show(bool interactable = true)
    {
        gameObject.SetActive(true);
        cg.interactable = interactable;
        SetSelected(selectableObject);
    }

    public virtual void Hide(bool interactable = false)
    {
        gameObject.SetActive(false);
        cg.interactable = interactable;
    }

    public virtual void SetSelected(GameObject selectableObject)
    {
        EventSystem.current.SetSelectedGameObject(selectableObject);
    }

    public virtual void OnClick(UnityAction action)
    {
        action();
    }

    public abstract void SetLanguage(LanguageData langData);

    public abstract void SetLook();
}
