/*
 * Data asset that lists, per tree prefab, the texture layer, atlas position and optional mesh that
 * BillboardController uses. Definitions are matched to terrain tree prototypes by prefab
 * reference.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Billboard Definitions", menuName = "Inventory/BillBoard Definitions", order = 1)]
public class BillboardDefinitions : ScriptableObject {
    [Header("Trees List")]
    public List<BillboardDefinition> ListOfBillboards = new List<BillboardDefinition>();
}

[System.Serializable]
public class BillboardDefinition {
    public GameObject Prefab;
    public int TextureLayer;
    public float YOffset;
    public Mesh BillboardMesh;
    public TextureCoverage AtlasPos = TextureCoverage.Right;
}
