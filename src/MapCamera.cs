/*
 * Makes this camera draw every object with unlitShader, since the replacement tag is empty.
 */
using UnityEngine;

public class MapCamera : MonoBehaviour {
  public Shader unlitShader;

  private void Start() {
    GetComponent<Camera>().SetReplacementShader(unlitShader, string.Empty);
  }
}
