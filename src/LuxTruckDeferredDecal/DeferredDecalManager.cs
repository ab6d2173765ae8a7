/*
 * Batches all registered decals of both types into instanced draws that run before reflections in
 * the deferred pipeline of each rendering camera. Update snapshots the two static decal lists into
 * parallel arrays of decals and bounding spheres. OnRender, hooked to Camera.onPreRender, creates
 * a command buffer and two culling groups the first time it sees a camera. It then queries the
 * spheres visible within CullDistance and records one instanced draw per type. OnDisable unhooks
 * the handler and tears down every per-camera resource.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace LuxTruckDeferredDecal {
	[ExecuteInEditMode]
	public class DeferredDecalManager : MonoBehaviour {
        public static bool DrawDecalsGizmos = true;
        [Space(8)]
        public bool Gizmos = true;
        public bool DebugInfo = true;
        [Header("Decal Type A")]
        public Mesh Mesh;
        public Material Material;
        [Header("Decal Type B")]
        public Mesh Mesh_B;
        public Material Material_B;
        /// <summary>
        /// Replaced in OnEnable by an array of MaxDecals entries, and used by both culling queries
        /// in turn.
        /// </summary>
        private int [] resultIndices = new int[4092];
		private RenderTargetIdentifier[] m_targets;
		private MaterialPropertyBlock m_block;



		private int DecalCount;
		private int DecalCount_B;
		private CommandBuffer buffer;
		private int numResults;
		private int numResults_B;
		private DeferredDecal tempDecal;
		private DeferredDecal_B tempDecal_B;
		private Vector3 temp_DecalPosition;

		[Space(8)]
		public float CullDistance = 200;
		/// <summary>
		/// A single distance band: band 0 covers spheres within CullDistance of the camera, and it
		/// is the only band OnRender queries.
		/// </summary>
		private float[] Culldistances = {200};

		[Space(8)]
		public int MaxDecals = 4096;

		void OnValidate() {		
			Culldistances = new float[] { CullDistance };
			DeferredDecalManager.DrawDecalsGizmos = Gizmos;
		}

		void OnEnable() {
			Camera.onPreRender += OnRender;
			// G-buffer Diffuse, G-buffer Spec, G-buffer Normal, Final
			m_targets = new RenderTargetIdentifier[] { BuiltinRenderTextureType.GBuffer0, BuiltinRenderTextureType.GBuffer1, BuiltinRenderTextureType.GBuffer2, BuiltinRenderTextureType.CameraTarget };
			Culldistances = new float[] { CullDistance };

			m_block = new MaterialPropertyBlock();
			DecalPropsPID = Shader.PropertyToID("_DecalProps");
			NormalCopyPID = Shader.PropertyToID("_NormalBufferCopy");
			SpecCopyPID = Shader.PropertyToID("_SpecBufferCopy");

			// These arrays are sized from MaxDecals at enable time, so a change to MaxDecals takes
			// effect only after the manager is re-enabled.
			m_boundingSpheres = new BoundingSphere[MaxDecals];
			m_boundingSpheres_B = new BoundingSphere[MaxDecals];
			resultIndices = new int[MaxDecals];
			m_decals = new DeferredDecal[MaxDecals];
			m_decals_B = new DeferredDecal_B[MaxDecals];
		}

		private void Update()
		{
			DecalCount = DeferredDecal.Decals.Count;
			for (int i = 0; i < DecalCount; i++)
			{
				tempDecal = DeferredDecal.Decals[i];
				m_decals[i] = tempDecal;
				temp_DecalPosition = tempDecal.m_Transform.position;
				// Only the x and z translation entries of the cached matrix follow the live
				// position; y, rotation and scale stay as captured in OnEnable.
				tempDecal.m_localToWorld[12] = temp_DecalPosition.x;
				tempDecal.m_localToWorld[14] = temp_DecalPosition.z;
				
				
				m_boundingSpheres[i].position = temp_DecalPosition;
				m_boundingSpheres[i].radius = tempDecal.m_Radius;
			}
			//type b
			DecalCount_B = DeferredDecal_B.Decals_B.Count;
			for (int i = 0; i < DecalCount_B; i++)
			{
				tempDecal_B = DeferredDecal_B.Decals_B[i];
				m_decals_B[i] = tempDecal_B;
				temp_DecalPosition = tempDecal_B.m_Transform.position;
				tempDecal_B.m_localToWorld[12] = temp_DecalPosition.x;
				tempDecal_B.m_localToWorld[14] = temp_DecalPosition.z;

				m_boundingSpheres_B[i].position = temp_DecalPosition;
				m_boundingSpheres_B[i].radius = tempDecal_B.m_Radius;
			}
		}
        /// <summary>
        /// 1023 is the most instances one DrawMeshInstanced call accepts, which is why OnRender
        /// caps query results at that count.
        /// </summary>
        private Matrix4x4[] DecalMatrixArray = new Matrix4x4[1023];
        private Vector4[] DecalPropsArray = new Vector4[1023];
		//type b
		private Matrix4x4 [] DecalMatrixArray_B = new Matrix4x4[1023];
		private Vector4[] DecalPropsArray_B = new Vector4[1023];
		/// <summary>
		/// Held by value in the dictionary, so it is filled completely before being stored.
		/// </summary>
		private struct CameraInfo {
			public CommandBuffer CommandBuffer;
			public CullingGroup CullingGroup;
			//type b
			public CullingGroup CullingGroup_B;
		}
		private Dictionary<Camera, CameraInfo> m_cmdBuffer = new Dictionary<Camera, CameraInfo> ();

		private BoundingSphere[] m_boundingSpheres = new BoundingSphere[4092];
		private BoundingSphere[] m_boundingSpheres_B = new BoundingSphere[4092];
		private DeferredDecal[] m_decals = new DeferredDecal[4092];
		private DeferredDecal_B[] m_decals_B = new DeferredDecal_B[4092];

		private int DecalPropsPID = -1;
		private int NormalCopyPID = -1;
		private int SpecCopyPID = -1;
        private void OnRender (Camera cam)
        {
            // In play mode only the main camera gets decals; in the editor every camera, including
            // scene views, does.
            if (Application.isPlaying)
            {
                if(Material == null || cam != Camera.main)
                {
                    return;
                }
            }
            else
            {
                if (Material == null)
                {
                    return;
                }
            }


			CameraInfo cinfo;

			// Setups and updates the command buffer, culling groups, etc for the camera if a pass doesn't already exist.
			if (!m_cmdBuffer.TryGetValue (cam, out cinfo)) {
				cinfo = new CameraInfo ();
				cinfo.CommandBuffer = new CommandBuffer ();
				cinfo.CommandBuffer.name = "Deferred Decals";
				// BeforeReflections runs after the G-buffer is filled, so the decals can change
				// albedo, specular and normals before deferred lighting reads them.
				cam.AddCommandBuffer (CameraEvent.BeforeReflections, cinfo.CommandBuffer);
				cinfo.CullingGroup = new CullingGroup ();
				cinfo.CullingGroup.targetCamera = cam;
				cinfo.CullingGroup.SetBoundingSpheres (m_boundingSpheres);
				cinfo.CullingGroup.SetBoundingDistances (Culldistances);
				//type b
				cinfo.CullingGroup_B = new CullingGroup();
				cinfo.CullingGroup_B.targetCamera = cam;
				cinfo.CullingGroup_B.SetBoundingSpheres(m_boundingSpheres_B);
				cinfo.CullingGroup_B.SetBoundingDistances(Culldistances);
				
				m_cmdBuffer[cam] = cinfo;
			}
            // Spheres past these counts are ignored. Returned indices map into m_decals and
            // m_decals_B, the copies of the decal lists that Update filled with the spheres.
            cinfo.CullingGroup.SetBoundingSphereCount(DecalCount);
            cinfo.CullingGroup.SetDistanceReferencePoint(cam.transform.position);
			cinfo.CullingGroup_B.SetBoundingSphereCount(DecalCount_B);
			cinfo.CullingGroup_B.SetDistanceReferencePoint(cam.transform.position);

			buffer = cinfo.CommandBuffer;
            // The same buffer is re-recorded every frame, so it must be cleared before new
            // commands are added.
            buffer.Clear();

			// Width and height of -1 request camera-sized textures. The copies of the normal and
			// spec G-buffers are registered under _NormalBufferCopy and _SpecBufferCopy while the
			// originals are bound as render targets.
			buffer.GetTemporaryRT (NormalCopyPID, -1, -1, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB2101010);
			buffer.Blit (BuiltinRenderTextureType.GBuffer2, NormalCopyPID);
			buffer.GetTemporaryRT (SpecCopyPID, -1, -1, 0, FilterMode.Bilinear, RenderTextureFormat.ARGB32);
			buffer.Blit (BuiltinRenderTextureType.GBuffer1, SpecCopyPID);
			// Binds the three G-buffers and the camera target as colour targets, and uses camera
			// depth for depth testing.
			buffer.SetRenderTarget (this.m_targets, BuiltinRenderTextureType.CameraTarget);
			// The arguments true and 0 select visible spheres in distance band 0, that is, within
			// CullDistance.
			numResults = cinfo.CullingGroup.QueryIndices (true, 0, resultIndices, 0);
            if (numResults> 1023)
            {
                numResults = 1023;
            }
			if (numResults > 0) {
				for (int i = 0; i < numResults; ++i) {
					tempDecal = m_decals [resultIndices [i]];
					DecalMatrixArray[i] = tempDecal.m_localToWorld;
					DecalPropsArray[i] = tempDecal.Props;
				}

				m_block.Clear ();
				m_block.SetVectorArray (DecalPropsPID, DecalPropsArray);
				buffer.DrawMeshInstanced (Mesh, 0, Material, 0, DecalMatrixArray, numResults, m_block); //draw up to 1023 type a decals first
			}
			//type b
			numResults_B = cinfo.CullingGroup_B.QueryIndices(true, 0, resultIndices, 0);
			if(numResults_B> 1023)
            {
				numResults_B = 1023;
            }
			if (numResults_B > 0)
			{
				for (int i = 0; i < numResults_B; ++i)
				{
					tempDecal_B = m_decals_B[resultIndices[i]];
					DecalMatrixArray[i] = tempDecal_B.m_localToWorld;
					DecalPropsArray[i] = tempDecal_B.Props;
				}

				m_block.Clear();
				m_block.SetVectorArray(DecalPropsPID, DecalPropsArray);
				buffer.DrawMeshInstanced(Mesh_B, 0, Material_B, 0, DecalMatrixArray, numResults_B, m_block);
			}
		}

		void OnDisable() {
			Camera.onPreRender -= OnRender;
			// Cameras destroyed since registration compare equal to null and are skipped, but
			// their culling groups are still disposed. Clearing the dictionary lets OnRender
			// rebuild everything after the manager is re-enabled.
			foreach (System.Collections.Generic.KeyValuePair<Camera, CameraInfo> kv in m_cmdBuffer) {
				if (kv.Key != null)
					kv.Key.RemoveCommandBuffer (CameraEvent.BeforeReflections, kv.Value.CommandBuffer);
				kv.Value.CullingGroup.Dispose ();
				//type b
				kv.Value.CullingGroup_B.Dispose();
			}
			m_cmdBuffer.Clear ();
		}
	}
}
