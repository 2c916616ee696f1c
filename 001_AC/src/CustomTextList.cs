using System;
using UnityEngine;

/// <summary>
/// TextList that keeps its own paragraphs.
/// </summary>

using System.Text;

/// <summary>
/// Each paragraph is wrapped once into lines, and only the slice of lines that fits the label is
/// written into it, so the label never holds the full history.
/// </summary>
public class CustomTextList : MonoBehaviour
{
    public enum Style
    {
        Text,
        Chat,
    }

    public class Paragraph
    {
        public string text;
        public string[] lines;
    }

    /// <summary>
    /// Text label used for the content.
    /// </summary>

    public CustomLabel textLabel;

    /// <summary>
    /// Scroll bar used for the content.
    /// </summary>

    public UIProgressBar scrollBar;

    /// <summary>
    /// How many paragraphs to remember.
    /// </summary>

    public int paragraphHistory = 50;

    /// <summary>
    /// By default the list will scroll from top to bottom, like a side-scrolling game.
    /// Chat is better done bottom-to-top style, with new entries at the bottom.
    /// </summary>

    public Style style = Style.Text;

    // Cached line separators
    protected char[] mSeparator = new char[] { '\n' };

    /// <summary>
    /// Nothing here creates this list. It must be assigned through Paragraphs before Add, Clear or
    /// a label resize triggers Rebuild.
    /// </summary>
    protected BetterList<Paragraph> mParagraphs;
    protected float mScroll = 0f;
    protected int mTotalLines = 0;
    protected int mLastWidth = 0;
    protected int mLastHeight = 0;

    /// <summary>
    /// Set the full contents of this text list.
    /// </summary>

    public BetterList<Paragraph> Paragraphs { set { mParagraphs = value; } }

    /// <summary>
    /// Whether this control has everything it needs to work properly.
    /// </summary>

    public bool isValid { get { return textLabel != null && textLabel.ambigiousFont != null; } }

    /// <summary>
    /// Scroll value of 0-1 range.
    /// </summary>

    public float scrollValue
    {
        get
        {
            return mScroll;
        }
        set
        {
            value = Mathf.Clamp01(value);

            // With a scroll bar, mScroll is only updated in OnScrollBar, which the bar's onChange
            // calls when its value is set here.
            if (isValid && mScroll != value)
            {
                if (scrollBar != null)
                {
                    scrollBar.value = value;
                }
                else
                {
                    mScroll = value;
                    UpdateVisibleText();
                }
            }
        }
    }

    /// <summary>
    /// Height of a single line of text in pixels.
    /// </summary>

    protected float lineHeight { get { return textLabel != null ? textLabel.fontSize + textLabel.spacingY : 20f; } }

    /// <summary>
    /// Total height of the scroll view, in rows.
    /// </summary>

    protected int scrollHeight
    {
        get
        {
            if (!isValid) return 0;
            // Visible rows are the label height divided by the row height, rounded down. For
            // example, height 100 with fontSize 20 and spacingY 4 gives 4 rows, so 10 total lines
            // leave 6 scrollable rows.
            int lineHeight = Mathf.FloorToInt(textLabel.height / this.lineHeight);
            return Mathf.Max(0, mTotalLines - lineHeight);
        }
    }

    /// <summary>
    /// Clear the scroll view and its history.
    /// </summary>

    public void Clear()
    {
        mParagraphs.Clear();
        UpdateVisibleText();
    }

    /// <summary>
    /// Cache the default text.
    /// </summary>

    void Start()
    {
        if (textLabel == null)
            textLabel = base.GetComponentInChildren<CustomLabel>();

        if (scrollBar != null) EventDelegate.Add(scrollBar.onChange, OnScrollBar);
        // The label only clips. This class chooses which lines reach it.
        textLabel.overflowMethod = UILabel.Overflow.ClampContent;

        // Chat anchors text at the bottom and starts scrolled to the end. Text anchors at the top
        // and starts at 0.
        if (style == Style.Chat)
        {
            textLabel.pivot = UIWidget.Pivot.BottomLeft;
            scrollValue = 1f;
        }
        else
        {
            textLabel.pivot = UIWidget.Pivot.TopLeft;
            scrollValue = 0f;
        }
    }

    /// <summary>
    /// In case the label's dimensions change make sure to rebuild the text list.
    /// </summary>

    void Update()
    {
        // Wrapping depends on the label width, so any size change rewraps every paragraph.
        if (isValid && (textLabel.width != mLastWidth || textLabel.height != mLastHeight))
        {
            mLastWidth = textLabel.width;
            mLastHeight = textLabel.height;
            Rebuild();
        }
    }

