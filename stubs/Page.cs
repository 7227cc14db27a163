// Stand-in for the runtime the page derives from: the page base class (GXDataArea, an IHttpHandler
// running the request cycle) and the page form object (GXWebForm).
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
	public class GXDataArea : IHttpHandler
	{
		protected IGxContext context;
		protected bool IsMain;
		bool ajaxCallMode;
		string[] webPars;
		int webParIdx;
		readonly Dictionary<string, string> changedPost = new Dictionary<string, string>();
		readonly HashSet<string> deletedPost = new HashSet<string>();

		public bool IsReusable { get { return false; } }

		public void ProcessRequest(HttpContext httpContext)
		{
			if (context == null) context = new GxContext();
			GxContext gx = context as GxContext;
			if (gx != null) gx.Bind(httpContext);
			try { webExecute(); }
			finally { context.CloseConnections(); }
		}

		// The page cycle: start event, events, then a redirect (the caller URL, or on a user return the
		// referring page, read afresh) or, with neither, the rendered page.
		public virtual void webExecute()
		{
			short ajax = ExecuteStartEvent();
			DispatchEvents();
			HttpRequest req = Http.Request;
			if (!string.IsNullOrEmpty(context.wjLoc))
			{
				Http.Response.Redirect(context.wjLoc, false);
				return;
			}
			if (context.nUserReturn == 1 && req.UrlReferrer != null)
			{
				Http.Response.Redirect(req.UrlReferrer.ToString(), false);
				return;
			}
			if (ajax == 0)
			{
				RenderHtmlHeaders();
				RenderHtmlOpenForm();
				RenderHtmlContent();
				RenderHtmlCloseForm();
				GxContext gx = context as GxContext;
				if (gx != null) gx.WritePendingScripts();
				context.WriteHtmlTextNl("</body></html>");
			}
		}

		public virtual void initialize() { }
		public virtual void initialize_properties() { }
		public virtual void cleanup() { }
		public virtual void RenderHtmlHeaders() { }
		public virtual void RenderHtmlOpenForm() { }
		public virtual void RenderHtmlCloseForm() { }
		public virtual void RenderHtmlContent() { }
		public virtual short ExecuteStartEvent() { return 0; }
		public virtual void DispatchEvents() { }
		public virtual bool HasEnterEvent() { return false; }
		public virtual string GetPgmname() { return ""; }
		public virtual string GetPgmdesc() { return ""; }
		public virtual GXWebForm GetForm() { return null; }
		public virtual string GetSelfLink() { return ""; }

		HttpContext Http
		{
			get { GxContext gx = context as GxContext; return gx != null ? gx.Http : HttpContext.Current; }
		}

		protected msglist GX_msglist { get { return context.GX_msglist; } }

		// Posted form value, as changed by ChangePostValue / DeletePostValue; "" when absent.
		public string cgiGet(string name)
		{
			string v;
			if (changedPost.TryGetValue(name, out v)) return v;
			if (deletedPost.Contains(name)) return "";
			return Http.Request.Unvalidated.Form[name] ?? "";
		}
		public void ChangePostValue(string name, string value) { deletedPost.Remove(name); changedPost[name] = value ?? ""; }
		public void DeletePostValue(string name) { changedPost.Remove(name); deletedPost.Add(name); }

		// Next comma-separated query parameter (URL-decoded); "" past the end.
		public string GetNextPar()
		{
			if (webPars == null)
			{
				string raw = Http.Request.RawUrl ?? "";
				int q = raw.IndexOf('?');
				webPars = q < 0 ? new string[0] : raw.Substring(q + 1).Split(',');
			}
			return webParIdx < webPars.Length ? HttpUtility.UrlDecode(webPars[webParIdx++]) : "";
		}

		public bool isAjaxCallMode() { return ajaxCallMode || context.isAjaxRequest(); }
		public void setAjaxCallMode() { ajaxCallMode = true; }
		public string formatLink(string url) { return url; }
		public string UrlEncode(string s) { return HttpUtility.UrlEncode(s ?? ""); }

		public void AddStyleSheetFile(string file, string query)
		{
			GxContext gx = context as GxContext;
			if (gx != null) gx.AddStyleSheet(file + query);
		}
		public void AddThemeStyleSheetFile(string dir, string file, string query)
		{
			AddStyleSheetFile(string.IsNullOrEmpty(dir) ? file : dir.TrimEnd('/') + "/" + file, query);
		}

		public void flushBuffer() { Http.Response.Flush(); }
		/// <summary>
		/// These four bodies are empty in this stub, so no ajax key, component objects, server
		/// commands or page state reach the response, whereas the GeneXus runtime writes them out
		/// for its client script to read.
		/// </summary>
		public void SendAjaxEncryptionKey() { }
		public void SendComponentObjects() { }
		public void SendServerCommands() { }
		public void SendState() { }
	}

	public class GXWebForm
	{
		public string Caption = "";
		public string Headerrawhtml = "";
		public string Background = "";
		public int Backcolor;
		public string Internalname = "";
		public GxMetaCollection Meta = new GxMetaCollection();
		public GxMetaCollection Metaequiv = new GxMetaCollection();
		public GxStringCollection Jscriptsrc = new GxStringCollection();
	}

	// 1-based string list (Count, Item(i)).
	public class GxStringCollection
	{
		internal readonly List<string> items = new List<string>();
		public int Count { get { return items.Count; } }
		public object Item(int index) { return items[index - 1]; }
	}

	// Name / content pairs written as <meta> tags by gx_html_headers.
	public class GxMetaCollection : List<KeyValuePair<string, string>>
	{
	}
}
