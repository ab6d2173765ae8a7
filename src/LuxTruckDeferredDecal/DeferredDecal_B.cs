/*
 * Mirrors the first decal type field for field but registers in its own static list, so the
 * manager culls and draws these decals with a separate mesh and material.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace LuxTruckDeferredDecal {
    [ExecuteInEditMode]
	public class DeferredDecal_B : MonoBehaviour {
		public static List<DeferredDecal_B> Decals_B = new List<DeferredDecal_B>();
		[Range(0, 16)]
		public int Layer;
		[Space(8)]
		public bool EnableNormal = true;
		[Space(8)]
		public bool EnableSpec;
		public bool EnableWetness = true;
		[Space(8)]
		[Range(-1, 1)]
		public float Threshold = 0.3f;
		[Range(0, 1)]
		public float GBufferNormal;
		// hidden variables to be accessed by the DeferredDecalManager component
		[HideInInspector]
		public Vector4 Props = new Vector4(0, 1, 0, 0);
		// internal cached properties, filled in OnEnable
		[Header ("--- Cached internal Properties")]
		public Transform m_Transform;
		public Matrix4x4 m_localToWorld;
		public float m_Radius = 1;

		void OnEnable() {
			m_Transform = transform;
			m_localToWorld = m_Transform.localToWorldMatrix;
			// Computed once on enable; later scale changes do not reach the culling sphere until
			// the component is re-enabled.
			m_Radius = (0.5f * m_Transform.localScale).magnitude;
			Decals_B.Add (this);
		}
		void OnDisable() {
			Decals_B.Remove (this);
		}
		void OnValidate() {
			Props.x = Layer + (EnableSpec ? 512 : 0);
			// GBufferNormal lies in 0..1, so the magnitude stays in 1..2 and the sign carries the
			// normal flag: 0.4 gives 1.4 when the flag is on and -1.4 when it is off.
			Props.y = (GBufferNormal + 1) * (EnableNormal ? 1 : -1);
			Props.z = EnableWetness ? 1 : 0;
			Props.w = Threshold;
		}

		public void Draw(Material material, Mesh mesh, CommandBuffer cmdBuffer) {
			cmdBuffer.DrawMesh(mesh, transform.localToWorldMatrix, material, 0, 0);
		}
	}
}
