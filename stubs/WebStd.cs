// Stand-in for the runtime the page derives from: the static HTML writers (GxWebStd) the page calls.
// Values are HTML-encoded; control names serve as both name= and id=.
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
	public static class GxWebStd
	{
		static string E(string s) { return Esc.Html(s); }
		static string NameId(string name) { return " name=\"" + E(name) + "\" id=\"" + E(name) + "\""; }

		static void HtmlResponse(IGxContext context)
		{
			GxContext gx = context as GxContext;
			if (gx == null) return;
			gx.Response.ContentType = "text/html";
			gx.Response.Charset = "utf-8";
			gx.Response.ContentEncoding = Encoding.UTF8;
			gx.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
		}

		public static void set_html_headers(IGxContext context, int mode, string p1, string p2)
		{
			HtmlResponse(context);
		}

		public static void gx_html_headers(IGxContext context, int mode, string p1, string p2, GxMetaCollection meta, GxMetaCollection metaEquiv)
		{
			HtmlResponse(context);
			var sb = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/>");
			if (meta != null)
				foreach (var m in meta) sb.Append("<meta name=\"").Append(E(m.Key)).Append("\" content=\"").Append(E(m.Value)).Append("\"/>");
			if (metaEquiv != null)
				foreach (var m in metaEquiv) sb.Append("<meta http-equiv=\"").Append(E(m.Key)).Append("\" content=\"").Append(E(m.Value)).Append("\"/>");
			context.WriteHtmlTextNl(sb.ToString());
		}

		// Goes into the current grid row's hidden values while a row is being sent, else onto the page.
		public static void gx_hidden_field(IGxContext context, string name, string value)
		{
			var row = context.httpAjaxContext.CurrentRow;
			if (row != null) { row.AddHidden(name, value ?? ""); return; }
			context.WriteHtmlText("<input type=\"hidden\"" + NameId(name) + " value=\"" + E(value) + "\"/>");
		}

		public static void gx_table_start(IGxContext context, string ctrlName, string internalName, string html, string className,
			int border, string align, string backColor, int cellPadding, int cellSpacing, string style, string rules, int borderCollapse)
		{
			// align, backColor, rules and borderCollapse are ignored in this stub and style is
			// appended as raw text, so the table carries none of those settings, while the runtime
			// writes them into the table tag.
			context.WriteHtmlText("<table id=\"" + E(ctrlName) + "\"" + (string.IsNullOrEmpty(className) ? "" : " class=\"" + E(className) + "\"")
				+ (border != 0 ? " border=\"" + border + "\"" : "") + " cellpadding=\"" + cellPadding + "\" cellspacing=\"" + cellSpacing + "\""
				+ (style ?? "") + ">");
		}

		public static void gx_label_ctrl(IGxContext context, string ctrlName, string caption, string link, string target, string jsonClick,
			string tooltip, string style, string className, int p9, string p10, int p11, int p12, int p13, string helpFile)
		{
			// link, target and tooltip are ignored in this stub, so a label is always a plain span
			// and never an anchor, unlike the runtime, where a label with a link is drawn as one.
			context.WriteHtmlText("<span id=\"" + E(ctrlName) + "\"" + (string.IsNullOrEmpty(className) ? "" : " class=\"" + E(className) + "\"")
				+ (string.IsNullOrEmpty(style) ? "" : " style=\"" + E(style) + "\"")
				+ (string.IsNullOrEmpty(jsonClick) ? "" : " onclick=\"" + E(jsonClick) + "\"") + ">" + E(caption) + "</span>");
		}

		public static void gx_msg_list(IGxContext context, string ctrlName)
		{
			var sb = new StringBuilder("<div id=\"" + E(ctrlName) + "\" class=\"ErrorViewer\">");
			foreach (var m in context.GX_msglist.Items)
				sb.Append("<span class=\"").Append(m.Type == 1 ? "gx-error-message" : "gx-info-message").Append("\" data-att=\"")
				  .Append(E(m.Att)).Append("\">").Append(E(m.Text)).Append("</span><br/>");
			context.WriteHtmlText(sb.Append("</div>").ToString());
		}

		public static void gx_single_line_edit(IGxContext context, string ctrlName, string value, string formattedValue, string tags,
			string jsonClick, string className, int enabled, int length, string align)
		{
			context.WriteHtmlText("<input type=\"text\"" + NameId(ctrlName) + " value=\"" + E(enabled != 0 ? value : formattedValue) + "\""
				+ " maxlength=\"" + length + "\"" + (string.IsNullOrEmpty(className) ? "" : " class=\"" + E(className) + "\"")
				+ " style=\"text-align:" + E(align) + "\" " + (tags ?? "") + (enabled == 0 ? " readonly" : "") + "/>");
		}

		public static void gx_checkbox_ctrl(IGxContext context, string ctrlName, string value, string caption, int enabled,
			string checkedValue, string tags)
		{
			context.WriteHtmlText("<input type=\"checkbox\"" + NameId(ctrlName) + " value=\"" + E(checkedValue) + "\""
				+ (StringUtil.StrCmp(value, checkedValue) == 0 ? " checked" : "") + (enabled == 0 ? " disabled" : "") + " " + (tags ?? "") + "/>"
				+ (string.IsNullOrEmpty(caption) ? "" : "<label for=\"" + E(ctrlName) + "\">" + E(caption) + "</label>"));
		}

		public static void gx_button_ctrl(IGxContext context, string ctrlName, string caption, string jsonClick, string className,
			int visible, int enabled)
		{
			if (visible == 0) return;
			context.WriteHtmlText("<input type=\"button\"" + NameId(ctrlName) + " value=\"" + E(caption) + "\""
				+ (string.IsNullOrEmpty(className) ? "" : " class=\"" + E(className) + "\"")
				+ " onclick=\"" + E(jsonClick) + "\"" + (enabled == 0 ? " disabled" : "") + "/>");
		}

		public static void gx_bitmap(IGxContext context, string ctrlName, string imageUrl, string link, string tooltip,
			string jsonClick, int visible, int enabled)
		{
			if (visible == 0) return;
			string img = "<img id=\"" + E(ctrlName) + "\" src=\"" + E(imageUrl) + "\" alt=\"" + E(tooltip) + "\" title=\"" + E(tooltip) + "\""
				+ (enabled != 0 && !string.IsNullOrEmpty(jsonClick) ? " onclick=\"" + E(jsonClick) + "\"" : "") + "/>";
			context.WriteHtmlText(string.IsNullOrEmpty(link) ? img : "<a href=\"" + E(link) + "\">" + img + "</a>");
		}

		public static void gx_group_start(IGxContext context, string ctrlName, string caption, string className)
		{
			context.WriteHtmlText("<fieldset id=\"" + E(ctrlName) + "\"" + (string.IsNullOrEmpty(className) ? "" : " class=\"" + E(className) + "\"")
				+ "><legend>" + E(caption) + "</legend>");
		}

		public static void gx_group_end(IGxContext context) { context.WriteHtmlText("</fieldset>"); }
	}
}
