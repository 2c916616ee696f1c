using UnityEngine;

/// <summary>
/// The name and the three option lines of an item or soul stone panel, found under the given
/// transform as LabelName, LabelLineHead1..3, LabelOption1..3 and LabelPlus1..3. A panel with fewer
/// lines leaves the missing entries null.
/// </summary>
public class ItemStatLabel
{
	public const int LineCount = 3;

	public UILabel Name;
	public UILabel[] Head = new UILabel[LineCount];
	public UILabel[] Opts = new UILabel[LineCount];
	public UILabel[] Plus = new UILabel[LineCount];

	public ItemStatLabel(Transform trans)
	{
		Name = FindLabel(trans, "LabelName");
		for (int i = 0; i < LineCount; ++i)
		{
			Head[i] = FindLabel(trans, string.Format("LabelLineHead{0}", i + 1));
			Opts[i] = FindLabel(trans, string.Format("LabelOption{0}", i + 1));
			Plus[i] = FindLabel(trans, string.Format("LabelPlus{0}", i + 1));
		}
	}

	/// <summary>
	/// Shows or hides the option lines; the name stays, so a caller can still set it.
	/// </summary>
	public void SetActive(bool bActive)
	{
		for (int i = 0; i < LineCount; ++i)
		{
			if (Head[i] != null) Head[i].gameObject.SetActive(bActive);
			if (Opts[i] != null) Opts[i].gameObject.SetActive(bActive);
			if (Plus[i] != null) Plus[i].gameObject.SetActive(bActive);
		}
	}

	private static UILabel FindLabel(Transform trans, string path)
	{
		Transform child = trans.Find(path);
		return (child != null) ? child.GetComponent<UILabel>() : null;
	}
}
