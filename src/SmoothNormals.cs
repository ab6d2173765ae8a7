/*
 * Editor tool that bends the normals of one submesh toward directions pointing away from two
 * centre points, or from the vertical axis. Each blend step is scaled by the vertex colour's green
 * channel. Changing any inspector value triggers Smooth. Smooth saves the normals the first time
 * it runs, and again when asked to reload. It makes a single pass only while the smooth box is
 * ticked, then unticks it. Gizmos draw the two centres in object space.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SmoothNormals : MonoBehaviour
{
    public Mesh treeMesh;

    [Range(0, 1)]
    public int submeshIndex = 1;
    [Range(0, 0.5f)]
    public float smoothness = 0.01f;

    public bool init;
    public bool reloadNormals;

    public bool smooth;
    public bool useCapsule;
    public Vector3[] orignormals;

    public Vector3 center = new Vector3(0, 8, 0);
    public Vector3 center1 = new Vector3(0, 8, 0);
    void Start()
    {
    }

    public bool DrawGizmos;
    [Range(0, 1)]
    public float EdgeFlutterInfluence = 1f;
    void OnValidate()
    {
        // Without an assigned mesh, nothing is read or written.
        if (treeMesh)
        {
            Smooth();
        }
    }
    void Smooth()
    {
        
        if (!init)
        {
            orignormals = treeMesh.normals;
            init = true;
        }

        if (reloadNormals)
        {
            orignormals = treeMesh.normals;
            reloadNormals = true;
        }

        if (smooth)
        {
            Vector3[] vertices = treeMesh.vertices;
            Vector3[] normals = orignormals;
            Color[] colors = treeMesh.colors;
            Vector2[] uv1 = treeMesh.uv;
            Vector2[] uv2 = treeMesh.uv2;
            // The loop walks index entries rather than unique vertices, so a vertex shared by
            // several triangles is blended once per use.
            int[] indecies = treeMesh.GetIndices(submeshIndex);

            for (int i = 0; i < indecies.Length; i++)
            {
                var dir = vertices[indecies[i]] - center1;
                var dir1 = vertices[indecies[i]] - center;

                var magnitude = dir1.magnitude * dir.magnitude;
                // This reduces to dir1*|dir| + dir*|dir1|. For example, with both centres at
                // (0,8,0) and a vertex at (3,8,0), each term is (9,0,0), so the sum is (18,0,0),
                // which normalises to (1,0,0).
                dir1 = dir1 * (magnitude / dir1.magnitude) + dir * (magnitude / dir.magnitude);

                if (useCapsule)
                {
                    // Capsule mode discards the centre result and points straight out from the
                    // object's Y axis at the vertex's own height.
                    dir1 = vertices[indecies[i]] - new Vector3(0, vertices[indecies[i]].y, 0);
                }

                var mult = 1f;

                dir1.Normalize();
                // The step is smoothness * Lerp(1, green, EdgeFlutterInfluence). For example,
                // smoothness 0.01, green 0.5 and influence 1 give 0.005, while influence 0 ignores
                // the colour.
                normals[indecies[i]] = Vector3.Lerp(normals[indecies[i]], dir1, smoothness * mult * Mathf.Lerp(1, colors[indecies[i]].g, EdgeFlutterInfluence));
                normals[indecies[i]].Normalize();
            }

            treeMesh.normals = normals;
            smooth = false;
        }
    }

    void OnDrawGizmosSelected()
    {
        // The spheres are drawn in the object's local space, matching how the centres are used in
        // Smooth, and the matrix is reset afterwards.
        Gizmos.matrix = transform.localToWorldMatrix;
        Gizmos.color = Color.yellow;
        if (DrawGizmos)
        {
            Gizmos.DrawSphere(center, 4);
            Gizmos.DrawSphere(center1, 4);
        }
        Gizmos.matrix = Matrix4x4.identity;
    }
}
