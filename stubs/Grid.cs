// Stand-in for the runtime the page derives from: grid containers, rows and columns that build the
// grid JSON the browser script draws, plus the checkbox control, web control base and master page.
using System;
using System.Collections.Generic;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
	// Ordered name -> string value pairs written as a JSON object.
	internal class JsonProps
	{
		readonly List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
		public void Set(string name, string value)
		{
			int i = pairs.FindIndex(p => p.Key == name);
			var kv = new KeyValuePair<string, string>(name, value ?? "");
			if (i >= 0) pairs[i] = kv; else pairs.Add(kv);
		}
		public string ToJson()
		{
			var sb = new StringBuilder("{");
			for (int i = 0; i < pairs.Count; i++)
				sb.Append(i > 0 ? "," : "").Append(Esc.Json(pairs[i].Key)).Append(':').Append(Esc.Json(pairs[i].Value));
			return sb.Append('}').ToString();
		}
	}

	public class GXWebGrid
	{
		readonly JsonProps props = new JsonProps();
		readonly List<GXWebColumn> columns = new List<GXWebColumn>();
		readonly List<GXWebRow> rows = new List<GXWebRow>();

		public GXWebGrid(IGxContext context) { }

		public void AddObjectProperty(string name, string value) { props.Set(name, value); }
		public void AddColumnProperties(GXWebColumn column) { columns.Add(column); }
		public void AddRow(GXWebRow row) { rows.Add(row); }

		// {"Props":{..},"Columns":[{..},..],"Rows":[{"Cells":[..],"Hidden":{..}},..]}
		public string ToJavascriptSource()
		{
			var sb = new StringBuilder("{\"Props\":").Append(props.ToJson()).Append(",\"Columns\":[");
			for (int i = 0; i < columns.Count; i++) sb.Append(i > 0 ? "," : "").Append(columns[i].Props.ToJson());
			sb.Append("],\"Rows\":[");
			for (int i = 0; i < rows.Count; i++) sb.Append(i > 0 ? "," : "").Append(rows[i].ToJson());
			return sb.Append("]}").ToString();
		}

		// Rows' cell values as a JSON array of arrays, HTML-escaped for a single-quoted attribute.
		public string GridValuesHidden()
		{
			var sb = new StringBuilder("[");
			for (int i = 0; i < rows.Count; i++)
			{
				sb.Append(i > 0 ? "," : "").Append('[');
				for (int j = 0; j < rows[i].Values.Count; j++) sb.Append(j > 0 ? "," : "").Append(Esc.Json(rows[i].Values[j]));
				sb.Append(']');
			}
			return sb.Append(']').ToString().Replace("&", "&amp;").Replace("'", "&#39;").Replace("<", "&lt;").Replace(">", "&gt;");
		}
	}

	public class GXWebRow
	{
		readonly List<string> cells = new List<string>();
		internal readonly List<string> Values = new List<string>();
		readonly JsonProps hidden = new JsonProps();

		public GXWebRow() { }
		public static GXWebRow GetNew(IGxContext context) { return new GXWebRow(); }

		internal void AddHidden(string name, string value) { hidden.Set(name, value); }

		static string S(object o) { return o == null ? "" : Convert.ToString(o, System.Globalization.CultureInfo.InvariantCulture); }
		static int N(object o) { return o == null ? 0 : Convert.ToInt32(o); }

		// edit: [0] name, [1] value, [2] formatted ("" for a column with no picture: the value is shown), [3] tags, [15] enabled, [23] length, [32] align.
		// checkbox: [0] name, [1] value, [4] enabled, [5] checked value, [9] tags.
		public void AddColumnProperties(string type, int p1, bool ajax, object[] props)
		{
			// This stub ignores p1 and ajax and reads only the listed indexes of props. The
			// runtime's row renders the full set of column properties it is given.
			var sb = new StringBuilder("{\"Type\":").Append(Esc.Json(type));
			if (type == "checkbox")
			{
				sb.Append(",\"Name\":").Append(Esc.Json(S(props[0]))).Append(",\"Value\":").Append(Esc.Json(S(props[1])))
				  .Append(",\"Enabled\":").Append(N(props[4])).Append(",\"CheckedValue\":").Append(Esc.Json(S(props[5])))
				  .Append(",\"Tags\":").Append(Esc.Json(S(props[9])));
			}
			else
			{
				sb.Append(",\"Name\":").Append(Esc.Json(S(props[0]))).Append(",\"Value\":").Append(Esc.Json(S(props[1])))
				  .Append(",\"Formatted\":").Append(Esc.Json(S(props[2]) == "" ? S(props[1]) : S(props[2]))).Append(",\"Tags\":").Append(Esc.Json(S(props[3])))
				  .Append(",\"Enabled\":").Append(N(props[15])).Append(",\"Length\":").Append(N(props[23]))
				  .Append(",\"Align\":").Append(Esc.Json(S(props[32])));
			}
			cells.Add(sb.Append('}').ToString());
			Values.Add(S(props[1]));
		}

		internal string ToJson()
		{
			return "{\"Cells\":[" + string.Join(",", cells) + "],\"Hidden\":" + hidden.ToJson() + "}";
		}
	}

	public class GXWebColumn
	{
		internal readonly JsonProps Props = new JsonProps();
		public GXWebColumn() { }
		public static GXWebColumn GetNew(bool ajax) { return new GXWebColumn(); }
		public void AddObjectProperty(string name, string value) { Props.Set(name, value); }
	}

	public class GXWebControl
	{
		public string Name = "";
		public string WebTags = "";
		public int Enabled = 1;
	}

	public class GXCheckbox : GXWebControl
	{
		public string Caption = "";
		public string CheckedValue = "";
	}

	public class GXMasterPage
	{
		public void master_styles() { }
	}
}
