/*
 * Drives the world-map camera from pointer input and resizes map markers and route lines to match
 * the camera's height. Drag events pan the camera across the X/Z plane inside fixed bounds. Scroll
 * events raise or lower it. updateView runs every frame and after each scroll: it clamps the
 * height, then derives every size from where that height falls between minCamHeight and
 * maxCamHeight. currentMousePointerX/Y carry the pointer position from OnPointerDown into the
 * OnDrag calls that follow, so each drag measures from where the pointer went down.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.EventSystems;
using static GameHelper.Base;

public class Script_WorldmapLogistics_EventHandler : MonoBehaviour,
    IPointerDownHandler, IDragHandler, IScrollHandler {
  /// <summary>
  /// Height band that updateView clamps the camera to, and that maps every zoom-dependent value to
  /// a 0..1 percent.
  /// </summary>
  public float minCamHeight = 10f;
  public float maxCamHeight = 100f;

  public float scrollSpeed = 2f;
  /// <summary>
  /// Pan speed per screen pixel at the lowest and highest camera height; the equal defaults give a
  /// constant speed of 1.
  /// </summary>
  public float minMouseMoveSpeed = 1f;
  public float maxMouseMoveSpeed = 1f;

  public float minPOIScale;
  public float maxPOIScale;

  /// <summary>
  /// Route line widths at the bottom and at the top of the height band.
  /// </summary>
  public float minWidth = 10f;
  public float maxWidth = 50f;

  /// <summary>
  /// Pan bounds for the camera's world X and Z; OnDrag clamps to them, while height is clamped
  /// separately in updateView.
  /// </summary>
  public float minPosX = 0f;
  public float minPosZ = 0f;

  public float maxPosX = 1000f;
  public float maxPosZ = 1000f;


  /// <summary>
  /// Last pointer screen position, set on pointer down and refreshed after each drag step so OnDrag
  /// sees only the movement since its previous call.
  /// </summary>
  private float currentMousePointerX;
  private float currentMousePointerY;

  /// <summary>
  /// Sets starting widths on any LineRenderer among the map's direct children, using the camera's
  /// starting height. The percent is not clamped here, so a starting height outside the band
  /// extrapolates the width.
  /// </summary>
  private void Start() {
    if (Base.script_Worldmap != null) {
      // A flat curve of 1 at both ends makes the rendered width equal widthMultiplier along the
      // whole line.
      AnimationCurve newCurve = new AnimationCurve();
      newCurve.AddKey(0.0f, 1.0f);
      newCurve.AddKey(1.0f, 1.0f);

      Vector3 camPos = Base.worldmapCamera.transform.position;

      // Example: a camera at y 55 with the defaults 10 and 100 gives a percent of 0.5, so width =
      // 40 * 0.5 + 10 = 30.
      float currentPercent = (camPos.y - minCamHeight) / (maxCamHeight - minCamHeight);
      float width = (maxWidth - minWidth) * currentPercent + minWidth;

      Transform pois = Base.script_Worldmap.gameObject.transform;
      int poiCount = pois.childCount;
      for (int i = 0; i < poiCount; i++) {
        Transform poi = pois.GetChild(i);

        LineRenderer lr = poi.gameObject.GetComponent<LineRenderer>();

        if (lr != null) {
          lr.startWidth = width;
          lr.endWidth = width;
          lr.widthCurve = newCurve;
          lr.widthMultiplier = width;
        }
      }
    }

  }

  /// <summary>
  /// Reapplies the clamping and scaling every frame, then asks the logistics menu to refresh its
  /// company, player and employee markers.
  /// </summary>
  private void Update() {
    updateView();

    script_Menu_Company_Logistics.updateCompanyPOIsAndPlayerPOIAndEmployeePOI();
  }

  public void OnPointerDown(PointerEventData data) {
    // keep the screen position of the touch event in memory
    currentMousePointerX = data.position.x;
    currentMousePointerY = data.position.y;
  }

  /// <summary>
  /// Pans by the screen delta times a height-scaled speed, so each pixel of drag moves farther when
  /// zoomed out whenever maxMouseMoveSpeed exceeds minMouseMoveSpeed.
  /// </summary>
  public void OnDrag(PointerEventData data) {
    // compute how much did the user's finger slide horizontally and vertically
    // since last frame
    float sideMoveAmountPool = data.position.x - currentMousePointerX;
    float forwardMoveAmountPool = data.position.y - currentMousePointerY;

    Vector3 camPos = Base.worldmapCamera.transform.position;
    float currentPercent = (camPos.y - minCamHeight) / (maxCamHeight - minCamHeight);
    float currentSpeed = (maxMouseMoveSpeed - minMouseMoveSpeed) * currentPercent + minMouseMoveSpeed;
    
    // Screen X maps to world X and screen Y to world Z; Space.World keeps the move horizontal
    // whatever the camera's tilt.
    Base.worldmapCamera.transform.Translate(
        new Vector3(sideMoveAmountPool * currentSpeed, 0.0f, forwardMoveAmountPool*currentSpeed),
        Space.World);

    Vector3 pos = Base.worldmapCamera.transform.position;

    float xPos = pos.x;
    float zPos = pos.z;

    // The clamp runs after the move, so a drag past an edge stops at the bound instead of being
    // rejected.
    if (pos.x < minPosX) {
      xPos = minPosX;
    }

    if (pos.x > maxPosX) {
      xPos = maxPosX;
    }

    if (pos.z < minPosZ) {
      zPos = minPosZ;
    }

    if (pos.z > maxPosZ) {
      zPos = maxPosZ;
    }

    pos = new Vector3(xPos, pos.y, zPos);

    Base.worldmapCamera.transform.position = pos;

    // store the new screen position of the last frame
    currentMousePointerX = data.position.x;
    currentMousePointerY = data.position.y;
  }

  /// <summary>
  /// A positive scrollDelta.y raises the camera by scrollSpeed per unit. updateView then clamps the
  /// height and resizes markers at once, without waiting for the next Update.
  /// </summary>
  public void OnScroll(PointerEventData data) {
    if (Base.worldmapCamera != null) {
      Base.worldmapCamera.transform.Translate(new Vector3(0.0f, data.scrollDelta.y * scrollSpeed, 0.0f), Space.World);
    }

    // Also change the viewItems
    updateView();
  }

  /// <summary>
  /// Clamps the camera height first, then rescales markers and lines. Each later block rereads the
  /// position, so it uses the clamped height and not the value read at the top.
  /// </summary>
  public void updateView() {
    if (Base.worldmapCamera != null) {
      Vector3 pos = Base.worldmapCamera.transform.position;

      if (pos.y < minCamHeight) {
        Base.worldmapCamera.transform.position = new Vector3(pos.x, minCamHeight, pos.z);
      }

      if (pos.y > maxCamHeight) {
        Base.worldmapCamera.transform.position = new Vector3(pos.x, maxCamHeight, pos.z);
      }

      // listPOIHeightBehaviour is read with the same index as listPOI, so it needs at least as
      // many entries. Each POI is scaled by height and shown only while the camera height lies
      // inside that POI's own minHeight..maxHeight, bounds included.
      if (Base.script_Worldmap_POI != null) {
        int poiCount = Base.script_Worldmap_POI.listPOI.Length;
        for (int i = 0; i < poiCount; i++) {
          pos = Base.worldmapCamera.transform.position;

          float currentPercent = (pos.y - minCamHeight) / (maxCamHeight - minCamHeight);

          float currentScale = (maxPOIScale - minPOIScale) * currentPercent + minPOIScale;

          Base.script_Worldmap_POI.listPOI[i].transform.localScale = new Vector3(currentScale, currentScale, currentScale);

          float minHeight = Base.script_Worldmap_POI.listPOIHeightBehaviour[i].minHeight;
          float maxHeight = Base.script_Worldmap_POI.listPOIHeightBehaviour[i].maxHeight;

          if (pos.y < minHeight || pos.y > maxHeight) {
            Base.script_Worldmap_POI.listPOI[i].SetActive(false);
          } else {
            Base.script_Worldmap_POI.listPOI[i].SetActive(true);
          }
        }
      }

      if (Base.script_Worldmap_POI != null) {
        pos = Base.worldmapCamera.transform.position;

        float currentPercent = (pos.y - minCamHeight) / (maxCamHeight - minCamHeight);

        float currentScale = (maxPOIScale - minPOIScale) * currentPercent + minPOIScale;

        // The destination flag and the control object marker get the same height-based scale as
        // the POIs.
        Base.script_Worldmap_POI.checkeredFlag.transform.localScale = new Vector3(currentScale, currentScale, currentScale);
        Base.script_Worldmap_POI.controlObjectPOI.transform.localScale =
            new Vector3(currentScale, currentScale, currentScale);
      }

      if (Base.script_Worldmap != null) {
        pos = Base.worldmapCamera.transform.position;

        float currentPercent = (pos.y - minCamHeight) / (maxCamHeight - minCamHeight);

        float width = (maxWidth - minWidth) * currentPercent + minWidth;

        // Only the widths are set here; the flat curve assigned in Start stays in place.
        Transform pois = Base.script_Worldmap.gameObject.transform;
        int poiCount = pois.childCount;
        for (int i = 0; i < poiCount; i++) {
          Transform poi = pois.GetChild(i);

          LineRenderer lr = poi.gameObject.GetComponent<LineRenderer>();

          if (lr != null) {
            lr.startWidth = width;
            lr.endWidth = width;
            lr.widthMultiplier = width;
            
          }
        }
      }


      // The route line of every assignment of every driver is drawn thinner than the map lines,
      // using a separate height scale that tops out at 4000.
      int driverCount = Base.Profiles.listDrivers.Count;
      for (int j = 0; j < driverCount; j++) {
        pos = Base.worldmapCamera.transform.position;

        float currentPercent = (pos.y - minCamHeight) / (maxCamHeight - minCamHeight);

        float width = (maxWidth - minWidth) * currentPercent + minWidth;
        
        
        GamePlay.Driver d = Base.Profiles.listDrivers[j];
          
        int assignmentCount = d.listAssignments.Count;
        for (int i = 0; i < assignmentCount; i++) {
          GamePlay.Assignment a = d.listAssignments[i];
          
          
          if (a.lr_worldmap != null) {
            float minPercent = 0.20f;
            float percentDifference = 0.7f;

            float cameraMaxHeight = 4000.0f;
	  
	  
            // At or above 4000 the factor stays at 0.7. Below it, the factor runs from 0.2 at
            // minCamHeight to 0.7 at 4000. With minCamHeight 10 and y 2005, the height percent is
            // 1995 / 3990 = 0.5, so the factor is 0.5 * 0.5 + 0.2 = 0.45.
            if (pos.y >= cameraMaxHeight) {
              a.lr_worldmap.startWidth = width * percentDifference;
              a.lr_worldmap.endWidth = width * percentDifference;
            } else {

              float curCamHeightPercent = (pos.y - minCamHeight) / (cameraMaxHeight - minCamHeight);
              float cameraWidthPercent = (percentDifference - minPercent) * (curCamHeightPercent) + minPercent;
              
              a.lr_worldmap.startWidth = width * cameraWidthPercent;
              a.lr_worldmap.endWidth = width * cameraWidthPercent;
            }
          }
        }
      }
    }
  }
}
