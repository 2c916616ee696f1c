/*
 * Plain holder for a renderer, its original material, color and shader, and two further shader
 * references. Clear nulls the references, and IsEmpty reports when all five are null.
 */
using UnityEngine;

public class MaterialInfo {

	// MemberVariable ------------

	public Renderer m_OrgRenderer = null;
	public Material m_OrgMaterial = null;
    public Color m_OrgColor;

    public Shader m_OrgShader = null;
    public Shader m_AlphaShader = null;

    public Shader m_TwoColorShader = null;

	// Methods -------------------

	public void Clear( ) {
		m_OrgRenderer = null;
		m_OrgMaterial = null;
		m_OrgShader = null;
        m_AlphaShader = null;
        m_TwoColorShader = null;
	}

	public bool IsEmpty( ) {
		if( (m_OrgRenderer == null) && (m_OrgMaterial == null) && (m_OrgShader == null) && (m_AlphaShader == null) && (m_TwoColorShader == null) ) {
			return true;
		}

		return false;
	}

}
