/*
 * Writes the headquarter's name into this object's Text at start and again on each language
 * change. It subscribes in Start and unsubscribes in OnDestroy, so a destroyed label gets no
 * further events.
 */
using GameHelper;
using GameHelper.Economy;
using UnityEngine;
using UnityEngine.UI;

public class Script_Worldmap_get_HQ_Name : MonoBehaviour {
  public int headquarterID;

  private Headquarter headquarter;

  private void Start() {
    headquarter = EcoSystem.getHeadquarterByID(headquarterID);

    Language.OnLanguageChanged += OnLanguageChanged;
    OnLanguageChanged(Language.getCurrentLanguageIndex());
  }

  private void OnDestroy() {
    Language.OnLanguageChanged -= OnLanguageChanged;
  }

  private void Update() { }

  public void OnLanguageChanged(int languageIndex) {
    LanguageData languageData = Language.listLanguageData[languageIndex];

    gameObject.GetComponent<Text>().text = headquarter.name;
  }
}
