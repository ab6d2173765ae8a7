/*
 * Every two seconds, turns a terrain's trees, foliage and shadows off when the player's control
 * object is far from the terrain's center, and back on when it comes close. The cutoff is half the
 * terrain width plus the vegetation draw distance plus safetyDistance. Log writes each step only
 * when enableDebugLogging is set.
 */
using UnityEngine;
using UnityEngine.Rendering;

[RequireComponent(typeof(Terrain))]
[RequireComponent(typeof(MeshRenderer))]
public class TerrainRuntimeOptimizer : MonoBehaviour
{

    public float safetyDistance = 300;
    public bool enableDebugLogging = false;

    /// <summary>
    /// Starts at 0, so the first Update runs the check at once.
    /// </summary>
    private float nextUpdate = 0;
    private float updateEverySeconds = 2f;

    private VegetationManager vegetationManager;
    private Terrain terrain;
    private MeshRenderer terrainShadowMeshRenderer;
    private Vector3 size;

    // Use this for initialization
    void Start()
    {
        terrain = GetComponent<Terrain>();
        terrainShadowMeshRenderer = GetComponent<MeshRenderer>();
        vegetationManager = Object.FindObjectOfType<VegetationManager>();
        this.size = terrain.terrainData.size;
    }

    // Update is called once per frame
    void Update()
    {
        if (nextUpdate < Time.timeSinceLevelLoad)
        {
            nextUpdate = Time.timeSinceLevelLoad + updateEverySeconds;

            Vector3 centerPoint = this.transform.position + size / 2;
            // The center uses only the terrain's footprint, with y set to 0, yet the distance
            // still includes the player's height.
            centerPoint.y = 0;

            Log(string.Format("Center Point of Terrain is {0}", centerPoint));

            float distance = Vector3.Distance(centerPoint, GameHelper.Base.script_StreamingHandler.controlObjectPosition);

            Log(string.Format("Distance to Player is {0}", distance));

            // Example: a width of 1000, TreeDistance 200 and safetyDistance 300 give 500 + 200 +
            // 300 = 1000.
            float safeDistance = size.x / 2 + vegetationManager.TreeDistance + safetyDistance;

            Log(string.Format("Distance to set details off is {0}", safeDistance));

            if (distance > safeDistance)
            {
                ActivateDetails(false);
            }
            else
            {
                ActivateDetails(true);
            }
        }
    }

    private void ActivateDetails(bool active)
    {
        Log(string.Format("Activate Detailed stuff is {0}", active));
        // Each property is written only when it differs from the wanted state.
        if (terrain.drawTreesAndFoliage != active)
            terrain.drawTreesAndFoliage = active;

        if (terrainShadowMeshRenderer != null)
        {
            terrainShadowMeshRenderer.shadowCastingMode = active ? ShadowCastingMode.On : ShadowCastingMode.Off;
            terrain.castShadows = active;
        }
    }

    private void Log(object message)
    {
        if (!enableDebugLogging)
            return;

        Debug.Log(string.Format("TerrainRuntimeOptimizer: {0}", message));
    }
}
