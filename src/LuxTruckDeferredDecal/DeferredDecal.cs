/*
 * Registers each enabled decal in a shared static list that the manager reads every frame, caches
 * its transform, matrix and bounding radius on enable, and packs the inspector settings into one
 * Vector4 for the shader.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace LuxTruckDeferredDecal {
    [ExecuteInEditMode]
	public class DeferredDecal : MonoBehaviour {
		public static List<DeferredDecal> Decals = new List<DeferredDecal>();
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
			// Radius of the sphere around the scaled unit box: scale (2,2,2) gives
			// (1,1,1).magnitude, about 1.73.
			m_Radius = (0.5f * m_Transform.localScale).magnitude;
			Decals.Add (this);
		}
		void OnDisable() {
			Decals.Remove (this);
		}
		void OnValidate() {
			// Layer sits in x with 512 added when spec is on, so Layer 3 with spec gives 515.
			Props.x = Layer + (EnableSpec ? 512 : 0);
			Props.y = (GBufferNormal + 1) * (EnableNormal ? 1 : -1);
			Props.z = EnableWetness ? 1 : 0;
			Props.w = Threshold;
		}

		public void Draw(Material material, Mesh mesh, CommandBuffer cmdBuffer) {
			cmdBuffer.DrawMesh(mesh, transform.localToWorldMatrix, material, 0, 0);
		}
	}
}
