/*
 * Builds one combined mesh that stands in for a terrain's trees, and switches between that mesh
 * and the terrain's own tree drawing. GenerateBillboardMesh reads the terrain's tree instances and
 * matches each tree prototype's prefab against the manager's BillboardDefinitions. For each tree
 * it keeps, CreateBillboardMesh or CreateBillboardQuad fills a small mesh whose vertex positions
 * are all zero; vertex colour and the second UV channel carry tint, size, texture layer and atlas
 * position. A temporary clone's transform places each piece, CombineMeshes merges them, and the
 * result goes to this object's MeshFilter with the manager's current billboard material.
 * OnValidate, enableOriginalBillbords and disableOriginalBillbords switch modes by toggling the
 * renderer and the terrain's tree distance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BillboardController : MonoBehaviour {
    /// <summary>
    /// When enableOrigBillboards is true, OnValidate hides the combined renderer and sets the
    /// terrain's tree distance to 2000. When false, it shows the renderer and restores the
    /// manager's TreeDistance.
    /// </summary>
    [Header("--- Debug ---------------------------------------------------------------------------------------------")]
    [Space(4)]
    public bool enableOrigBillboards = false;

    /// <summary>
    /// GenerateBillboardMesh overwrites this with the terrain's own data on every rebuild, so a
    /// value set in the inspector does not survive a rebuild.
    /// </summary>
    [Header("--- Associated TerrainData ----------------------------------------------------------------------------")]
    [Space(4)]
    public TerrainData TerrainData;

    public Mesh BillboardMesh;
    /// <summary>
    /// checkRend and GenerateBillboardMesh fill this in when it is empty, but OnEnable expects it
    /// to be assigned already.
    /// </summary>
    public Renderer rend;

    [Range(0, 200)]
    public string savePathBillboardMesh = string.Empty;

    /// <summary>
    /// Runs in the editor when an inspector value changes. It searches the scene for a
    /// VegetationManager rather than using the static instance, which only VegetationManager.Awake
    /// assigns.
    /// </summary>
    void OnValidate() {
        VegetationManager manager = (VegetationManager)FindObjectOfType(typeof(VegetationManager));

        if (manager != null) {
            if (enableOrigBillboards) {
                enableOriginalBillbords(manager);
            }
            else {
                disableOriginalBillbords(manager);
            }
        } else {
            Debug.Log("No VegetationManager found. Please add one.");
        }
    }

    void OnEnable() {
        // Needs VegetationManager.instance to be set by its Awake first. It puts the terrain back
        // on the manager's TreeDistance and shows the combined mesh, which matches the state where
        // the original trees are disabled.
        GetComponent<Terrain>().treeDistance = VegetationManager.instance.TreeDistance;
        this.rend.enabled = true;
    }

    /// <summary>
    /// Reuses an existing MeshRenderer and adds a new one only when the object has none.
    /// </summary>
    public void checkRend() {
        if (rend == null) {
            rend = GetComponent<MeshRenderer>();
            if (rend == null) {
                rend = this.gameObject.AddComponent<MeshRenderer>();
            }
        }
    }

    public void enableOriginalBillbords(VegetationManager manager) {
        checkRend();
        this.rend.enabled = false;
        // While the combined mesh is hidden, pushing tree distance to 2000 lets the terrain draw
        // its own trees much farther out.
        GetComponent<Terrain>().treeDistance = 2000;
    }

    public void disableOriginalBillbords(VegetationManager manager) {
        checkRend();
        this.rend.enabled = true;
        // Terrain trees again stop at the shared TreeDistance, which VegetationManager also
        // reapplies to active terrains every frame.
        GetComponent<Terrain>().treeDistance = manager.TreeDistance;
    }

    #region converting treeInstances

    /// <summary>
    /// Rebuilds the combined mesh from scratch. It needs manager.CurrentBbMaterial, and each tree
    /// prototype's prefab needs a MeshFilter with a shared mesh on its root, because that mesh's
    /// bounds set each billboard's size.
    /// </summary>
    public void GenerateBillboardMesh(VegetationManager manager) {
        //Get billboard instances from the terrainData
        TerrainData = GetComponent<Terrain>().terrainData;
        // Tree instance positions are normalised to the terrain size; the loop below scales them
        // back to local units.
        TreeInstance[] TreeInstances = TerrainData.treeInstances;

        //Prepare Options
        List<CombineInstance> CombineList = new List<CombineInstance>();
        GameObject go;
        Vector3 Position;
        float Scale;
        float ScaleY;
        int Prototype;

        Scale = 0;
        ScaleY = 0;
        UnityEngine.Color col;
        int tarrLayer = 0;
        int atlasDisplacementIndex = 1;

        int[] BillboardDefinitionIndex;
        // Maps each tree prototype index to the index of its matching BillboardDefinition, or to
        // -1 when no definition uses the same prefab.
        BillboardDefinitionIndex = new int[TerrainData.treePrototypes.Length];
        bool hasDefinition = false;

        // Holds the matched definition's TextureLayer. It stays 0 on the plain quad path, because
        // that path is only taken when no definitions exist.
        int save = 0;

        //Look for BillboardDefinition
        if (manager.BillboardDefinitions != null) {
            // Every slot starts at -1 so that prototypes without a definition are skipped later
            // instead of falling onto definition 0.
            for (int i = 0; i < BillboardDefinitionIndex.Length; i++) {
                BillboardDefinitionIndex[i] = -1;
                // The first match wins: if two definitions share a prefab, only the earlier one is
                // used.
                for (int j = 0; j < manager.BillboardDefinitions.ListOfBillboards.Count; j++) {
                    if (TerrainData.treePrototypes[i].prefab == manager.BillboardDefinitions.ListOfBillboards[j].Prefab) {
                        BillboardDefinitionIndex[i] = j;
                        break;
                    }
                }
            }
        } else {
            // With no definitions the array is empty, so the length check further down routes to
            // the plain quad branch.
            BillboardDefinitionIndex = new int[0];
        }

        //Setup the Combine List, and apply offsets
        for (int i = 0; i < TreeInstances.Length; i++) {
            // Example: on a terrain sized 1000 by 600 by 1000, a normalised position (0.5, 0.1,
            // 0.25) becomes (500, 60, 250).
            Position = TreeInstances[i].position;
            Position.x *= TerrainData.size.x;
            Position.y *= TerrainData.size.y;
            Position.z *= TerrainData.size.z;

            Prototype = TreeInstances[i].prototypeIndex;

            // The prefab's mesh bounds give the tree's unscaled height and its widest horizontal
            // extent.
            Vector3 extents = TerrainData.treePrototypes[Prototype].prefab.GetComponent<MeshFilter>().sharedMesh.bounds.size;

            float height = extents.y;
            float maxWidth = Mathf.Max(extents.x, extents.z);

            // Example: a mesh 10 high and 4 by 6 wide, with heightScale 1.2 and widthScale 0.5,
            // gives Scale 12 and ScaleY 3. These are passed on as height and width respectively.
            Scale = TreeInstances[i].heightScale * height;
            ScaleY = TreeInstances[i].widthScale * maxWidth;
            col = TreeInstances[i].color;

            Quaternion surfaceRot = Quaternion.identity;
            // A clone of this object is made at Position with identity rotation, as a child of
            // this transform, only to supply a matrix for CombineInstance. Both branches below
            // destroy it at once.
            go = (GameObject)Instantiate(gameObject, Position, surfaceRot, transform);
            CombineInstance combine = new CombineInstance();
            Mesh m = new Mesh();

            // Converts the tint from gamma to linear; only its green channel reaches the vertex
            // colours.
            col = col.linear;

            bool proceed = false;
            int layerPos = -1;
            // tarrLayer starts at 1 for each tree. On the plain quad path that atlas position
            // keeps the quad's U range at the full 0 to 1.
            tarrLayer = 1;
            // When definitions exist, a tree is kept only if its prototype matched one; it uses
            // that definition's mesh when one is set, otherwise a quad. When there are no
            // definitions, every tree becomes a quad.
            if (BillboardDefinitionIndex.Length > 0) {
                layerPos = BillboardDefinitionIndex[Prototype];
                if (layerPos > -1) {
                    proceed = true;
                    save = manager.BillboardDefinitions.ListOfBillboards[layerPos].TextureLayer;
                    // The TextureCoverage enum's integer value feeds the vertex alpha and, for
                    // quads, the choice of U range.
                    tarrLayer = (int)manager.BillboardDefinitions.ListOfBillboards[layerPos].AtlasPos;
                    if (manager.BillboardDefinitions.ListOfBillboards[layerPos].BillboardMesh != null) {
                        Mesh proto = manager.BillboardDefinitions.ListOfBillboards[layerPos].BillboardMesh;
                        CreateBillboardMesh(ScaleY, Scale, col, Position, save, tarrLayer, proto, m);
                    } else {
                        CreateBillboardQuad(ScaleY, Scale, col, Position, save, tarrLayer, m);
                    }
                }
            } else {
                CreateBillboardQuad(ScaleY, Scale, col, Position, save, tarrLayer, m);
                proceed = true;
            }

            if (proceed) {
                combine.mesh = m;
                combine.transform = go.transform.localToWorldMatrix;
                // Matrix4x4 is a struct, so combine already holds its own copy of the matrix
                // before the clone is destroyed.
                DestroyImmediate(go);
                CombineList.Add(combine);
            } else {
                DestroyImmediate(go);
            }
        }

        //Combine the billboard meshes
        Mesh TerrainMesh = new Mesh();

        // A new Mesh uses 16-bit indices by default, which limits the combined result to 65535
        // vertices; for example, 16383 four-vertex quads.
        TerrainMesh.CombineMeshes(CombineList.ToArray());
        CombineList.Clear();

        //Assign Mesh
        MeshFilter mf;
        // Reusing an existing MeshFilter means repeated rebuilds replace the mesh instead of
        // stacking components.
        if (gameObject.GetComponent<MeshFilter>() == null) {
            mf = gameObject.AddComponent<MeshFilter>();
        } else {
            mf = gameObject.GetComponent<MeshFilter>();
        }

        mf.sharedMesh = TerrainMesh;

        //Assign Renderer and Material
        if (gameObject.GetComponent<MeshRenderer>() == null) {
            MeshRenderer mr = gameObject.AddComponent<MeshRenderer>();
            rend = mr;
        } else {
            rend = gameObject.GetComponent<MeshRenderer>();
        }

        rend.sharedMaterial = manager.CurrentBbMaterial;
    }

    /// <summary>
    /// Copies ProtoMesh's triangles and UVs but moves every vertex to the origin. Per vertex, red
    /// keeps the prototype's own red when it has colours and is 0 otherwise; green is the tree
    /// tint's green, blue is the texture layer divided by 255, and alpha is the atlas position
    /// divided by 2.
    /// </summary>
    public void CreateBillboardMesh(float width, float height, UnityEngine.Color col, Vector3 Position, int TextureArrayLayer, int TextureArrayPosition, Mesh ProtoMesh, Mesh billboardMesh) {
        Vector3[] verts = ProtoMesh.vertices;
        UnityEngine.Color[] colArray = new UnityEngine.Color[verts.Length];
        List<Vector2> texcoords = new List<Vector2>();

        bool isValidProto = false;
        // A mesh without vertex colours returns an empty colours array; in that case red falls
        // back to 0.
        if (ProtoMesh.colors.Length > 0) {
            isValidProto = true;
        }

        for (int i = 0; i < verts.Length; i++) {
            verts[i] = new Vector3(0, 0, 0);
            if (isValidProto) {
                // Example: texture layer 3 and atlas position 1 give blue 3/255, about 0.0118, and
                // alpha 0.5. Layers above 255 push blue past 1.
                colArray[i] = new UnityEngine.Color(ProtoMesh.colors[i].r, col.g, TextureArrayLayer / (float)255, TextureArrayPosition / 2f);
            } else {
                colArray[i] = new UnityEngine.Color(0, col.g, TextureArrayLayer / (float)255, TextureArrayPosition / 2f);
            }
            // Every vertex gets the same second-channel UV: the larger of width and height in both
            // components. For example, width 3 and height 12 give (12, 12).
            float texSize = Mathf.Max(width, height);
            texcoords.Add(new Vector2(texSize, texSize));
        }

        billboardMesh.vertices = verts;
        // Vertices are assigned first because Unity rejects triangle indices beyond the mesh's
        // current vertex count, which is zero on a new mesh.
        billboardMesh.triangles = ProtoMesh.triangles;
        billboardMesh.uv = ProtoMesh.uv;
        billboardMesh.colors = colArray;
        billboardMesh.SetUVs(1, texcoords);
    }

    /// <summary>
    /// Builds a four-vertex, two-triangle quad with every position at the origin. The colour layout
    /// matches CreateBillboardMesh, except that red is always 0.
    /// </summary>
    public void CreateBillboardQuad(float width, float height, UnityEngine.Color col, Vector3 Position, int TextureArrayLayer, int TextureArrayPosition, Mesh billboardMesh) {
        Vector3[] verts =
        {
     new Vector3(0, 0, 0),
     new Vector3(0, 0, 0),
     new Vector3(0, 0, 0),
     new Vector3(0, 0, 0)
    };

        // Going by the UVs below, vertices 0 to 3 are bottom-left, bottom-right, top-left and
        // top-right; the triangles are 0-2-1 and 2-3-1.
        int[] tris =
        {
     0, 2, 1,
     2, 3, 1
    };

        float xTransform = 0;

        // Any atlas position other than 1 narrows U to the middle half: xTransform 0.25 gives U
        // from 0.25 to 0.75, while position 1 keeps 0 to 1.
        if (TextureArrayPosition != 1) {
            xTransform = 0.25f;
        }

        Vector2[] uvs =
        {
     new Vector2(xTransform + 0, 0f),
     new Vector2(xTransform + 1 - (xTransform * 2), 0f),
     new Vector2(xTransform + 0, 1),
     new Vector2(xTransform + 1 - (xTransform * 2), 1)
    };

        // All four vertices share one colour. For example, layer 2 and atlas position 0 give (0,
        // tint green, 2/255, 0).
        UnityEngine.Color[] colArray =
{
     new UnityEngine.Color(0, col.g, TextureArrayLayer / (float)255, TextureArrayPosition / 2f),
     new UnityEngine.Color(0, col.g, TextureArrayLayer / (float)255, TextureArrayPosition / 2f),
     new UnityEngine.Color(0, col.g, TextureArrayLayer / (float)255, TextureArrayPosition / 2f),
     new UnityEngine.Color(0, col.g, TextureArrayLayer / (float)255, TextureArrayPosition / 2f)
    };


        // SetUVs needs one entry per vertex, so this list must hold exactly four items to match
        // the quad.
        List<Vector2> texcoords = new List<Vector2>();
        float texSize = Mathf.Max(width, height);

        Vector2 texCoordScale = new Vector2(texSize, texSize);
        texcoords.Add(texCoordScale);
        texcoords.Add(texCoordScale);
        texcoords.Add(texCoordScale);
        texcoords.Add(texCoordScale);

        billboardMesh.vertices = verts;
        billboardMesh.triangles = tris;
        billboardMesh.uv = uvs;
        billboardMesh.colors = colArray;
        billboardMesh.SetUVs(1, texcoords);
    }
    #endregion
}
