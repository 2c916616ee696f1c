/*
 * Wraps a sort button's three sprites found under a transform. SetActiveAscend(true) shows the
 * SortDown arrow and hides SortUP, and SetActiveBlock toggles the Block overlay.
 */
using UnityEngine;

using AC;

internal class ToggleButton
{
	private UISprite AscendArrow;
	private UISprite DescendArrow;
	private UISprite ButtonBlock;

	public ToggleButton()
	{
	}

	public ToggleButton(Transform trans)
	{
		AscendArrow = trans.Find("SortUP").GetComponent<UISprite>();
		DescendArrow = trans.Find("SortDown").GetComponent<UISprite>();
		ButtonBlock = trans.Find("Block").GetComponent<UISprite>();
	}

	public void SetActiveAscend(bool bFlag)
	{
		AscendArrow.gameObject.SetActive(!bFlag);
		DescendArrow.gameObject.SetActive(bFlag);
	}

	public void SetActiveBlock(bool bFlag)
	{
		ButtonBlock.gameObject.SetActive(bFlag);
	}
}
