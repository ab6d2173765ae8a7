/*
 * Opens the headquarter view of the logistics menu when this marker is left-clicked. It hides the
 * available and standalone trailer panels and any warning, shows the headquarter panel and fills
 * its button from the profile's headquarter, cached at Start.
 */
using GameHelper;
using GameHelper.Economy;
using UnityEngine;
using UnityEngine.EventSystems;
using static GameHelper.Base;

public class Script_Worldmap_HeadquarterPOI : MonoBehaviour,
    IPointerClickHandler {
  public int headquarterIndex;

  private Headquarter headquarter;

  private void Start() { headquarter = Base.Profiles.headquarter; }


  public void OnPointerClick(PointerEventData eventData) {
    Debug.LogError("Klick 1");
    if (eventData.button == PointerEventData.InputButton.Left) // = 0
    {
      Debug.LogError("Klick 2");
      script_Menu_Company_Logistics.goAvailableAssignments.SetActive(false);

      script_Menu_Company_Logistics.goStandaloneTrailerAssignments.SetActive(false);
      script_Menu_Company_Logistics.goHeadquarterAssignments.SetActive(true);

      script_Menu_Company_Logistics.hide_Warning();

      script_Menu_Company_Logistics.showHeadquarterAssignmentButton(headquarter);
    }
  }
}
