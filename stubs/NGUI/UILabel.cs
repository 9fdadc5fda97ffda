// Stand-in for NGUI's UILabel, a widget that prints text.
using UnityEngine;

/// <summary>
/// Keeps the text it prints. There is no font: the text is measured as in a monospaced font whose
/// glyphs are half as wide as a line is high.
/// </summary>
public class UILabel : UIWidget
{
	/// <summary>
	/// A glyph's width relative to the line height.
	/// </summary>
	private const float GLYPH_WIDTH = 0.5f;

	private string m_Text = string.Empty;

	public string text
	{
		get { return m_Text; }
		set { m_Text = value ?? string.Empty; }
	}

	/// <summary>
	/// The printed text's size relative to the label's scale: x is the longest line's width, y the
	/// number of lines (one line is 1 high).
	/// </summary>
	public Vector2 relativeSize
	{
		get
		{
			string[] lines = m_Text.Split('\n');
			int longest = 0;
			foreach (string line in lines)
			{
				longest = Mathf.Max(longest, line.TrimEnd('\r').Length);
			}
			return new Vector2(longest * GLYPH_WIDTH, lines.Length);
		}
	}
}
