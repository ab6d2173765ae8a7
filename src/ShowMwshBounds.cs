/*
 * Draws a red wire box of the MeshFilter mesh's bounds, in this object's local space, while the
 * object is selected.
 */
using UnityEngine;

public class ShowMwshBounds : MonoBehaviour {


    void Start() {

    }

    void Update() {

    }

    void OnDrawGizmosSelected() {
        Gizmos.matrix = transform.localToWorldMatrix;
        Gizmos.color = Color.red;
        MeshFilter meshFilter = GetComponent<MeshFilter>();
        Bounds bounds = meshFilter.sharedMesh.bounds;
        Gizmos.DrawWireCube(bounds.center, bounds.size);
        Gizmos.matrix = Matrix4x4.identity;
    }
}
