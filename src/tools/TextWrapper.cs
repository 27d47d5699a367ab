namespace tools
{
	// Text markup and line wrapping for gui.WrappedText and gui.DialogueOverlay.
	// Markup: [b]…[/b] bold, [i]…[/i] italic, [u]…[/u] underlined, [color=AARRGGBB]…[/color] (or RRGGBB) coloured.
	// Wrapped lines keep every character of the text, so that positions ("total") add up over the lines;
	// a line break ends its line and is shown as a space.
	public class TextWrapper
	{
		public static bool overfull;

		static readonly System.Text.RegularExpressions.Regex tag = new System.Text.RegularExpressions.Regex(@"\[(/?)(b|i|u|color)(?:=([0-9A-Fa-f]{6}|[0-9A-Fa-f]{8}))?\]");

		// removes the markup; each tag pair becomes a modifier {start, end: {x, y, total}, style, color}
		public static string parseString(string text, haxe.root.Array<object> modifiers)
		{
			System.Text.StringBuilder plain = new System.Text.StringBuilder();
			System.Collections.Generic.List<object[]> open = new System.Collections.Generic.List<object[]>();
			int last = 0;
			foreach (System.Text.RegularExpressions.Match m in tag.Matches(text ?? ""))
			{
				bool closing = m.Groups[1].Value == "/";
				if (closing ? m.Groups[3].Success : (m.Groups[2].Value == "color") != m.Groups[3].Success)
				{
					continue;
				}
				plain.Append(text, last, m.Index - last);
				last = m.Index + m.Length;
				if (!closing)
				{
					open.Add(new object[] { m.Groups[2].Value, plain.Length, m.Groups[3].Value });
					continue;
				}
				int i = open.FindLastIndex(o => (string)o[0] == m.Groups[2].Value);
				if (i < 0)
				{
					continue;
				}
				string kind = (string)open[i][0];
				string hex = (string)open[i][2];
				object color = kind == "color" ? (object)unchecked((int)System.Convert.ToUInt32(hex.Length == 6 ? "FF" + hex : hex, 16)) : null;
				modifiers.push(new haxe.lang.DynamicObject(new int[] { 5047259, 67859554, 69051697, 1247572323 },
					new object[] { position(plain.Length), position((int)open[i][1]), new kha.FontStyle(kind == "b", kind == "i", kind == "u"), color },
					new int[0], new double[0]));
				open.RemoveAt(i);
			}
			plain.Append(text, last, (text ?? "").Length - last);
			return plain.ToString();
		}

		static object position(int total)
		{
			return new haxe.lang.DynamicObject(new int[0], new object[0], new int[] { 120, 121, 338842564 }, new double[] { total, 0, total });
		}

		// the lines of text, wrapped at spaces to maxWidth (no wrapping when maxWidth <= 0 or the text scrolls
		// horizontally); overfull tells whether they exceed maxHeight
		public static haxe.root.Array<object> wrapText(string text, haxe.root.Font font, double maxWidth, haxe.lang.Null<double> maxHeight, telledex.ScrollType scrollable, haxe.root.Array<object> lineModifiers)
		{
			haxe.root.Array<object> lines = new haxe.root.Array<object>();
			bool wrap = maxWidth > 0 && scrollable != telledex.ScrollType.Horizontal;
			foreach (string paragraph in System.Text.RegularExpressions.Regex.Split(text ?? "", "(?<=\n)"))
			{
				string line = "";
				foreach (System.Text.RegularExpressions.Match word in System.Text.RegularExpressions.Regex.Matches(paragraph.Replace('\n', ' '), @"\S*\s*"))
				{
					string rest = word.Value;
					while (wrap && rest.Length > 0 && font.stringWidth((line + rest).TrimEnd()) > maxWidth)
					{
						if (line.Length == 0)
						{
							// a word longer than the line is cut
							line = getFirstFittingPartNoWordWrap(rest, font, maxWidth);
							if (line.Length == 0)
							{
								line = rest.Substring(0, 1);
							}
							rest = rest.Substring(line.Length);
						}
						lines.push(line);
						line = "";
					}
					line += rest;
				}
				lines.push(line);
			}
			overfull = maxHeight.hasValue && maxHeight.value > 0 && lines.length * font.getHeight() > maxHeight.value;
			return lines;
		}

		// the longest start of line that is at most width wide
		public static string getFirstFittingPartNoWordWrap(string line, haxe.root.Font font, double width)
		{
			int n = 0;
			while (n < line.Length && font.stringWidth(line.Substring(0, n + 1)) <= width)
			{
				n++;
			}
			return line.Substring(0, n);
		}
	}
}
