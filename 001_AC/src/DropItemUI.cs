/*
 * Shows a single pickup indicator for gold, normal cubes or high cubes. Awake caches the three
 * child widgets and their labels, then hides all of them. Each Add method activates only its own
 * widget and hides the other two, so a newer pickup replaces the one on display. It then replays
 * that widget's tweens and writes the amount with a plus sign.
 */
using UnityEngine;
using static Constants;

public class DropItemUI : MonoBehaviour
{
	private GameObject m_AP;

	private GameObject m_HP;

	private GameObject m_Gold;

	private GameObject m_Cube;

	private GameObject m_PCube;

	private UILabel m_lblGold;

	private UILabel m_lblCube;

	private UILabel m_lblPCube;

	private UITweener[] m_aGoldTweener;

	private UITweener[] m_aCubeTweener;

	private UITweener[] m_aPCubeTweener;

	private void Awake()
	{
		m_Gold = transform.FindChild("Gold").gameObject;
		m_Cube = transform.FindChild("CubeNormal").gameObject;
		m_PCube = transform.FindChild("CubeHigh").gameObject;
		m_lblGold = m_Gold.transform.FindChild("Label").GetComponent<UILabel>();
		m_lblCube = m_Cube.transform.FindChild("Label").GetComponent<UILabel>();
		m_lblPCube = m_PCube.transform.FindChild("Label").GetComponent<UILabel>();
		// The widgets start hidden until an Add call shows one.
		Hide();
	}

	public void Hide()
	{
		m_Gold.SetActive(false);
		m_Cube.SetActive(false);
		m_PCube.SetActive(false);
	}

	public void AddGold(uint gold)
	{
		m_Gold.SetActive(true);
		m_Cube.SetActive(false);
		m_PCube.SetActive(false);
		// The tweener array is collected from the widget's children on first use and reused on
		// later calls, so children added after that call are never picked up.
		if (m_aGoldTweener == null)
		{
			UIManager.FindTweener(m_Gold.transform, ref m_aGoldTweener, null, false);
		}
		UIManager.TweenPlay(m_aGoldTweener);
		// For example, AddGold(150) shows "+150".
		m_lblGold.text = string.Format("+{0}", gold);
	}

	public void AddCube(uint cube)
	{
		m_Gold.SetActive(false);
		m_Cube.SetActive(true);
		m_PCube.SetActive(false);
		if (m_aCubeTweener == null)
		{
			UIManager.FindTweener(m_Cube.transform, ref m_aCubeTweener, null, false);
		}
		UIManager.TweenPlay(m_aCubeTweener);
		m_lblCube.text = string.Format("+{0}", cube);
	}

	public void AddPCube(uint cube)
	{
		m_Gold.SetActive(false);
		m_Cube.SetActive(false);
		m_PCube.SetActive(true);
		if (m_aPCubeTweener == null)
		{
			UIManager.FindTweener(m_PCube.transform, ref m_aPCubeTweener, null, false);
		}
		UIManager.TweenPlay(m_aPCubeTweener);
		m_lblPCube.text = string.Format("+{0}", cube);
	}
}
