using System;

namespace BelveZa.CombatGrid
{
	internal static class RtfHelper
	{
		/// <summary>
		/// Escapes the characters that RTF reads as control words or groups, so user text shows
		/// as typed: "a{b}\c" gives "a\{b\}\\c". A null text gives an empty string.
		/// </summary>
		public static string Escape(string text)
		{
			return (text == null) ? String.Empty : text.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}");
		}
	}
}
