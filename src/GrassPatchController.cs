/*
 * Draws grass patch meshes around the camera on one terrain, using a coarse per-cell grid to skip
 * cells on the CPU. UpdateCpuGrid fills CpuGrid with, for each square cell, the summed density of
 * up to four detail layers and the terrain height at the cell centre. VegetationManager's Update
 * calls managedUpdate on the registered controllers while a main camera exists and grass density
 * is not 0. managedUpdate snaps the camera to the patch grid, walks NumPatches candidate cells
 * laid out seven to a row, and drops those that are off the terrain, have no grass or lie outside
 * the frustum; it calls Graphics.DrawMesh for the rest. OnEnable registers with
 * VegetationManager.instance, so the manager must exist first, and CpuGrid must have been built
 * with the current PatchSize.
 */
using System;
using UnityEngine;

public class GrassPatchController : MonoBehaviour {
    [Header("--- Debug ---------------------------------------------------------------------------------------------")]
    [Space(4)]
    public bool UseGos;
    /// <summary>
    /// When DrawGrid is on and the object is selected, one cube is drawn per cell at the cell's
    /// stored height plus GridOffset: blue for cells without grass, yellow for cells with grass.
    /// </summary>
    [Space(4)]
    public bool DrawGrid;
    [Range(-20, 20)]
    public float GridOffset;
    /// <summary>
    /// When DrawCullingBounds is on, the 49 culling boxes from the most recent managedUpdate are
    /// drawn.
    /// </summary>
    [Space(4)]
    public bool DrawCullingBounds;
    [Space(4)]
    public bool KeepTerrainGrass;

    [Header("--- Associated TerrainData ----------------------------------------------------------------------------")]
    [Space(4)]
    public TerrainData TerData;

    [Header("--- Mesh and Material ---------------------------------------------------------------------------------")]
    [Space(4)]
    public Material PatchMaterial;
    /// <summary>
    /// Side length of one patch and one grid cell, copied from the manager. GridCells is 1200
    /// divided by it; for example, 37.5 gives 32.
    /// </summary>
    public float PatchSize;
    public int NumPatches;

    public Texture2D MainTexture;
    public Texture2D HeightNormal;
    public Texture2D DensityMap;
    /// <summary>
    /// CpuGrid is a flattened GridCells by GridCells array indexed by GridCells * gridX + gridZ; x
    /// holds summed detail density and y the height at the cell centre. It is serialized, so the
    /// grid built by UpdateCpuGrid is saved with the component.
    /// </summary>
    [Header("--- CPU Culling Grid ----------------------------------------------------------------------------------")]
    [Space(4)]
    [HideInInspector]
    [SerializeField]
    Vector2[] CpuGrid;

    public int GridCells;

    GameObject[] Patches;
    Transform[] TransPatch;
    Renderer[] RendererPatch;

    Vector3 TerPos;
    Vector3 TerrainPosition;

    /// <summary>
    /// managedUpdate uses this size to reject cells outside the terrain; initPatches replaces the
    /// default with the terrain's actual size.
    /// </summary>
    Vector3 TerSize = new Vector3(1200, 1800, 1200);

    Quaternion dummyQuat = Quaternion.identity;

    /// <summary>
    /// One box per candidate slot, with 49 entries, so NumPatches must not exceed 49.
    /// </summary>
    Bounds[] CullingBounds = new Bounds[49];

    Bounds m_bounds;

    [HideInInspector]
    [SerializeField]
    string savePathTerrainHeightNormalMap = string.Empty;
    [HideInInspector]
    [SerializeField]
    string savePathTerrainDetailMap = string.Empty;
    [HideInInspector]
    [SerializeField]
    string savePathPatchMaterial = string.Empty;
    /// <summary>
    /// Cached reciprocal set by initPatchesRuntime. PatchSize must be non-zero, and the value stays
    /// 0 until OnEnable runs.
    /// </summary>
    float OneOverPatchSize;

    void OnEnable() {
        // Once registered, the controller can receive managedUpdate calls. initPatchesRuntime sets
        // OneOverPatchSize in this same call, before any frame's update.
        VegetationManager.instance.RegisterPatchController(this);
        initPatchesRuntime();
    }

