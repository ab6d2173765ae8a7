// Stand-ins for UnityEngine.Terrain, TerrainData, TerrainCollider and the prototypes and instances a
// terrain holds (TreeInstance, TreePrototype, DetailPrototype, SplatPrototype). Nothing is drawn: a
// terrain holds the values set on it. The terrain collider is the flat surface of its data's width and
// length, with the transform's position as corner.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum DetailRenderMode { GrassBillboard, VertexLit, Grass }

    public struct TreeInstance
    {
        public Vector3 position;
        public float widthScale;
        public float heightScale;
        public Color32 color;
        public int prototypeIndex;
    }

    public class TreePrototype
    {
        public GameObject prefab { get; set; }
        public float bendFactor { get; set; }
    }

    public class DetailPrototype
    {
        public GameObject prototype { get; set; }
        public Texture2D prototypeTexture { get; set; }
        public float minWidth { get; set; }
        public float maxWidth { get; set; }
        public float minHeight { get; set; }
        public float maxHeight { get; set; }
        public float noiseSpread { get; set; }
        public Color healthyColor { get; set; }
        public Color dryColor { get; set; }
        public bool usePrototypeMesh { get; set; }
        public DetailRenderMode renderMode { get; set; }
    }

    public class SplatPrototype
    {
        public Texture2D texture { get; set; }
        public Texture2D normalMap { get; set; }
        public float metallic { get; set; }
        public float smoothness { get; set; }
        public Vector2 tileSize { get; set; }
        public Vector2 tileOffset { get; set; }
    }

    // Terrain data is art that no table holds: a blank placeholder, whose heightmap is flat and whose
    // detail layers are unpainted. It keeps the size, resolution, prototypes and trees set on it.
    public class TerrainData : Object
    {
        public Vector3 size { get; set; }
        public int heightmapResolution { get; set; }
        public int detailWidth => 0;
        public TreeInstance[] treeInstances { get; set; } = new TreeInstance[0];
        public TreePrototype[] treePrototypes { get; set; } = new TreePrototype[0];
        public DetailPrototype[] detailPrototypes { get; set; } = new DetailPrototype[0];
        public SplatPrototype[] splatPrototypes { get; set; } = new SplatPrototype[0];

        public float GetHeight(int x, int y) => 0f;

        public int[,] GetDetailLayer(int xBase, int yBase, int width, int height, int layer) => new int[height, width];

        public void RefreshPrototypes() { }
    }

    public class Terrain : Behaviour
    {
        public TerrainData terrainData { get; set; }
        public bool drawTreesAndFoliage { get; set; } = true;
        public float treeDistance { get; set; }
        public float treeBillboardDistance { get; set; }
        public float treeCrossFadeLength { get; set; }
        public float detailObjectDistance { get; set; }
        public bool castShadows { get; set; } = true;

        // The enabled terrains of the active objects.
        public static Terrain[] activeTerrains
        {
            get
            {
                List<Terrain> list = new List<Terrain>();
                foreach (Object o in Engine.FindAll(typeof(Terrain), false))
                    if (((Terrain)o).enabled) list.Add((Terrain)o);
                return list.ToArray();
            }
        }

        public void Flush() { }
    }

    public class TerrainCollider : Collider
    {
        public TerrainData terrainData { get; set; }

        // The surface of the flat heightmap: the data's width and length, from the transform's position.
        internal override Vector3 LocalCenter => terrainData != null ? new Vector3(terrainData.size.x, 0f, terrainData.size.z) * 0.5f : Vector3.zero;
        internal override Vector3 LocalSize => terrainData != null ? new Vector3(terrainData.size.x, 0f, terrainData.size.z) : Vector3.zero;
    }
}
