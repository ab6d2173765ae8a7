/*
 * Editor gizmo that draws a sphere or cube at the object plus a line to each direct child, with
 * shape, size and colours set in the inspector or through Setup.
 */
using UnityEngine;

public class DrawCameraGizmo : MonoBehaviour
{
    public enum GizmoType { Sphere, Cube }

    public GizmoType gizmoType;
    public float gizmoSize = 1.0f;
    public Color gizmoColor = Color.blue;
    public Color lineColor = Color.red;

    /// <summary>
    /// Returns the component itself so calls can be chained.
    /// </summary>
    public DrawCameraGizmo Setup(GizmoType gizmoType, float size, Color gizmoColor, Color lineColor)
    {
        this.gizmoType = gizmoType;
        gizmoSize = size;
        this.gizmoColor = gizmoColor;
        this.lineColor = lineColor;
        return this;
    }

    void OnDrawGizmos()
    {
        Gizmos.color = gizmoColor;
        switch (gizmoType)
        {
            case GizmoType.Cube:
                Gizmos.DrawCube(transform.position, Vector3.one * gizmoSize);
                break;
            case GizmoType.Sphere:
                // Here gizmoSize is the sphere's radius, while the cube above uses it as edge
                // length, so a sphere is twice as wide.
                Gizmos.DrawSphere(transform.position, gizmoSize);
                break;
        }
        Gizmos.color = lineColor;
        for (int i = 0; i < transform.childCount; i++)
        {
            Gizmos.DrawLine(transform.position, transform.GetChild(i).position);
        }
    }
}
