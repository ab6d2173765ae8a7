/*
 * Holds the world-map markers and keeps two of them in step with play each frame. Awake publishes
 * this instance in Base.script_Worldmap_POI, which the map event handler uses to scale listPOI,
 * checkeredFlag and controlObjectPOI by camera height. Update places controlObjectPOI over the
 * streamed control object and checkeredFlag at the end of a driver's first route, and hides each
 * one when its source is missing.
 */
using GameHelper;
using GameHelper.Economy;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GamePlay;
using System;
using static GameHelper.Base;

public class Script_Worldmap_POI : MonoBehaviour {
  public GameObject[] listPOI;
  /// <summary>
  /// Paired with listPOI by index; each entry gives the camera height range in which that POI is
  /// visible.
  /// </summary>
  public WorldmapPOIHeightBehaviour[] listPOIHeightBehaviour;
  public GameObject checkeredFlag;
  public GameObject controlObjectPOI;

  /// <summary>
  /// Registered in Awake so the reference exists before other scripts' Start and Update run.
  /// </summary>
  private void Awake() {
    Base.script_Worldmap_POI = this;
  }

  private void Start() {}

  private void Update() {
    if (Base.script_StreamingHandler != null &&
        Base.script_StreamingHandler.controlObject != null) {
      controlObjectPOI.SetActive(true);

      GameObject controlObject = Base.script_StreamingHandler.controlObject;

      int myTileX = Base.script_StreamingHandler.currentQuadX;
      int myTileZ = Base.script_StreamingHandler.currentQuadZ;

      Vector3 offset = Base.script_StreamingHandler.controlObject.transform.position;
      // The map position is the tile index times 1200 plus the object's offset within that tile:
      // tile X 2 with offset X 300 gives 2700. The marker keeps its own height.
      controlObjectPOI.transform.position = new Vector3(myTileX * 1200f + offset.x, controlObjectPOI.transform.position.y, myTileZ * 1200f + offset.z);

      // Only the yaw is copied from the control object; the marker keeps its own X and Z tilt.
      var newRotation = new Quaternion();
      newRotation.eulerAngles = new Vector3(controlObjectPOI.transform.eulerAngles.x,
                                            controlObject.transform.rotation.eulerAngles.y,
                                            controlObjectPOI.transform.eulerAngles.z);
      controlObjectPOI.transform.rotation = newRotation;
    } else {
      controlObjectPOI.SetActive(false);
    }

    if (Base.Profiles != null) {
      // Uses the menu's driver only while the menu object is active, otherwise driver 0; an
      // out-of-range index also falls back to 0.
      int driverIndex = 0;
      if (script_Menu_Company_Logistics.gameObject.activeSelf) {
        driverIndex = script_Menu_Company_Logistics.driverIndex; }

      if (driverIndex >= Base.Profiles.listDrivers.Count) {
        driverIndex = 0;
      }

      Driver d = Base.Profiles.listDrivers[driverIndex];

      int count = d.listAssignments.Count;
      if (count > 0) {
        Assignment a = d.listAssignments[0];

        checkeredFlag.SetActive(true);
        LineRenderer lr = a.lr_worldmap;
        // Moves the flag to the last point of the route line at the flag's own height; with no
        // line, the flag stays visible at its previous position.
        if (lr != null && lr.positionCount > 0) {
          Vector3 pos = lr.GetPosition(lr.positionCount - 1);
          checkeredFlag.transform.position =
              new Vector3(pos.x, checkeredFlag.transform.position.y, pos.z);
        }
      } else {
        checkeredFlag.SetActive(false);
      }
    } else {
      checkeredFlag.SetActive(false);
    }
  }
}
