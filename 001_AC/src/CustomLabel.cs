/*
 * Renders label text like UILabel, but with its own glyph loop that also recognises inline
 * <CHID=...> markers. Each marker reserves horizontal space and is recorded in AcquireInfoList
 * with its id and pen position instead of being drawn. OnFill runs Print, shifts the geometry by
 * the label's offset, passes every recorded marker to the chat window with the same shift, then
 * adds shadow or outline copies. Print walks the string once, keeping a color stack, style flags
 * and the pen position. It wraps and aligns lines, and adds four vertices, four UVs and four
 * colors per quad.
 */
using System.Collections.Generic;
using UnityEngine;

public class CustomLabel : UILabel
{
    /// <summary>
    /// One marker found by Print: its id, whether it was above the character separator, and the pen
    /// position where its reserved space begins, with y negated as vertices use.
    /// </summary>
    public struct AcquireInfo
    {
        public bool isCharacter;
        public uint id;
        public Vector3 pos;
    }

    #region Properties
    /// <summary>
    /// Print clears and refills this list for non-empty text. For empty text Print returns before
    /// clearing, so the previous markers remain.
    /// </summary>
    public List<AcquireInfo> AcquireInfoList { get; private set; }
    #endregion

    #region MonoBehaviour [UILabel]
    protected override void Awake()
    {
        base.Awake();
        // The list only exists after Awake, so OnFill and Print must not run before it.
        this.AcquireInfoList = new List<AcquireInfo>();
    }
    #endregion

    #region Public Methods [UILabel]
    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Index of the first text vertex; the shadow passes below copy from here.
        int offset = verts.size;
        Color c = color;
        c.a = finalAlpha;
        UIFont fnt = bitmapFont;
        if (fnt != null && fnt.premultipliedAlphaShader)
        {
            c = NGUITools.ApplyPMA(c);
        }
        // processedText is the label text after the base class's own processing.
        string text = processedText;
        int start = verts.size;
        // UpdateNGUIText loads this label's font, size, spacing and alignment into the static
        // NGUIText settings that Print reads. It has to run before Print, and the tint set next
        // becomes Print's base color.
        UpdateNGUIText();
        NGUIText.tint = c;
        this.Print(text, verts, uvs, cols);

        // ApplyOffset shifts the new vertices by the label's pivot offset and returns that shift.
        // The same shift is added to each marker below so markers line up with the glyphs.
        Vector2 offsetToCenterContent = ApplyOffset(verts, start);

        if (MonoSingleton<UIManager>.Instance != null && MonoSingleton<UIManager>.Instance.ChatWindow != null)
        {
            // The chat window's marker data is reset before this fill's markers are added, so it
            // only holds what the latest Print found.
            MonoSingleton<UIManager>.Instance.ChatWindow.ResetCharacterInfo();
        }

        // Markers are forwarded only when a chat window exists; with none, they stay in
        // AcquireInfoList only.
        for (int i = 0; i < AcquireInfoList.Count; ++i)
        {
            AcquireInfo info = AcquireInfoList[i];
            info.pos.x += offsetToCenterContent.x;
            info.pos.y += offsetToCenterContent.y;
            if (MonoSingleton<UIManager>.Instance.ChatWindow != null)
            {
                MonoSingleton<UIManager>.Instance.ChatWindow.AddAcquireInfo(info.isCharacter, info.id, info.pos);
            }
        }

        // Packed-font shaders get no shadow or outline geometry.
        if (fnt != null && fnt.packedFontShader)
        {
            return;
        }

