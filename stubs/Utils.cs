// Stand-in for the runtime the page derives from: the message list, the JSON object collection,
// the content-info type and the encryption helpers the page names.
using System;
using System.Collections.Generic;
using System.Text;

namespace GeneXus.Utils
{
	public class msglist
	{
		internal class Item { public string Id, Text, Att; public int Type; }
		internal readonly List<Item> Items = new List<Item>();

		public int DisplayMode { get; set; }

		public void addItem(string text, int type, string att) { addItem(text, "", type, att); }
		public void addItem(string text, string id, int type, string att)
		{
			Items.Add(new Item { Text = text ?? "", Id = id ?? "", Type = type, Att = att ?? "" });
		}

		// [{"id":..,"text":..,"type":n,"att":..},...]
		public string ToJavascriptSource()
		{
			var sb = new StringBuilder("[");
			for (int i = 0; i < Items.Count; i++)
			{
				Item m = Items[i];
				if (i > 0) sb.Append(',');
				sb.Append("{\"id\":").Append(Esc.Json(m.Id)).Append(",\"text\":").Append(Esc.Json(m.Text))
				  .Append(",\"type\":").Append(m.Type).Append(",\"att\":").Append(Esc.Json(m.Att)).Append('}');
			}
			return sb.Append(']').ToString();
		}
	}

	public class GxUnknownObjectCollection
	{
		readonly List<object> items = new List<object>();
		public void Add(object o) { items.Add(o); }
		public string ToJSonString()
		{
			var sb = new StringBuilder("[");
			for (int i = 0; i < items.Count; i++)
			{
				if (i > 0) sb.Append(',');
				sb.Append(Esc.JsonValue(items[i]));
			}
			return sb.Append(']').ToString();
		}
	}

	public class GxContentInfo
	{
	}
}

namespace GeneXus.Encryption
{
	// Nothing reads the decrypted key, so these stand-ins carry no cipher.
	public static class Crypto
	{
		public static string GetServerKey() { return ""; }
		public static string Decrypt64(string value, string key) { return ""; }
	}
}
