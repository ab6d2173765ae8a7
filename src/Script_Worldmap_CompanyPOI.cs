/*
 * Makes a company marker on the world map clickable, so a click generates and displays that
 * company's available assignments in the logistics menu. Start resolves the Company from
 * companyIndex. Each click regenerates assignments for it, records the company as selected and
 * switches the menu to the available-assignments panel. It then shows either the assignment list
 * or the warning the generator returned. Clicks do nothing while the menu's selected driver has no
 * bought truck.
 */
using GameHelper;
using GameHelper.Economy;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static GameHelper.Base;

public class Script_Worldmap_CompanyPOI : MonoBehaviour, IPointerClickHandler {
  /// <summary>
  /// Position of this company in EcoSystem.listCompanies; a click also stores it as the menu's
  /// selected company.
  /// </summary>
  public int companyIndex;

  private Company company;

  /// <summary>
  /// Takes the company's id from its list position, then fetches the Company by that id.
  /// </summary>
  private void Start() {
    int companyID = EcoSystem.listCompanies[companyIndex].id;
    company = EcoSystem.getCompanyByID(companyID);
  }

  private void Update() { }

  public void OnPointerClick(PointerEventData eventData) {
    // A negative bought-truck index means the selected driver owns no truck, so the click returns
    // before any assignments are generated.
    if (Base.Profiles.listDrivers[script_Menu_Company_Logistics.driverIndex].currentBoughtTruckIndex <
        0
    ) {
      return;
    }

    if (eventData.button == PointerEventData.InputButton.Left) // = 0
    {
      // The left-click and right-click branches run the same steps and differ only in the boolean
      // passed to the generator.
      Warning warning = EcoSystem.generateAvailableAssignments(30, company, false);

      // The selection and panel switch happen before the warning checks, so a warning branch below
      // must hide the available-assignments panel again.
      script_Menu_Company_Logistics.selectedCompanyIndex = companyIndex;
      script_Menu_Company_Logistics.goAvailableAssignments.SetActive(true);
      script_Menu_Company_Logistics.goStandaloneTrailerAssignments.SetActive(false);
      script_Menu_Company_Logistics.goHeadquarterAssignments.SetActive(false);

      // Only NoWarning shows the accepted-assignments panel and the first assignment buttons. Each
      // warning handled below hides the panel and shows that warning instead. Any other warning
      // value leaves the panels as set above.
      if (warning == Warning.NoWarning) {
        script_Menu_Company_Logistics.hide_Warning();

        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(true);
        script_Menu_Company_Logistics.showAvailableAssignmentButtons(0);
      }

      if (warning == Warning.SelectedDriverHasNoTruck) {
        script_Menu_Company_Logistics.hide_PanelAvailableAssignments();
        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(false);
        script_Menu_Company_Logistics.showWarning(Warning.SelectedDriverHasNoTruck);
      }

      if (warning == Warning.SemiTruckSelectedButNoTrailer) {
        script_Menu_Company_Logistics.hide_PanelAvailableAssignments();
        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(false);
        script_Menu_Company_Logistics.showWarning(Warning.SemiTruckSelectedButNoTrailer);
      }

      if (warning == Warning.CompanyHasNoAvailalableAssignments) {
        script_Menu_Company_Logistics.hide_PanelAvailableAssignments();
        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(false);
        script_Menu_Company_Logistics.showWarning(Warning.CompanyHasNoAvailalableAssignments);
      }
    }

    if (eventData.button == PointerEventData.InputButton.Right) // = 1
    {
      // The right click passes true as the last argument; everything after it matches the
      // left-click branch.
      Warning warning = EcoSystem.generateAvailableAssignments(30, company, true);

      script_Menu_Company_Logistics.selectedCompanyIndex = companyIndex;
      script_Menu_Company_Logistics.goAvailableAssignments.SetActive(true);
      script_Menu_Company_Logistics.goStandaloneTrailerAssignments.SetActive(false);
      script_Menu_Company_Logistics.goHeadquarterAssignments.SetActive(false);

      if (warning == Warning.NoWarning) {
        script_Menu_Company_Logistics.hide_Warning();

        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(true);
        script_Menu_Company_Logistics.showAvailableAssignmentButtons(0);
      }

      if (warning == Warning.SelectedDriverHasNoTruck) {
        script_Menu_Company_Logistics.hide_PanelAvailableAssignments();
        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(false);
        script_Menu_Company_Logistics.showWarning(Warning.SelectedDriverHasNoTruck);
      }

      if (warning == Warning.SemiTruckSelectedButNoTrailer) {
        script_Menu_Company_Logistics.hide_PanelAvailableAssignments();
        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(false);
        script_Menu_Company_Logistics.showWarning(Warning.SemiTruckSelectedButNoTrailer);
      }

      if (warning == Warning.CompanyHasNoAvailalableAssignments) {
        script_Menu_Company_Logistics.hide_PanelAvailableAssignments();
        script_Menu_Company_Logistics.goAcceptedAssignments.SetActive(false);
        script_Menu_Company_Logistics.showWarning(Warning.CompanyHasNoAvailalableAssignments);
      }
    }
  }
}
