/*
 * Smooths per-frame delta time with an exponential moving average of weight 0.1.
 */
using UnityEngine;
using UnityEngine.UI;

public class FPSDisplay : MonoBehaviour {
  private float deltaTime = 1;

  private void Update() { deltaTime += (Time.deltaTime - deltaTime) * 0.1f; }
}
