/*
 * Shows running totals of gold, cubes and high cubes, each in its own section that stays hidden
 * until its first Add call. Init caches the roots and number labels and registers the window with
 * UIManager so pickup code can reach it.
 */
using UnityEngine;

public class DropItemWindow : BaseWindow
{
	private GameObject GoldRoot;

	private GameObject CubeRoot;

	private GameObject PCubeRoot;

	private UILabel m_lblGold;

	private UILabel m_lblCube;

	private UILabel m_lblPCube;

	protected override void Init()
	{
		base.Init();
		Transform transform = base.transform;
		GoldRoot = transform.Find("Gold").gameObject;
		CubeRoot = transform.Find("Cube").gameObject;
		PCubeRoot = transform.Find("CubeHigh").gameObject;
		m_lblGold = transform.Find("Gold/Labelnumb").GetComponent<UILabel>();
		m_lblCube = transform.Find("Cube/Labelnumb").GetComponent<UILabel>();
		m_lblPCube = transform.Find("CubeHigh/Labelnumb").GetComponent<UILabel>();
		// Other code reaches this window through UIManager.DropItemWindow, so Init must run before
		// any Add call.
		MonoSingleton<UIManager>.Instance.DropItemWindow = this;
	}

	public void AddGold(uint totalAmount, uint increaseAmount)
	{
		if (!GoldRoot.activeSelf)
		{
			GoldRoot.SetActive(true);
		}
		// The label shows the total passed in, not the increase; AddGold(1200, 50) shows "1200".
		m_lblGold.text = totalAmount.ToString();
	}

	public void AddCube(uint totalAmount, uint increaseAmount)
	{
		if (!CubeRoot.activeSelf)
		{
			CubeRoot.SetActive(true);
		}
		m_lblCube.text = totalAmount.ToString();
	}

	public void AddPCube(uint totalAmount, uint increaseAmount)
	{
		if (!PCubeRoot.activeSelf)
		{
			PCubeRoot.SetActive(true);
		}
		m_lblPCube.text = totalAmount.ToString();
	}
}