    void OnDisable() {
        VegetationManager.instance.UnRegisterPatchController(this);
    }
    void OnDistroy() {
        VegetationManager.instance.UnRegisterPatchController(this);
    }

    public void GetTerData() {
        TerData = GetComponent<Terrain>().terrainData;
    }

    public void SetupIndirect(VegetationManager manager) {
        PatchSize = manager.PatchSize;
        // Integer truncation applies: a PatchSize of 50 gives 24 cells, and 35 gives 34.
        GridCells = (int)(1200 / PatchSize);
        NumPatches = manager.NumPatches;
        TerData = GetComponent<Terrain>().terrainData;
    }

    void initPatches() {
        // A detail distance of 0 stops the terrain drawing its own detail objects, leaving grass
        // to the patches drawn here.
        GetComponent<Terrain>().detailObjectDistance = 0f;
        TerData = GetComponent<Terrain>().terrainData;

        TerSize = TerData.size;
        PatchSize = VegetationManager.instance.PatchSize;
        GridCells = (int)(1200 / PatchSize);
    }

    void initPatchesRuntime() {
        PatchSize = VegetationManager.instance.PatchSize;
        OneOverPatchSize = 1f / PatchSize;
        GetComponent<Terrain>().detailObjectDistance = 0f;
    }

    public void managedUpdate() {
        Vector3 camPos = VegetationManager.instance.CurrentMainCameraPosition;

        TerrainPosition = transform.position;

        PatchMaterial.SetVector(VegetationManager.instance.TerrainPosPID, TerrainPosition);

        // Rounds the camera up to the next multiple of PatchSize. With PatchSize 37.5, a camera x
        // of 100 becomes ceil(2.67) * 37.5 = 112.5.
        camPos.x = Mathf.Ceil(camPos.x * OneOverPatchSize) * PatchSize;
        camPos.z = Mathf.Ceil(camPos.z * OneOverPatchSize) * PatchSize;

        Vector3 pos;
        Vector3 centerPos;

        int z;
        int x;

        int gridX;
        int gridZ;

        float height;

        for (int i = 0; i < NumPatches; ++i) {
            pos = camPos;

            // Slot i gives column offset (i mod 7) - 4 and row offset (i div 7) - 4. So i = 0
            // gives (-4, -4), i = 24 gives (-1, -1) and i = 48 gives (2, 2), meaning offsets run
            // from -4 to 2 around the snapped camera.
            z = i / 7;
            x = i - z * 7 - 4;

            z -= 4;

            pos.x += PatchSize * x;
            pos.z += PatchSize * z;

            // Rejects candidates whose corner falls off the terrain's XZ rectangle, which keeps
            // the grid indices below non-negative.
            if (pos.x < TerrainPosition.x || pos.x >= TerrainPosition.x + TerSize.x || pos.z < TerrainPosition.z || pos.z >= TerrainPosition.z + TerSize.z) {
                continue;
            }

            gridX = (int)((pos.x - TerrainPosition.x) * OneOverPatchSize);
            gridZ = (int)((pos.z - TerrainPosition.z) * OneOverPatchSize);


            // CpuGrid must already hold GridCells squared entries for this lookup.
            Vector2 data = CpuGrid[GridCells * gridX + gridZ];

            height = data.x;

            // A density sum of 0 means the cell has no detail, so nothing is drawn there.
            if (height <= 0) {
                continue;
            }

            // The patch sits at the height UpdateCpuGrid sampled at the cell centre.
            pos.y = data.y;

            centerPos = pos;

            centerPos.x += PatchSize * 0.5f;
            centerPos.z += PatchSize * 0.5f;

            CullingBounds[i].center = centerPos;
            // The culling box is centred on the patch's middle and is PatchSize wide and 2.5 patch
            // sizes tall; with PatchSize 37.5 that is 37.5 by 93.75 by 37.5.
            CullingBounds[i].size = new Vector3(PatchSize, PatchSize * 2.5f, PatchSize);

            // The manager recalculates these frustum planes just before it calls managedUpdate.
            if (!GeometryUtility.TestPlanesAABB(VegetationManager.instance.CurrentCameraPlanes, CullingBounds[i])) {
                continue;
            }

            // Draws for the main camera only, with no property block, no shadow casting, shadow
            // receiving on, and no light probes.
            Graphics.DrawMesh(VegetationManager.instance.PatchMesh, pos, dummyQuat, PatchMaterial, 0, VegetationManager.instance.CurrentMainCamera, 0, null, false, true, false);
        }
    }

