/*
 * Enables the listed renderers, GameObjects and cameras only while this object's renderer is seen
 * by some camera, starting with all of them disabled.
 */
using UnityEngine;

public class SeeMeOrDisable : MonoBehaviour
{
  public GameObject[] gameObjects;
  public Renderer[] renderers;
  public Camera[] cameras;

  public float[] cameraFarClipPlanes;

  void Awake()
  {
    // Stores each camera's far clip plane at start, at the matching index.
    cameraFarClipPlanes = new float[cameras.Length];
    for (int i = 0; i < cameras.Length; i++)
    {
        cameraFarClipPlanes[i] = cameras[i].farClipPlane;
    }
    ActivateObjects(false);
  }
  void OnBecameVisible()
  {
    ActivateObjects(true);
  }
  void OnBecameInvisible()
  {
    ActivateObjects(false);
  }

  void ActivateObjects(bool active)
  {
    foreach (Renderer r in renderers)
    {
      r.enabled = active;
    }
    foreach (GameObject go in gameObjects)
    {
      go.SetActive(active);
    }

    for (int i = 0; i < cameras.Length; i++)
    {
        cameras[i].enabled = active;
    }
  }
}
