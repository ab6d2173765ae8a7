/*
 * Lowers the global shadow settings and turns on a simplified-shading keyword only while this
 * camera renders, then restores them afterwards.
 */
using UnityEngine;


public class MirrorCam : MonoBehaviour
{
    /// <summary>
    /// These fields hold the values saved in OnPreRender so that OnPostRender can restore them.
    /// </summary>
    public int m_shadowCascades;
    public float m_shadowDistance;

	void OnPreRender()
	{

        m_shadowCascades = QualitySettings.shadowCascades;
        m_shadowDistance = QualitySettings.shadowDistance;

        QualitySettings.shadowCascades = 1;
        QualitySettings.shadowDistance = 30.0f;

        Shader.EnableKeyword("_OTRSIMPLESHADING");

	}

	void OnPostRender()
	{
        QualitySettings.shadowCascades = m_shadowCascades;
        QualitySettings.shadowDistance = m_shadowDistance;
		Shader.DisableKeyword("_OTRSIMPLESHADING");
	}
}
