using System;

/// <summary>
/// string.Format provider that picks the Korean particle after an argument, written as the format of
/// the item: "{0:을}" gives "사과를" or "수박을", after the last syllable's final consonant.
/// Items without a particle format as usual.
/// </summary>
public class KoreanFormatInfo : IFormatProvider, ICustomFormatter
{
	public static readonly KoreanFormatInfo CurrentInfo = new KoreanFormatInfo();

	// Particle pairs: after a final consonant, after a vowel. 으로/로 also takes 로 after ㄹ.
	static readonly string[,] Particles = {
		{ "을", "를" }, { "이", "가" }, { "은", "는" }, { "과", "와" }, { "으로", "로" }, { "아", "야" }, { "이라", "라" },
	};

	public object GetFormat(Type formatType)
	{
		return formatType == typeof(ICustomFormatter) ? this : null;
	}

	public string Format(string format, object arg, IFormatProvider formatProvider)
	{
		int index = ParticleIndex(format);
		string text = arg is IFormattable ? ((IFormattable)arg).ToString(index < 0 ? format : null, null) : (arg == null ? string.Empty : arg.ToString());
		if (index < 0)
			return text;

		int final = FinalConsonant(text);
		bool consonant = final > 0 && !(final == 8 && Particles[index, 1] == "로");
		return text + Particles[index, consonant ? 0 : 1];
	}

	static int ParticleIndex(string format)
	{
		if (string.IsNullOrEmpty(format))
			return -1;
		for (int i = 0; i < Particles.GetLength(0); ++i)
		{
			if (format == Particles[i, 0] || format == Particles[i, 1])
				return i;
		}
		return -1;
	}

	/// <summary>
	/// Final consonant index (0 for none, 8 for ㄹ) of the last Hangul syllable, skipping NGUI color
	/// tags such as "[9cdd00]" and "[-]"; -1 when the text ends in no syllable.
	/// </summary>
	static int FinalConsonant(string text)
	{
		for (int i = text.Length - 1; i >= 0; --i)
		{
			char c = text[i];
			if (c == ']')
			{
				i = text.LastIndexOf('[', i);
				continue;
			}
			if (c >= '\uAC00' && c <= '\uD7A3')
				return (c - 0xAC00) % 28;
			return -1;
		}
		return -1;
	}
}