    public void UpdateCpuGrid() {
        // Detail-map texels per cell side. For example, detailWidth 1024 with PatchSize 37.5 gives
        // floor(1024 / 32) = 32, so each cell sums a 32 by 32 block.
        int dataX = (int)(Mathf.Floor(TerData.detailWidth / (1200f / PatchSize)));
        int x = 0;
        int z = 0;
        int count = 0;

        GridCells = (int)(1200 / PatchSize);

        // At most the first four detail layers are counted.
        int Length = Mathf.Min(4, TerData.detailPrototypes.Length);

        CpuGrid = new Vector2[GridCells * GridCells];

        for (int gridX = 0; gridX < GridCells; ++gridX) {
            for (int gridZ = 0; gridZ < GridCells; ++gridZ) {
                for (int i = 0; i < Length; ++i) {
                    // Every density value in the cell's square block is added to one sum across
                    // the counted layers. Because the block is square, the order of the two inner
                    // indices does not change the total.
                    int[,] data = TerData.GetDetailLayer(x, z, dataX, dataX, i);

                    for (int j = 0; j < dataX; ++j) {
                        for (int k = 0; k < dataX; ++k) {
                            count += data[k, j];
                        }
                    }
                }
                CpuGrid[GridCells * gridX + gridZ].x = count; // height

                // Samples the heightmap at the cell centre using integer division. For example,
                // heightmapResolution 513 and 32 cells give a step of 16, so cell 0 samples index
                // 8.
                var height = TerData.GetHeight(Mathf.FloorToInt(gridX * (TerData.heightmapResolution / GridCells) + TerData.heightmapResolution / GridCells * 0.5f), Mathf.FloorToInt(gridZ * (TerData.heightmapResolution / GridCells) + TerData.heightmapResolution / GridCells * 0.5f));

                CpuGrid[GridCells * gridX + gridZ].y = height; // CPU height

                // count is cleared after each cell so one cell's sum does not carry into the next.
                count = 0;

                // z moves one block per cell along the inner loop and resets for each column,
                // while x moves one block per column.
                z += dataX;
            }

            z = 0;
            x += dataX;
        }
    }

    void OnDrawGizmosSelected() {
        if(DrawCullingBounds) {
            Gizmos.color = UnityEngine.Color.red;

            // All 49 boxes are drawn regardless of NumPatches, and slots skipped in the last frame
            // keep older values.
            for (int i = 0; i < 49; ++i) {
                Gizmos.DrawWireCube(CullingBounds[i].center, CullingBounds[i].size);
            }
        }

        if (DrawGrid) {
            // The grid is drawn in this object's local space, so the cells start at the terrain's
            // origin.
            Gizmos.matrix = transform.localToWorldMatrix;
            Gizmos.color = UnityEngine.Color.red;

            int UseCells = (int)(1200 / PatchSize);

            Vector3 offset = new Vector3(PatchSize * 0.5f, 0, PatchSize * 0.5f);

            Vector3 scale = new Vector3(PatchSize * 0.95f, 1, PatchSize * 0.95f);

            for (int x = 0; x < UseCells; ++x) {
                for (int z = 0; z < UseCells; ++z) {

                    if (CpuGrid != null && CpuGrid.Length == UseCells * UseCells) {
                        if (CpuGrid[UseCells * x + z].x == 0) {
                            Gizmos.color = UnityEngine.Color.blue;
                        } else {
                            Gizmos.color = UnityEngine.Color.yellow;
                        }
                    }

                    offset.y = CpuGrid[UseCells * x + z].y + GridOffset;
                    Gizmos.DrawCube(offset, scale);

                    offset.z += PatchSize;
                }
                offset.z = PatchSize * 0.5f;
                offset.x += PatchSize;
            }

            Gizmos.matrix = Matrix4x4.identity;
        }
    }
}
