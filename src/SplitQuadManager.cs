/*
 * Switches a streamed quad between detailed and optimized content based on how far the player's
 * control object is from the quad's center, and turns nearby lights on or off. At Start it
 * subscribes to the streaming handler's quad-change events and sorts its direct children: the
 * children of a child named "LOD" become the optimized set, and every other child joins the
 * detailed set. Update pauses while a quad change runs and for five frames after it ends, then
 * picks a mode and updates the lights. The two distance thresholds leave a band in which the
 * current mode is kept.
 */
using System.Collections.Generic;
using UnityEngine;

public class SplitQuadManager : MonoBehaviour
{

    [SerializeField]
    public Vector3 quadCenter;

    [SerializeField]
    public float lightActiveDistance = 200;

    [SerializeField]
    public float treeSafetyDistance = 50;

    private enum DetailMode
    {
        None,
        Detailed,
        Optimized
    }

    private Terrain terrain;

    /// <summary>
    /// Below detailedDistance the detailed set is shown and above optimizedDistance the optimized
    /// set is shown; between the two, the current mode stays as it is.
    /// </summary>
    private float detailedDistance = 450;
    private float optimizedDistance = 480;

    /// <summary>
    /// Starts as None, so the first measuring Update applies whichever mode the distance selects.
    /// </summary>
    private DetailMode detailMode;
    private List<GameObject> detailedObjects = new List<GameObject>();
    private List<GameObject> optimizedObjects = new List<GameObject>();
    private List<Light> lightObjects = new List<Light>();

    /// <summary>
    /// Frames counted since updates resumed; Update waits until this reaches 5.
    /// </summary>
    private int doUpdateCounter = 0;
    private bool doUpdate = true;
    private VegetationManager vegetationManager;

    public void Setup(Vector3 quadCenter)
    {
        this.quadCenter = quadCenter;

    }

    private void Awake()
    {
    }

    // Use this for initialization
    void Start()
    {
        GameHelper.Base.script_StreamingHandler.OnStartQuadChange += OnStartQuadChange;
        GameHelper.Base.script_StreamingHandler.OnEndQuadChange += OnEndQuadChange;

        detailMode = DetailMode.None;

        InitObjects();
    }

    void OnDestroy()
    {
        // Unsubscribing removes the handler's references to this component's callbacks once it is
        // destroyed.
        GameHelper.Base.script_StreamingHandler.OnStartQuadChange -= OnStartQuadChange;
        GameHelper.Base.script_StreamingHandler.OnEndQuadChange -= OnEndQuadChange;
    }

    private void OnStartQuadChange()
    {
        doUpdate = false;
    }

    private void OnEndQuadChange()
    {
        doUpdate = true;
        // Resetting the counter makes Update skip five more frames before it measures distances
        // again.
        doUpdateCounter = 0;
    }

    private void InitObjects()
    {
        SplitQuadData.Init();

        vegetationManager = SplitQuadData.vegetationManager;
        terrain = SplitQuadData.terrain;

        for (int i = 0; i < this.transform.childCount; i++)
        {
            // Only the children of a direct child named "LOD" go into the optimized set; the LOD
            // object itself is not stored.
            if (this.transform.GetChild(i).name == "LOD")
            {
                for (int j = 0; j < this.transform.GetChild(i).childCount; j++)
                {
                    optimizedObjects.Add(this.transform.GetChild(i).GetChild(j).gameObject);
                }
            }
            else
            {
                detailedObjects.Add(this.transform.GetChild(i).gameObject);
            }
        }

        // Lights come from the global intensity changer list. Only lights under the same root
        // object as this quad that are enabled at this moment are managed, so a light that is
        // disabled here is never switched on later.
        for (int i = 0; i < GameHelper.Base.LightIntensityChanger.listLights.Count; i++)
        {
            Light light = GameHelper.Base.LightIntensityChanger.listLights[i].light;
            if (light == null)
                continue;
            if (light.transform.root != this.transform.root)
                continue;
            if (light.enabled)
                lightObjects.Add(light);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!doUpdate)
        {
            return;
        }

        // Example: right after OnEndQuadChange, frames 1 to 5 only raise the counter, and the
        // sixth frame measures.
        if (doUpdate && doUpdateCounter < 5)
        {
            doUpdateCounter++;
            return;
        }

        if (GameHelper.Base.script_StreamingHandler.controlObject == null)
            return;

        // Distance is measured to the quad center, which is this transform's position plus
        // quadCenter, not to the pivot.
        float distance = Vector3.Distance(this.transform.position + quadCenter, GameHelper.Base.script_StreamingHandler.controlObjectPosition);

        if (distance < detailedDistance)
        {
            ActivateDetailedObjects();
        }
        else if (distance > optimizedDistance)
        {
            ActivateOptimizedObjects();
        }

        UpdateLights(distance);
    }

    private void UpdateLights(float distance)
    {
        foreach (Light light in lightObjects)
        {
            // Each light is judged by its own distance to the control object, not by the quad's
            // distance.
            if (Vector3.Distance(light.transform.position, GameHelper.Base.script_StreamingHandler.controlObjectPosition) <= lightActiveDistance)
            {
                ActivateLightObject(light, true);
            }
            else
            {
                ActivateLightObject(light, false);
            }
        }
    }

    private void ActivateLightObject(Light light, bool enabled)
    {
        // Enabled is written only when it changes.
        if (light.enabled != enabled)
            light.enabled = enabled;
    }

    private void UpdateTerrain(float distance)
    {
        if (distance > detailedDistance + vegetationManager.TreeDistance + treeSafetyDistance)
        {
            DrawDetailedTrees(false);
        }
        else
        {
            DrawDetailedTrees(true);
        }
    }

    private void DrawDetailedTrees(bool detailed)
    {
        if (terrain.drawTreesAndFoliage != detailed)
            terrain.drawTreesAndFoliage = detailed;
    }

    private void ActivateDetailedObjects()
    {
        // The switch runs once per mode change; this early return keeps it from repeating every
        // frame.
        if (detailMode == DetailMode.Detailed)
            return;

        detailMode = DetailMode.Detailed;

        foreach (GameObject go in optimizedObjects)
        {
            // Optimized objects stay active but are moved to layer 31; switching to Optimized puts
            // them back on layer 0.
            go.layer = 31;
        }

        foreach (GameObject go in detailedObjects)
        {
            go.SetActive(true);
        }
    }

    private void ActivateOptimizedObjects()
    {
        if (detailMode == DetailMode.Optimized)
            return;

        detailMode = DetailMode.Optimized;

        foreach (GameObject go in optimizedObjects)
        {
            go.layer = 0;
        }

        foreach (GameObject go in detailedObjects)
        {
            // Detailed objects are deactivated rather than moved between layers.
            go.SetActive(false);
        }
    }
}
