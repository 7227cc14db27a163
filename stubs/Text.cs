// Stand-in for the runtime the page derives from: text, number and date helpers
// (StringUtil, NumberUtil, LocalUtil) and the small HTML / JSON escapers the other stand-in parts use.
using System;
using System.Globalization;
using System.Text;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string LTrim(string s) { return (s ?? "").TrimStart(' '); }
		public static string RTrim(string s) { return (s ?? "").TrimEnd(' '); }
		public static int Len(string s) { return (s ?? "").Length; }
		public static string Left(string s, int n)
		{
			s = s ?? "";
			return n <= 0 ? "" : (n >= s.Length ? s : s.Substring(0, n));
		}
		public static string Right(string s, int n)
		{
			s = s ?? "";
			return n <= 0 ? "" : (n >= s.Length ? s : s.Substring(s.Length - n));
		}
		public static string PadL(string s, int len, string pad)
		{
			s = s ?? "";
			char c = string.IsNullOrEmpty(pad) ? ' ' : pad[0];
			return s.PadLeft(len, c);
		}
		public static int StrCmp(string a, string b)
		{
			int r = string.CompareOrdinal(RTrim(a), RTrim(b));
			return r < 0 ? -1 : (r > 0 ? 1 : 0);
		}
		public static string BoolToStr(bool b) { return b ? "true" : "false"; }
		public static bool StrToBool(string s)
		{
			s = (s ?? "").Trim();
			return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
		}
		// v rounded to dec decimals, right-aligned in len; never truncated.
		public static string Str(decimal v, int len, int dec) { return NToC(v, len, dec, ".", ""); }
		public static string LTrimStr(decimal v, int len, int dec) { return LTrim(Str(v, len, dec)); }
		public static string NToC(decimal v, int len, int dec, string decSep, string thousandsSep)
		{
			if (dec < 0) dec = 0;
			decimal r = Math.Round(v, dec, MidpointRounding.AwayFromZero);
			string digits = Math.Abs(r).ToString("F" + dec, CultureInfo.InvariantCulture);
			string intPart = digits, frac = "";
			int dot = digits.IndexOf('.');
			if (dot >= 0) { intPart = digits.Substring(0, dot); frac = digits.Substring(dot + 1); }
			if (!string.IsNullOrEmpty(thousandsSep) && intPart.Length > 3)
			{
				var sb = new StringBuilder();
				for (int i = 0; i < intPart.Length; i++)
				{
					if (i > 0 && (intPart.Length - i) % 3 == 0) sb.Append(thousandsSep);
					sb.Append(intPart[i]);
				}
				intPart = sb.ToString();
			}
			string s = (r < 0 ? "-" : "") + intPart + (dec > 0 ? (decSep ?? ".") + frac : "");
			return s.PadLeft(len);
		}
	}

	public static class NumberUtil
	{
		// Text to decimal with the given decimal separator; 0 when it does not parse.
		public static decimal Val(string text, string decSep)
		{
			string s = (text ?? "").Trim();
			if (!string.IsNullOrEmpty(decSep) && decSep != ".") s = s.Replace(decSep, ".");
			decimal d;
			return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
				CultureInfo.InvariantCulture, out d) ? d : 0;
		}
	}

	public class LocalUtil
	{
		// Removes thousands separators and spaces, maps the decimal separator to '.'; "" or bad text -> 0.
		public decimal CToN(string text, string decSep, string thousandsSep)
		{
			string s = text ?? "";
			if (!string.IsNullOrEmpty(thousandsSep)) s = s.Replace(thousandsSep, "");
			s = s.Replace(" ", "");
			if (!string.IsNullOrEmpty(decSep) && decSep != ".") s = s.Replace(decSep, ".");
			decimal d;
			return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
				CultureInfo.InvariantCulture, out d) ? d : 0;
		}

		// Pictures of Z (suppressed leading digit) and 9 (always shown), right-aligned in the picture width.
		public string Format(decimal v, string picture)
		{
			// Only Z and 9 are read here: the value is rounded to a whole number and any decimal
			// point or separator in the picture is not drawn, unlike a GeneXus picture, which can
			// show decimals and separators.
			picture = picture ?? "";
			decimal r = Math.Round(v, 0, MidpointRounding.AwayFromZero);
			string digits = Math.Abs(r).ToString("F0", CultureInfo.InvariantCulture);
			int first9 = picture.IndexOf('9');
			int minDigits = first9 < 0 ? 0 : picture.Length - first9;
			digits = digits.PadLeft(minDigits, '0');
			if (r < 0) digits = "-" + digits;
			return digits.PadLeft(picture.Length);
		}

		// The date picture 99/99/99 (dd/MM/yy); "" for the empty date.
		public string Format(DateTime d, string picture)
		{
			// The picture argument is ignored in this stub, so every non-empty date comes out day
			// first as dd/MM/yy, whereas in GeneXus the picture sets the layout.
			if (d == DateTime.MinValue) return "";
			return d.ToString("dd'/'MM'/'yy", CultureInfo.InvariantCulture);
		}

		public string DToC(DateTime d, int mode, string sep)
		{
			// mode is ignored here, so the order is always day, month, four-digit year joined by
			// sep, and CToD and VCDate below also read day first whatever mode says, where the
			// runtime's mode chooses the date order.
			if (d == DateTime.MinValue) return "";
			return d.Day.ToString("00") + sep + d.Month.ToString("00") + sep + d.Year.ToString("0000");
		}

		public DateTime CToD(string text, int mode)
		{
			DateTime d;
			return ParseDate(text, out d) ? d : DateTime.MinValue;
		}

		public int VCDate(string text, int mode)
		{
			DateTime d;
			return ParseDate(text, out d) ? 1 : 0;
		}

		public DateTime YMDToD(int y, int m, int d) { return MakeDate(y, m, d); }

		static DateTime MakeDate(int y, int m, int d)
		{
			if (y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m)) return DateTime.MinValue;
			return new DateTime(y, m, d);
		}

		// d/m/y with '/', '-' or '.'; two-digit years 00-49 -> 20xx, 50-99 -> 19xx.
		// Empty text (or only spaces and slashes) is the empty date and counts as valid.
		static bool ParseDate(string text, out DateTime result)
		{
			result = DateTime.MinValue;
			string s = (text ?? "").Trim();
			if (s.Replace("/", "").Trim().Length == 0) return true;
			string[] p = s.Split('/', '-', '.');
			if (p.Length != 3) return false;
			int d, m, y;
			if (!Digits(p[0], 1, 2, out d) || !Digits(p[1], 1, 2, out m)) return false;
			if (p[2].Length == 2 && Digits(p[2], 2, 2, out y)) y += y < 50 ? 2000 : 1900;
			else if (!Digits(p[2], 4, 4, out y)) return false;
			DateTime r = MakeDate(y, m, d);
			if (r == DateTime.MinValue) return false;
			result = r;
			return true;
		}

		static bool Digits(string s, int min, int max, out int v)
		{
			v = 0;
			if (s.Length < min || s.Length > max) return false;
			foreach (char c in s) if (c < '0' || c > '9') return false;
			v = int.Parse(s, CultureInfo.InvariantCulture);
			return true;
		}
	}

	// HTML attribute/text escaping and JSON string escaping shared by the stand-in.
	internal static class Esc
	{
		public static string Html(string s)
		{
			if (string.IsNullOrEmpty(s)) return "";
			var sb = new StringBuilder(s.Length + 16);
			foreach (char c in s)
			{
				switch (c)
				{
					case '&': sb.Append("&amp;"); break;
					case '<': sb.Append("&lt;"); break;
					case '>': sb.Append("&gt;"); break;
					case '"': sb.Append("&quot;"); break;
					case '\'': sb.Append("&#39;"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}

		public static string Json(string s)
		{
			var sb = new StringBuilder("\"");
			foreach (char c in s ?? "")
			{
				switch (c)
				{
					case '"': sb.Append("\\\""); break;
					case '\\': sb.Append("\\\\"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\t': sb.Append("\\t"); break;
					case '\b': sb.Append("\\b"); break;
					case '\f': sb.Append("\\f"); break;
					default:
						if (c < 0x20 || c == '\u2028' || c == '\u2029') sb.Append("\\u").Append(((int)c).ToString("x4"));
						else sb.Append(c);
						break;
				}
			}
			return sb.Append('"').ToString();
		}

		// JSON for the plain values the stand-in serialises (strings, numbers, booleans, null).
		public static string JsonValue(object o)
		{
			if (o == null) return "null";
			if (o is bool) return (bool)o ? "true" : "false";
			if (o is string) return Json((string)o);
			if (o is byte || o is short || o is int || o is long || o is decimal || o is double || o is float)
				return Convert.ToString(o, CultureInfo.InvariantCulture);
			return Json(o.ToString());
		}
	}
}
