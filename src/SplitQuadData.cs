/*
 * Caches the scene's VegetationManager and Terrain in static fields, searching for each only while
 * it is still null, so repeated Init calls share one lookup.
 */
using UnityEngine;

public static class SplitQuadData
{

    public static VegetationManager vegetationManager;
    public static Terrain terrain;

    public static void Init()
    {
        if (vegetationManager == null)
        {
            vegetationManager = Object.FindObjectOfType<VegetationManager>();
        }

        if (terrain == null)
        {
            terrain = Object.FindObjectOfType<Terrain>();
        }
    }
}
