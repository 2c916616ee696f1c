using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Vertical list that keeps only the cells its view shows, plus one spare row, and rebinds them to
/// list indexes as the vertical scroll bar moves. Each cell is a copy of ItemPrefab, which needs a
/// GridBase; the ChangeIndexDelegate given to Init fills a cell whenever its index changes.
/// </summary>
public class CustomScrollView : MonoBehaviour
{
    public delegate void ChangeIndexDelegate(UIListItem item, int index);

    // Layout, set in the prefab.
    public GameObject ItemPrefab;
    public int ColumnCount = 1;
    public int VisibleRowCount = 4;
    public float CellWidth = 100f;
    public float CellHeight = 100f;

    public UIScrollBar verticalScrollBar;

    private List<UIListItem> m_ItemList = new List<UIListItem>();
    private ChangeIndexDelegate m_OnChangeIndex;
    private int m_Count = 0;
    private float m_LastScrollValue = 0f;

    /// <summary>
    /// The cells in row order; it may hold fewer cells than the list has entries.
    /// </summary>
    public List<UIListItem> ItemList { get { return m_ItemList; } }

    /// <summary>
    /// Builds or trims the cells for count entries, moves back to the top and redraws every cell,
    /// even one whose index did not change, since the list behind it may have.
    /// </summary>
    public void Init(int count, ChangeIndexDelegate onChangeIndex)
    {
        m_Count = count;
        m_OnChangeIndex = onChangeIndex;

        int cellCount = Mathf.Min(count, (VisibleRowCount + 1) * ColumnCount);
        while (m_ItemList.Count > cellCount)
        {
            RemoveItem(m_ItemList.Count - 1);
        }
        while (m_ItemList.Count < cellCount)
        {
            AddItem();
        }

        SetScrollValue(0f);
        for (int i = 0; i < m_ItemList.Count; ++i)
        {
            BindItem(m_ItemList[i], i, true);
        }
    }

    public void RemoveAll()
    {
        while (m_ItemList.Count > 0)
        {
            RemoveItem(m_ItemList.Count - 1);
        }
        m_Count = 0;
    }

    /// <summary>
    /// Back to the top; only the cells whose index changes are redrawn.
    /// </summary>
    public void ResetPosition()
    {
        SetScrollValue(0f);
        UpdateCurrentPosition();
    }

    /// <summary>
    /// Moves the cells to the rows the scroll bar points at: 0 is the top, 1 the last full view.
    /// </summary>
    public void UpdateCurrentPosition()
    {
        float value = (verticalScrollBar != null) ? Mathf.Clamp01(verticalScrollBar.value) : 0f;
        m_LastScrollValue = value;

        int rowCount = (m_Count + ColumnCount - 1) / ColumnCount;
        int firstRow = Mathf.RoundToInt(value * Mathf.Max(0, rowCount - VisibleRowCount));
        for (int i = 0; i < m_ItemList.Count; ++i)
        {
            BindItem(m_ItemList[i], firstRow * ColumnCount + i, false);
        }
    }

    void Update()
    {
        // A value set from outside, or a drag on the bar, moves the view on the next frame.
        if (verticalScrollBar != null && verticalScrollBar.value != m_LastScrollValue)
        {
            UpdateCurrentPosition();
        }
    }

    private void SetScrollValue(float value)
    {
        m_LastScrollValue = value;
        if (verticalScrollBar != null)
        {
            verticalScrollBar.value = value;
        }
    }

    private void AddItem()
    {
        GameObject target = (GameObject)Instantiate(ItemPrefab);
        target.transform.parent = transform;
        target.transform.localScale = Vector3.one;
        target.SetActive(true);

        UIListItem item = new UIListItem();
        item.Target = target;
        if (m_ItemList.Count > 0)
        {
            item.Prev = m_ItemList[m_ItemList.Count - 1];
            item.Prev.Next = item;
        }
        m_ItemList.Add(item);
    }

    private void RemoveItem(int position)
    {
        UIListItem item = m_ItemList[position];
        if (item.Prev != null)
        {
            item.Prev.Next = null;
        }
        Destroy(item.Target);
        m_ItemList.RemoveAt(position);
    }

    /// <summary>
    /// Cells past the end of the list are hidden; the delegate still hears of them and skips them.
    /// </summary>
    private void BindItem(UIListItem item, int index, bool force)
    {
        if (!force && item.Index == index)
        {
            return;
        }

        item.SetIndex(index);
        item.Target.transform.localPosition = new Vector3((index % ColumnCount) * CellWidth, -(index / ColumnCount) * CellHeight, 0f);
        item.Target.SetActive(index < m_Count);

        if (m_OnChangeIndex != null)
        {
            m_OnChangeIndex(item, index);
        }
    }
}