    /// <summary>
    /// Mouse wheel event.
    /// </summary>

    public void OnScroll(float val)
    {
        int sh = scrollHeight;

        if (sh != 0)
        {
            val *= lineHeight;
            // Positive wheel values move the scroll toward 0. The step is normalised by the number
            // of scrollable rows.
            scrollValue = mScroll - val / sh;
        }
    }

    /// <summary>
    /// Drag event.
    /// </summary>

    public void OnDrag(Vector2 delta)
    {
        int sh = scrollHeight;

        if (sh != 0)
        {
            // Converts the pixel drag into rows, then into a fraction of the scrollable rows. For
            // example, 48px at 24px per row is 2 rows, which is +0.33 when 6 rows can scroll.
            float val = delta.y / lineHeight;
            scrollValue = mScroll + val / sh;
        }
    }

    /// <summary>
    /// Event function triggered when the scroll bar gets changed.
    /// </summary>

    void OnScrollBar()
    {
        mScroll = UIProgressBar.current.value;
        UpdateVisibleText();
    }

    /// <summary>
    /// Add a new paragraph to the list.
    /// </summary>

    public void Add(string text)
    {
        Add(text, true);
    }

    /// <summary>
    /// Add a new paragraph to the list.
    /// </summary>

    protected void Add(string text, bool updateVisible)
    {
        Paragraph p = null;

        // Once paragraphHistory is reached, the oldest Paragraph object is reused and moved to the
        // end, so the count never grows past the limit.
        if (mParagraphs.size < paragraphHistory)
        {
            p = new Paragraph();
        }
        else
        {
            p = mParagraphs[0];
            mParagraphs.RemoveAt(0);
        }
        p.text = text;
        mParagraphs.Add(p);
        Rebuild();
    }

    /// <summary>
    /// Rebuild the scroll view contents.
    /// </summary>

    protected void Rebuild()
    {
        if (isValid)
        {
            textLabel.UpdateNGUIText();
            // An effectively unlimited height keeps WrapText from dropping lines. Only the width
            // limits wrapping.
            NGUIText.rectHeight = 1000000;

            string newText;
            mTotalLines = 0;

            for (int i = 0; i < mParagraphs.size; ++i)
            {
                Paragraph p = mParagraphs.buffer[i];
                NGUIText.WrapText(p.text, out newText);
                p.lines = newText.Split(mSeparator);
                mTotalLines += p.lines.Length;
            }

            mTotalLines = 0;

            for (int i = 0, imax = mParagraphs.size; i < imax; ++i)
            {
                mTotalLines += mParagraphs.buffer[i].lines.Length;
            }

            if (scrollBar != null)
            {
                UIScrollBar sb = scrollBar as UIScrollBar;
                // The bar size is the visible fraction. For example, 10 lines with 6 scrollable
                // gives 1 - 6/10 = 0.4.
                if (sb != null) sb.barSize = (mTotalLines == 0) ? 1f : 1f - (float)scrollHeight / mTotalLines;
            }
            UpdateVisibleText();
        }
    }

    /// <summary>
    /// Update the text based on the active scrolled view.
    /// </summary>

    protected void UpdateVisibleText()
    {
        if (isValid)
        {
            // An empty history clears the label and skips the row math.
            if (mTotalLines == 0)
            {
                textLabel.text = string.Empty;
                return;
            }

            int lineHeight = Mathf.FloorToInt(textLabel.height / this.lineHeight);
            int lineStart = Mathf.Max(0, mTotalLines - lineHeight);
            // Lines skipped from the top are the scroll fraction times the scrollable rows. For
            // example, 0.5 × 6 skips 3 lines, so lines 3 to 6 are shown.
            int scrollLine = Mathf.RoundToInt(mScroll * lineStart);
            if (scrollLine < 0) scrollLine = 0;

            StringBuilder final = new StringBuilder();

            // lineHeight now counts the rows still free, and both loops stop once it reaches 0.
            for (int i = 0, imax = mParagraphs.size; lineHeight > 0 && i < imax; ++i)
            {
                Paragraph p = mParagraphs.buffer[i];
                string[] lines = p.lines;

                for (int b = 0, blenMax = lines.Length; lineHeight > 0 && b < blenMax; ++b)
                {
                    string s = lines[b];

                    if (scrollLine > 0)
                    {
                        --scrollLine;
                        continue;
                    }

                    if (final.Length > 0)
                    {
                        final.Append("\n");
                    }

                    final.Append(s);
                    --lineHeight;
                }
            }
            textLabel.text = final.ToString();
        }
    }
}
