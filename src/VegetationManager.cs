/*
 * Singleton that holds state shared by the grass and billboard code and drives that code each
 * frame. Awake keeps the first instance, destroys later copies, caches shader property IDs and
 * registers itself with GameHelper; Start picks the patch mesh from the grass density setting.
 * Update tracks the main camera's position, speed and frustum planes, and calls managedUpdate on
 * every registered GrassPatchController when grass density is not 0. It also reapplies
 * TreeDistance to all active terrains and eases the billboard fade distance toward a target based
 * on camera speed. Controllers add and remove themselves through RegisterPatchController and
 * UnRegisterPatchController.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class VegetationManager : MonoBehaviour {
    [Header("--- Grass ---------------------------------------------------------------------------------------------------")]
    [Header("Meshes and Materials")]
    [Space(4)]
    public Texture2D GrassAtlas;

    public Mesh PatchMesh;

    [Header("Shared Variables")]
    [Space(4)]
    public Camera CurrentMainCamera;
    public Vector3 CurrentMainCameraPosition;
    Vector3 LastMainCameraPosition;
    public float CurrentCameraSpeed;

    float fadeDist;

    /// <summary>
    /// Update recalculates these planes before the controllers run, so culling uses the current
    /// frame's frustum.
    /// </summary>
    public Plane[] CurrentCameraPlanes;


    [Space(8)]
    public BillboardDefinitions BillboardDefinitions;

    [Space(8)]
    public Material CurrentBbMaterial;

    [Space(4)]
    public Material SummerBbMaterial;
    public Material AutumnBbMaterial;
    public Material WinterBbMaterial;
    public Material SpringBbMaterial;

    public int LuxBillboardSettingsPID;

    /// <summary>
    /// Every GrassPatchController reads PatchSize. NumPatches must stay within the controllers' 49
    /// culling slots.
    /// </summary>
    public float PatchSize = 37.5f;
    public int NumPatches = 49;
    public Color HealthyColor = Color.white;
    public Color DryColor = new Color(0.55f, 0.55f, 0.55f, 1);
    public int TerrainPosPID = -1;

    Terrain[] terrains;

    [Header("Internal Variables")]
    [Space(4)]
    public List<GrassPatchController> PatchList = new List<GrassPatchController>();

    [Space(8)]
    [Header("--- Billboards ---------------------------------------------------------------------------------------------")]
    [Space(4)]
    [Range(0, 2000)]
    public float TreeDistance = 150.0f;
    [Range(10, 50)]
    public float MaxFadeDistance = 20.0f;
    [Range(0, 1)]
    public float BillboardDelay = 0.75f;

    /// <summary>
    /// Set in Awake; components that read it in their own OnEnable rely on this Awake having run
    /// first.
    /// </summary>
    public static VegetationManager instance = null;

    void Awake() {
        //Check if instance already exists
        if (instance == null) {
            //if not, set instance to this
            instance = this;
        }

        //If instance already exists, destroy this
        else if (instance != this) {
            // A duplicate destroys its whole GameObject and returns before touching shader IDs or
            // GameHelper.
            Destroy(gameObject);
            return;
        }

        //save script even when new scene is loaded
        DontDestroyOnLoad(gameObject);

        TerrainPosPID = Shader.PropertyToID("_TerrainPos");
        LuxBillboardSettingsPID = Shader.PropertyToID("_LuxBillboardSettings");

        GameHelper.Base.vegetationManager = this;
    }

    void Start() {
        if (GameHelper.Base.vegetationManager != null) {
            // Density values 1, 2 and 3 select the low, medium and high meshes; any other value
            // keeps the mesh assigned in the inspector.
            if (GameHelper.Graphics.grassDensity == 1) {
                PatchMesh = GameHelper.Base.script_Main.GrassDensityMesh_Low;
            }

            if (GameHelper.Graphics.grassDensity == 2) {
                PatchMesh = GameHelper.Base.script_Main.GrassDensityMesh_Medium;
            }

            if (GameHelper.Graphics.grassDensity == 3) {
                PatchMesh = GameHelper.Base.script_Main.GrassDensityMesh_High;
            }
        }
    }


    void OnEnable() {
        CurrentMainCamera = Camera.main;

        if (CurrentMainCamera != null) {
            CurrentMainCameraPosition = CurrentMainCamera.transform.position;
            LastMainCameraPosition = CurrentMainCameraPosition;
        }

        TerrainPosPID = Shader.PropertyToID("_TerrainPos");
        LuxBillboardSettingsPID = Shader.PropertyToID("_LuxBillboardSettings");
        // Packs tree distance, fade distance and billboard delay into x, y and z.
        Shader.SetGlobalVector(LuxBillboardSettingsPID, new Vector3(TreeDistance, MaxFadeDistance, BillboardDelay));

        SetBillboardDistances();

        //Bounds height of the patch mesh is half the patch size
        Bounds bounds = PatchMesh.bounds;
        Vector3 size = bounds.size;
        size.y = PatchSize * 0.5f;
        bounds.size = size;
        // Bounds is a struct, so the edited copy only takes effect once it is assigned back to the
        // mesh.
        PatchMesh.bounds = bounds;
    }

    void OnValidate() {
        // Uses the property name directly instead of the cached ID, which may not be set yet when
        // the inspector changes.
        Shader.SetGlobalVector("_LuxBillboardSettings", new Vector3(TreeDistance, MaxFadeDistance, BillboardDelay));

        SetBillboardDistances();
    }

    public void SetBillboardDistances() {
        terrains = Terrain.activeTerrains;

        for (int i = 0; i < terrains.Length; ++i) {
            terrains[i].treeBillboardDistance = TreeDistance;
            terrains[i].treeDistance = TreeDistance;
            // Sets both the billboard distance and the full tree distance to TreeDistance on every
            // active terrain.
            terrains[i].treeCrossFadeLength = 0;
        }
    }

    public void RegisterPatchController(GrassPatchController item) {
        PatchList.Add(item);
    }

    public void UnRegisterPatchController(GrassPatchController item) {
        PatchList.Remove(item);
    }

    void Update() {
        // -1 means the IDs have not been cached yet, so they are looked up here.
        if (TerrainPosPID == -1) {
            TerrainPosPID = Shader.PropertyToID("_TerrainPos");
            LuxBillboardSettingsPID = Shader.PropertyToID("_LuxBillboardSettings");
        }

        CurrentMainCamera = Camera.main;

        if (CurrentMainCamera != null) {
            CurrentMainCameraPosition = CurrentMainCamera.transform.position;

            // Speed counts horizontal movement only. For example, moving 3 along x and 4 along z
            // in a 0.02-second frame gives 5 / 0.02 = 250 units per second.
            Vector2 cameraDelta = new Vector2(CurrentMainCameraPosition.x, CurrentMainCameraPosition.z);
            cameraDelta.x -= LastMainCameraPosition.x;
            cameraDelta.y -= LastMainCameraPosition.z;

            float cameraSpeed = cameraDelta.magnitude / Time.deltaTime;

            CurrentCameraSpeed = cameraSpeed;

            LastMainCameraPosition = CurrentMainCameraPosition;

            // At grass density 0 the frustum planes are not recalculated and no patches are drawn.
            if (GameHelper.Graphics.grassDensity != 0) {
                CurrentCameraPlanes = GeometryUtility.CalculateFrustumPlanes(CurrentMainCamera);

                int NumPatchControllers = PatchList.Count;

                for (int i = 0; i < NumPatchControllers; ++i) {
                    PatchList[i].managedUpdate();
                }
            }
        }

        // Reapplied every frame, so while playing this overrides other tree distances, such as the
        // 2000 set by BillboardController.
        terrains = Terrain.activeTerrains;

        for (int i = 0; i < terrains.Length; ++i) {
            terrains[i].treeBillboardDistance = TreeDistance;
            terrains[i].treeDistance = TreeDistance;
            terrains[i].treeCrossFadeLength = 0;
        }

        // Camera speed dependant fade distance:

        float maxSpeed = 30;

        // Example: speed 15 gives 0.5, so the target is halfway between 5 and MaxFadeDistance,
        // which is 12.5 with the default 20. Speeds of 30 and above give the full MaxFadeDistance.
        float multHi = Mathf.InverseLerp(0, maxSpeed, CurrentCameraSpeed);

        float targetFadeDist = Mathf.Lerp(5, MaxFadeDistance, Mathf.Clamp01(multHi));

        // Fade distance moves at most 2 units per second toward the target, so going from 5 to 20
        // takes 7.5 seconds.
        fadeDist = Mathf.MoveTowards(fadeDist, targetFadeDist, 2 * Time.deltaTime);

        // Unlike OnEnable and OnValidate, y here is the eased fadeDist rather than
        // MaxFadeDistance.
        Shader.SetGlobalVector(LuxBillboardSettingsPID, new Vector3(TreeDistance, fadeDist, BillboardDelay));
    }
}
