/*
 * Scales the start size of every child particle system by one factor, measured from sizes captured
 * once in Awake. SetScale can be called again at any time.
 */
using UnityEngine;

public class ParticleScaler : MonoBehaviour
{
    public float Scale = 1.0f;

    private ParticleSystem[] m_ParticleSystems;
    private float[] m_ParticleScales;

	void Awake()
	{
        Init();
        if (Scale != 1.0f)
        {
            SetScale(Scale);
        }
    }

    void Init()
    {
        m_ParticleSystems = GetComponentsInChildren<ParticleSystem>();
        if (m_ParticleSystems == null || m_ParticleSystems.Length == 0)
        {
            return;
        }

        m_ParticleScales = new float[m_ParticleSystems.Length];

        for (int i = 0; i < m_ParticleSystems.Length; ++i)
        {
            m_ParticleScales[i] = m_ParticleSystems[i].startSize;
        }
    }

    /// <summary>
    /// Multiplies the stored original sizes, so scales do not stack: SetScale(2) then SetScale(3)
    /// gives three times the original, not six.
    /// </summary>
    public void SetScale(float scale)
    {
        if (m_ParticleSystems == null)
        {
            return;
        }

        for (int i = 0; i < m_ParticleSystems.Length; ++i)
        {
            m_ParticleSystems[i].startSize = m_ParticleScales[i] * scale;
        }
        Scale = scale;
    }

}
