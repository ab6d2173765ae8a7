/*
 * Switches the logistics menu to the standalone trailer panel on a left click. It hides the other
 * panels and any warning, then shows the assignment button for the bought trailer at
 * boughtTrailerIndex.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.EventSystems;
using static GameHelper.Base;

public class Script_Worldmap_TrailerPOI : MonoBehaviour,
    IPointerClickHandler {
  public int boughtTrailerIndex;

  private void Start() {
  }

  public void OnPointerClick(PointerEventData eventData) {
    if (eventData.button == PointerEventData.InputButton.Left) // = 0
    {
      script_Menu_Company_Logistics.goAvailableAssignments.SetActive(false);

      script_Menu_Company_Logistics.goStandaloneTrailerAssignments.SetActive(true);
      script_Menu_Company_Logistics.goHeadquarterAssignments.SetActive(false);

      script_Menu_Company_Logistics.hide_Warning();

      script_Menu_Company_Logistics.showStandaloneTrailerAssignmentButton(
          boughtTrailerIndex);
    }
  }
}
