using System;
using System.Globalization;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// Parses text read from a file with the given provider; empty, missing or bad text gives 0
	/// and never throws.
	/// </summary>
	internal static class ParseHelper
	{
		public static int TryParseStringToInt32(string value, IFormatProvider provider)
		{
			int result;
			return Int32.TryParse(value, NumberStyles.Integer, provider, out result) ? result : 0;
		}

		public static double TryParseStringToDouble(string value, IFormatProvider provider)
		{
			double result;
			return Double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, provider, out result) ? result : 0;
		}

		public static float TryParseStringToFloat(string value, IFormatProvider provider)
		{
			float result;
			return Single.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, provider, out result) ? result : 0;
		}
	}
}