        if (effectStyle != Effect.None)
        {
            int end = verts.size;
            // NOTE: Hard fix. 동적 폰트이고, 드롭쉐도우 가진 글자는 매번 계산되서(짤림현상)
            //			  북동쪽 방향으로 지정.
            offsetToCenterContent.x = effectDistance.x;
            offsetToCenterContent.y = effectDistance.y;

            // The first pass duplicates every text vertex and moves the original quads by (x, -y)
            // in the effect color. The drawn-first copy becomes the shadow, and the appended copy
            // shows the text on top. Example: 40 text vertices grow to 80, with 0 to 39 as shadow
            // and 40 to 79 as text.
            _ApplyShadow(verts, uvs, cols, offset, end, offsetToCenterContent.x, -offsetToCenterContent.y);

            // An outline repeats the step three more times, each on the copy made by the previous
            // pass, for four offset directions. 40 text vertices end as 200: 160 shadow vertices
            // followed by the final 40-vertex text copy.
            if (effectStyle == Effect.Outline)
            {
                offset = end;
                end = verts.size;
                _ApplyShadow(verts, uvs, cols, offset, end, -offsetToCenterContent.x, offsetToCenterContent.y);

                offset = end;
                end = verts.size;
                _ApplyShadow(verts, uvs, cols, offset, end, offsetToCenterContent.x, offsetToCenterContent.y);

                offset = end;
                end = verts.size;
                _ApplyShadow(verts, uvs, cols, offset, end, -offsetToCenterContent.x, -offsetToCenterContent.y);
            }
        }
    }
    #endregion

    #region Private Variables
    /// <summary>
    /// Scratch colors for the gradient's lower and upper vertices, reused for each glyph and
    /// underline.
    /// </summary>
    private Color32 s_c0;
    private Color32 s_c1;

    /// <summary>
    /// Color stack that ParseSymbol pushes and pops while parsing color tags. Print starts it with
    /// white and clears it at the end.
    /// </summary>
    private BetterList<Color> mColors = new BetterList<Color>();

    /// <summary>
    /// Four (x, y) offsets of half a unit (left, right, down, up). Bold glyphs are drawn as four
    /// copies shifted by these pairs.
    /// </summary>
    private float[] mBoldOffset = new float[]
	{
		-0.5f,  0f,
		 0.5f,  0f,
		 0f,	-0.5f,
		 0f,   0.5f
	};

    /// <summary>
    /// Appends a copy of each vertex, UV and color in the range, then moves the original entries by
    /// (x, y) and recolors them with the effect color. The effect alpha is scaled by finalAlpha and
    /// premultiplied for premultiplied-alpha bitmap fonts.
    /// </summary>
    private void _ApplyShadow(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, int start, int end, float x, float y)
    {
        Color c = effectColor;
        c.a *= finalAlpha;
        Color32 col = (bitmapFont != null && bitmapFont.premultipliedAlphaShader) ? NGUITools.ApplyPMA(c) : c;

        for (int i = start; i < end; ++i)
        {
            verts.Add(verts.buffer[i]);
            uvs.Add(uvs.buffer[i]);
            cols.Add(cols.buffer[i]);

            Vector3 v = verts.buffer[i];
            v.x += x;
            v.y += y;
            verts.buffer[i] = v;
            cols.buffer[i] = col;
        }
    }

    public void Print(string text, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // Empty or null text produces no geometry and leaves AcquireInfoList as it was.
        if (string.IsNullOrEmpty(text)) return;

        AcquireInfoList.Clear();
        // start marks the first vertex of the current line; NGUIText.Align shifts vertices from
        // there to the line end, then start moves past them.
        int start = verts.size;

        NGUIText.Prepare(text);

        // Start with the white tint
        mColors.Add(Color.white);

        // Current position
        float x = 0f, y = 0f;
        // Previous character code, passed to GetGlyph for kerning. It resets to 0 at line breaks
        // and after symbols.
        int prevChar = 0;

        // Required variables
        float maxX = 0f;
        float sizeF = NGUIText.finalSize;

        // Gradient requires per-vertex colors
        Color gb = NGUIText.tint * NGUIText.gradientBottom;
        Color gt = NGUIText.tint * NGUIText.gradientTop;
        Color32 uc = NGUIText.tint;

        // Parse the text and convert it to vertices
        int indexer = 0;
        int max = text.Length;
        Rect uvRect = new Rect();
        float mU = 0f;
        float mV = 0f;
        // Full glyph height in scaled pixels, used to turn glyph y values into gradient fractions.
        float mScale = sizeF * NGUIText.pixelDensity;
        // Never set to true, so the allCaps branch further down never runs.
        bool allCaps = false;
        int sub = 0;
        bool bold = false;
        bool invisible = false;
        bool underline = false;
        bool strikethrough = false;
        bool gradientShadow = false;

        // Bitmap font -- continuously set mU and mV, eliminating some zeroing below
        if (NGUIText.bitmapFont != null)
        {
            // For bitmap fonts, glyph UVs are in texture pixels. mU and mV convert pixels to the
            // font's atlas rectangle, so a 256-pixel-wide texture in a rect 0.5 wide gives mU =
            // 0.5 / 256.
            uvRect = NGUIText.bitmapFont.uvRect;
            mU = uvRect.width / NGUIText.bitmapFont.texWidth;
            mV = uvRect.height / NGUIText.bitmapFont.texHeight;
        }

        for (; indexer < max; ++indexer)
        {
            float prev = x;
            // Character code of the current position, compared to 10 (line feed), 32 (space) and
            // 60 ('<') below.
            int lineIndicator = text[indexer];

            // End of line (new line, higher than space, not a space)
            if (lineIndicator == 10)
            {
                // maxX records the widest line, but nothing later in Print reads it.
                if (x > maxX) maxX = x;

                if (NGUIText.alignment != NGUIText.Alignment.Left)
                {
                    // Before a line break, non-left alignment shifts the finished line using its
                    // width minus the trailing spacing.
                    NGUIText.Align(verts, start, x - NGUIText.finalSpacingX);
                    start = verts.size;
                }

                x = 0;
                y += NGUIText.finalLineHeight;
                prevChar = 0;
            }
            else if (lineIndicator < 32)
            {
                // Other control characters print nothing; they only become the kerning partner.
                prevChar = lineIndicator;
            }
            // All other symbols or text
            else if (NGUIText.encoding && NGUIText.ParseSymbol(text, ref indexer, mColors, NGUIText.premultiply, ref sub, ref bold, ref invisible, ref underline, ref strikethrough, ref gradientShadow))
            {
                Color fc;

                if (gradientShadow)
                {
                    // In gradient-shadow mode, the top stack color is used without tint, taking
                    // only the tint's alpha.
                    fc = mColors[mColors.size - 1];
                    fc.a *= NGUIText.tint.a;
                }
                else
                {
                    fc = NGUIText.tint * mColors[mColors.size - 1];
                }

                uc = fc;

                // Alpha is also multiplied by every stack entry below the top two.
                for (int i = 0, imax = mColors.size - 2; i < imax; ++i)
                {
                    fc.a *= mColors[i].a;
                }

                // Update the gradient colors
                if (NGUIText.gradient)
                {
                    gb = gradientBottom * fc;
                    gt = gradientTop * fc;
                }

                // Steps back one because the for loop increments indexer, and ParseSymbol already
                // left it on the next unread character.
                --indexer;
            }
            else
            {
                if (lineIndicator == 60)
                {
                    // The match only counts if "<CHID=" starts exactly at this '<'. After 6 + 12
                    // characters, a '>' must follow inside the string. For "<CHID=000000000007>"
                    // at index 0, the '>' is at index 18.
                    int closeBracket = text.IndexOf("<CHID=", indexer);
                    uint chrId;
                    if (closeBracket == indexer && closeBracket + "<CHID=".Length + 12 < max && text[closeBracket + "<CHID=".Length + 12] == '>'
                        && uint.TryParse(text.Substring(closeBracket + "<CHID=".Length, "000000000000".Length), out chrId))
                    {
                        // The 12 characters must parse as a uint; otherwise the '<' prints as
                        // ordinary text. Example: "001000000042" gives
                        // 1000000042, a character with id 42.
                        AcquireInfo info = new AcquireInfo();
                        if (chrId > Constants.CharacterSeperatorInAcquireInfo)
                        {
                            info.isCharacter = true;
                            chrId -= Constants.CharacterSeperatorInAcquireInfo;
                        }
                        else
                        {
                            info.isCharacter = false;
                        }
                        info.id = chrId;
                        // Position where the marker begins, with y negated to match vertex space,
                        // before ApplyOffset's shift is added in OnFill.
                        info.pos = new Vector3(x, -y, 0.0f);
                        AcquireInfoList.Add(info);
                        // Each marker reserves 183 font-scaled units plus spacing. It is never
                        // checked against rectWidth, so it can run past the wrap width.
                        x += NGUIText.finalSpacingX + 183f * NGUIText.fontScale;
                        // Skips 18 characters here, and the loop increment then skips the closing
                        // '>'.
                        indexer += "<CHID=".Length + 12;
                        continue;
                    }

                }

                // Sprite symbols replace one or more characters when the label has symbols
                // enabled.
                BMSymbol symbol = NGUIText.useSymbols ? NGUIText.GetSymbol(text, indexer, max) : null;

                // Print the symbol
                if (symbol != null)
                {
                    float w = symbol.offsetX * NGUIText.fontScale;
                    float h = symbol.offsetY * NGUIText.fontScale;

                    float v0x = x + w;
                    float v0y = -y - h;
                    float v1x = v0x + symbol.width * NGUIText.fontScale;
                    float v1y = v0y - symbol.height * NGUIText.fontScale;

                    // The line wraps when the symbol's advance would pass rectWidth. If the line
                    // is still empty, nothing fits, and Print stops without drawing the rest of
                    // the text.
                    if (Mathf.RoundToInt(x + symbol.advance * NGUIText.fontScale) > NGUIText.rectWidth)
                    {
                        if (x == 0)
                        {
                            return;
                        }

                        if (NGUIText.alignment != NGUIText.Alignment.Left && start < verts.size)
                        {
                            NGUIText.Align(verts, start, x - NGUIText.finalSpacingX);
                            start = verts.size;
                        }

                        // The quad moves back to x = 0 and down one line height so the symbol
                        // starts the new line.
                        w = -x;
                        v0x += w;
                        v1x += w;

                        v0y -= NGUIText.finalLineHeight;
                        v1y -= NGUIText.finalLineHeight;

                        x = 0;
                        y += NGUIText.finalLineHeight;
                        prev = 0;
                    }

                    // Vertices are added bottom-left, top-left, top-right, bottom-right, matching
                    // the UV order below.
                    verts.Add(new Vector3(v0x, v1y));
                    verts.Add(new Vector3(v0x, v0y));
                    verts.Add(new Vector3(v1x, v0y));
                    verts.Add(new Vector3(v1x, v1y));

                    x += NGUIText.finalSpacingX + symbol.advance * NGUIText.fontScale;
                    // NOTE: 여러글자 짜리 심볼도있으니... 짤림현상 방지
                    indexer += symbol.length - 1;
                    prevChar = 0;

                    if (uvs != null)
                    {
                        Rect symbolRect = symbol.uvRect;
                        // Bottom-left
                        Vector2 uvBL = new Vector2(symbolRect.xMin, symbolRect.yMin);
                        // Top-right
                        Vector2 uvTR = new Vector2(symbolRect.xMax, symbolRect.yMax);

                        uvs.Add(new Vector2(uvBL.x, uvBL.y));
                        uvs.Add(new Vector2(uvBL.x, uvTR.y));
                        uvs.Add(new Vector2(uvTR.x, uvTR.y));
                        uvs.Add(new Vector2(uvTR.x, uvBL.y));
                    }

                    if (cols != null)
                    {
                        // Colored symbols take the current text color. Otherwise they stay white
                        // and keep only the text alpha.
                        if (NGUIText.symbolStyle == NGUIText.SymbolStyle.Colored)
                        {
                            for (int i = 0; i < 4; ++i)
                            {
                                cols.Add(uc);
                            }
                        }
                        else
                        {
                            Color32 cw = Color.white;
                            cw.a = uc.a;
                            for (int i = 0; i < 4; ++i)
                            {
                                cols.Add(cw);
                            }
                        }
                    }
                }
                else // Normal glyph
                {
                    NGUIText.GlyphInfo glyph = NGUIText.GetGlyph(lineIndicator, prevChar);

                    // Characters the font lacks are skipped without advancing x.
                    if (glyph == null)
                    {
                        continue;
                    }

                    prevChar = lineIndicator;

                    // Scaled text is drawn at 75% size. sub 1 is lowered by 0.4 of the scaled font
                    // size, and any other non-zero value is raised by 0.05 of it.
                    if (sub != 0)
                    {
                        glyph.v0 *= 0.75f;
                        glyph.v1 *= 0.75f;

                        if (sub == 1)
                        {
                            glyph.v0.y -= NGUIText.fontScale * NGUIText.fontSize * 0.4f;
                            glyph.v1.y -= NGUIText.fontScale * NGUIText.fontSize * 0.4f;
                        }
                        else
                        {
                            glyph.v0.y += NGUIText.fontScale * NGUIText.fontSize * 0.05f;
                            glyph.v1.y += NGUIText.fontScale * NGUIText.fontSize * 0.05f;
                        }
                    }

                    float v0x = glyph.v0.x + x;
                    float v0y = glyph.v0.y - y;
                    float v1x = glyph.v1.x + x;
                    float v1y = glyph.v1.y - y;

                    float advance = glyph.advance;

                    // Negative spacing shrinks the width used for the wrap test. Positive spacing
                    // is left out of that test.
                    if (NGUIText.finalSpacingX < 0)
                    {
                        advance += NGUIText.finalSpacingX;
                    }

                    // Glyph wrapping follows the symbol rule: an empty line that cannot fit the
                    // glyph ends printing, and otherwise the glyph moves to x = 0 on the next
                    // line.
                    if (Mathf.RoundToInt(x + advance) > NGUIText.rectWidth)
                    {
                        if (x == 0)
                        {
                            return;
                        }

                        if (NGUIText.alignment != NGUIText.Alignment.Left && start < verts.size)
                        {
                            NGUIText.Align(verts, start, x - NGUIText.finalSpacingX);
                            start = verts.size;
                        }

                        v0x -= x;
                        v1x -= x;

                        v0y -= NGUIText.finalLineHeight;
                        v1y -= NGUIText.finalLineHeight;

                        x = 0;
                        y += NGUIText.finalLineHeight;
                        prev = 0;
                    }

                    // Allow if space and
                    if (IsSpace(lineIndicator))
                    {
                        if (underline)
                        {
                            lineIndicator = 95;
                        }
                        else if (strikethrough)
                        {
                            lineIndicator = 45;
                        }
                    }

                    // Advance adds spacing plus the glyph's own advance, times 0.75 for scaled
                    // text. Spacing 1 and advance 10 give 11, or 8.25 when scaled.
                    x += sub == 0 ? NGUIText.finalSpacingX + glyph.advance : (NGUIText.finalSpacingX + glyph.advance) * 0.75f;

                    // Plain spaces only move the pen and add no geometry.
                    if (IsSpace(lineIndicator))
                    {
                        continue;
                    }

                    if (uvs != null)
                    {
                        // NOTE: Calculation of u0, u1, v0, v1 on code before this work properly in non-bitmap font.
                        if (NGUIText.bitmapFont != null)
                        {
                            // Converts the pixel UVs to atlas space and flips v from the top of
                            // the rect. The other two corners are then built from u0 and u2.
                            glyph.u0.x = uvRect.xMin + mU * glyph.u0.x;
                            glyph.u2.x = uvRect.xMin + mU * glyph.u2.x;
                            glyph.u0.y = uvRect.yMax - mV * glyph.u0.y;
                            glyph.u2.y = uvRect.yMax - mV * glyph.u2.y;
                            glyph.u1.x = glyph.u0.x;
                            glyph.u1.y = glyph.u2.y;
                            glyph.u3.x = glyph.u2.x;
                            glyph.u3.y = glyph.u0.y;
                        }

                        // Bold emits four quads per glyph, so UVs repeat four times and colors run
                        // 16 per glyph instead of 4.
                        for (int i = 0, imax = bold ? 4 : 1; i < imax; ++i)
                        {
                            uvs.Add(glyph.u0);
                            uvs.Add(glyph.u1);
                            uvs.Add(glyph.u2);
                            uvs.Add(glyph.u3);
                        }
                    }

                    if (cols != null)
                    {
                        // Channel 0 or 0x0F means the glyph uses all channels and gets normal or
                        // gradient colors.
                        if (glyph.channel == 0 || glyph.channel == 0x0F)
                        {
                            if (NGUIText.gradient)
                            {
                                // Maps each glyph y to a 0 to 1 blend between gradient bottom and
                                // top. With mScale 20, a scaled y of -20 gives 0 (bottom color)
                                // and 0 gives 1 (top color).
                                float min = mScale + glyph.v0.y / NGUIText.fontScale;
                                float max1 = mScale + glyph.v1.y / NGUIText.fontScale;
                                min /= mScale;
                                max1 /= mScale;
                                s_c0 = Color.Lerp(gb, gt, min);
                                s_c1 = Color.Lerp(gb, gt, max1);

                                for (int i = 0, imax = bold ? 4 : 1; i < imax; ++i)
                                {
                                    cols.Add(s_c0);
                                    cols.Add(s_c1);
                                    cols.Add(s_c1);
                                    cols.Add(s_c0);
                                }
                            }
                            else
                            {
                                for (int i = 0, imax = bold ? 16 : 4; i < imax; ++i)
                                {
                                    cols.Add(uc);
                                }
                            }
                        }
                        else
                        {
                            // Packed-font glyphs scale the color to 0.49 and add 0.51 to one
                            // component. That component marks the glyph's channel, since it is the
                            // only one above 0.5.
                            Color col = uc;
                            col *= 0.49f;

                            switch (glyph.channel)
                            {
                                case 1: { col.b += 0.51f; break; }
                                case 2: { col.g += 0.51f; break; }
                                case 4: { col.r += 0.51f; break; }
                                case 8: { col.a += 0.51f; break; }
                            }

                            Color32 c = col;

                            for (int i = 0, imax = bold ? 16 : 4; i < imax; ++i)
                            {
                                cols.Add(c);
                            }
                        }
                    }

                    if (!bold)
                    {
                        if (!invisible)
                        {
                            verts.Add(new Vector3(v0x, v0y));
                            verts.Add(new Vector3(v0x, v1y));
                            verts.Add(new Vector3(v1x, v1y));
                            verts.Add(new Vector3(v1x, v0y));
                        }
                        else
                        {
                            // The slant equals 0.1 times the glyph height. A height of -20 gives
                            // -2, shearing the top and bottom edges in opposite directions.
                            float slant = NGUIText.fontSize * 0.1f * ((v1y - v0y) / NGUIText.fontSize);
                            verts.Add(new Vector3(v0x - slant, v0y));
                            verts.Add(new Vector3(v0x + slant, v1y));
                            verts.Add(new Vector3(v1x + slant, v1y));
                            verts.Add(new Vector3(v1x - slant, v0y));
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 4; ++i)
                        {
                            // mBoldOffset holds (x, y) pairs, so index i << 1 is the x and (i <<
                            // 1) + 1 is the y of copy i. The x offset is added to the slant.
                            float ox = mBoldOffset[i << 1];
                            float oy = mBoldOffset[(i << 1) + 1];
                            float slant = ox + ((invisible) ? NGUIText.fontSize * 0.1f * ((v1y - v0y) / NGUIText.fontSize) : 0f);

                            verts.Add(new Vector3(v0x - slant, v0y + oy));
                            verts.Add(new Vector3(v0x + slant, v1y + oy));
                            verts.Add(new Vector3(v1x + slant, v1y + oy));
                            verts.Add(new Vector3(v1x - slant, v0y + oy));
                        }
                    }

                    if (underline || strikethrough)
                    {
                        // The line is drawn with the '-' glyph for strikethrough and '_' for
                        // underline. If the font lacks it, no line is drawn for this character.
                        NGUIText.GlyphInfo ul = NGUIText.GetGlyph(strikethrough ? '-' : '_', prevChar);

                        if (ul == null)
                        {
                            continue;
                        }

                        if (uvs != null)
                        {
                            // NOTE: Calculation of u0, u1, v0, v1 on code before this work properly in non-bitmap font.
                            if (NGUIText.bitmapFont != null)
                            {
                                ul.u0.x = uvRect.xMin + mU * ul.u0.x;
                                ul.u2.x = uvRect.xMin + mU * ul.u2.x;
                                ul.u0.y = uvRect.yMax - mV * ul.u0.y;
                                ul.u2.y = uvRect.yMax - mV * ul.u2.y;
                            }
                            // Samples one vertical column through the middle of that glyph so the
                            // stretched line has no visible ends.
                            float cx = (ul.u0.x + ul.u2.x) * 0.5f;

                            for (int i = 0, imax = bold ? 4 : 1; i < imax; ++i)
                            {
                                uvs.Add(new Vector2(cx, ul.u0.y));
                                uvs.Add(new Vector2(cx, ul.u2.y));
                                uvs.Add(new Vector2(cx, ul.u2.y));
                                uvs.Add(new Vector2(cx, ul.u0.y));
                            }
                        }

                        if (allCaps && strikethrough)
                        {
                            v0y = (-y + ul.v0.y) * 0.75f;
                            v1y = (-y + ul.v1.y) * 0.75f;
                        }
                        else
                        {
                            // The line quad spans from the previous pen x to the new one, so
                            // consecutive characters join into a continuous line.
                            v0y = -y + ul.v0.y;
                            v1y = -y + ul.v1.y;
                        }

                        if (bold)
                        {
                            for (int j = 0; j < 4; ++j)
                            {
                                float boldOffsetX = mBoldOffset[j << 1];
                                float boldOffsety = mBoldOffset[(j << 1) + 1];

                                verts.Add(new Vector3(prev + boldOffsetX, v0y + boldOffsety));
                                verts.Add(new Vector3(prev + boldOffsetX, v1y + boldOffsety));
                                verts.Add(new Vector3(x + boldOffsetX, v1y + boldOffsety));
                                verts.Add(new Vector3(x + boldOffsetX, v0y + boldOffsety));
                            }
                        }
                        else
                        {
                            verts.Add(new Vector3(prev, v0y));
                            verts.Add(new Vector3(prev, v1y));
                            verts.Add(new Vector3(x, v1y));
                            verts.Add(new Vector3(x, v0y));
                        }

                        // This gradient path adds colors to cols without the null check used for
                        // the glyph colors above.
                        if (NGUIText.gradient)
                        {
                            float min = mScale + ul.v0.y / NGUIText.fontScale;
                            float max1 = mScale + ul.v1.y / NGUIText.fontScale;
                            min /= mScale;
                            max1 /= mScale;
                            s_c0 = Color.Lerp(gb, gt, min);
                            s_c1 = Color.Lerp(gb, gt, max1);

                            for (int i = 0, imax = bold ? 4 : 1; i < imax; ++i)
                            {
                                cols.Add(s_c0);
                                cols.Add(s_c1);
                                cols.Add(s_c1);
                                cols.Add(s_c0);
                            }
                        }
                        else
                        {
                            for (int i = 0, imax = bold ? 16 : 4; i < imax; ++i)
                            {
                                cols.Add(uc);
                            }
                        }
                    }
                }
            }
        }

        // Aligns the last line, which has no line feed to trigger alignment inside the loop.
        if (NGUIText.alignment != NGUIText.Alignment.Left && start < verts.size)
        {
            NGUIText.Align(verts, start, x - NGUIText.finalSpacingX);
            start = verts.size;
        }

        // Emptying the stack makes the next Print start again from white only.
        mColors.Clear();
    }

    /// <summary>
    /// Treats the regular space, thin space (U+2009), hair space (U+200A) and zero-width space
    /// (U+200B) as spaces.
    /// </summary>
    private bool IsSpace(int ch)
    {
        return ch == ' ' || ch == 0x200A || ch == 0x200B || ch == 0x2009;
    }
    #endregion
}
