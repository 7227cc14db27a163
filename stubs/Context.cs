// Stand-in for the runtime the page derives from: the per-request context (IGxContext / GxContext),
// its ajax helper, raw response writer and the web session wrapper.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		HttpAjaxContext httpAjaxContext { get; }
		LocalUtil localUtil { get; }
		msglist GX_msglist { get; }
		GxHttpResponse GX_webresponse { get; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		short nUserReturn { get; set; }
		string wjLoc { get; set; }
		void WriteHtmlText(string s);
		void WriteHtmlTextNl(string s);
		void SendWebValue(string s);
		void AddJavascriptSource(string name, string query);
		string GetBuildNumber(int buildNumber);
		string GetRequestMethod();
		string GetCookie(string name);
		IGxSession GetSession();
		bool isAjaxRequest();
		bool isSmartDevice();
		string convertURL(string url);
		string BuildHTMLColor(int color);
		string GetTheme();
		void skipLines(int lines);
		void CloseHtmlHeader();
		short ResponseContentType(string contentType);
		string GetMessage(string id, object[] args);
		string GetMessage(string id, string language);
		void CommitDataStores(string name);
		void RollbackDataStores(string name);
		void CloseConnections();
		IGxDataStore GetDataStore(string name);
	}

	public class GxContext : IGxContext
	{
		HttpContext bound;
		bool headerClosed;
		readonly List<string> styleLinks = new List<string>();
		readonly List<string> pendingScripts = new List<string>();

		static readonly Dictionary<string, string> messages = new Dictionary<string, string>
		{
			{ "GXM_badnum", "Número no válido" },
			{ "GXM_faildate", "Fecha no válida en el campo {0}" },
			{ "GXM_noupdate", "Registro duplicado" },
			{ "GXM_getbeforeupd", "Debe leer el registro antes de modificarlo" },
			{ "GXM_getbeforedlt", "Debe leer el registro antes de eliminarlo" },
			{ "GXM_noinsert", "No existe el registro" },
			{ "GXM_recdeleted", "El registro fue eliminado por otro usuario" },
			{ "GXM_waschg", "El registro {0} fue modificado por otro usuario" },
			{ "GXM_lock", "El registro {0} está bloqueado por otro usuario" },
			{ "GXM_sucadded", "Datos agregados con éxito" },
			{ "GXM_unexp", "Error inesperado" },
		};

		public GxContext()
		{
			httpAjaxContext = new HttpAjaxContext();
			localUtil = new LocalUtil();
			GX_msglist = new msglist();
			GX_webresponse = new GxHttpResponse(this);
			wjLoc = "";
		}

		public HttpAjaxContext httpAjaxContext { get; private set; }
		public LocalUtil localUtil { get; private set; }
		public msglist GX_msglist { get; private set; }
		public GxHttpResponse GX_webresponse { get; private set; }
		public short wbHandled { get; set; }
		public short wbGlbDoneStart { get; set; }
		public short nUserReturn { get; set; }
		public string wjLoc { get; set; }

		internal HttpContext Http { get { return bound ?? HttpContext.Current; } }
		internal HttpRequest Request { get { return Http.Request; } }
		internal HttpResponse Response { get { return Http.Response; } }
		internal void Bind(HttpContext http) { bound = http; }

		public void WriteHtmlText(string s) { Response.Write(s ?? ""); }
		public void WriteHtmlTextNl(string s) { Response.Write((s ?? "") + "\n"); }
		public void SendWebValue(string s) { Response.Write(Esc.Html(s)); }
		public void skipLines(int lines) { for (int i = 0; i < lines; i++) Response.Write("\n"); }

		// Scripts are gathered into the head until it is closed, then written as they come.
		public void AddJavascriptSource(string name, string query)
		{
			if (string.IsNullOrEmpty(name)) return;
			query = query ?? "";
			if (query.Length > 0 && !query.StartsWith("?")) query = "?" + query;
			string tag = "<script src=\"" + Esc.Html(name + query) + "\"></script>";
			if (headerClosed) WriteHtmlTextNl(tag); else pendingScripts.Add(tag);
		}

		internal void AddStyleSheet(string href)
		{
			string tag = "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + Esc.Html(href) + "\"/>";
			if (headerClosed) WriteHtmlTextNl(tag); else styleLinks.Add(tag);
		}

		public void CloseHtmlHeader()
		{
			foreach (string t in styleLinks) WriteHtmlTextNl(t);
			styleLinks.Clear();
			WritePendingScripts();
			WriteHtmlTextNl("</head>");
			headerClosed = true;
		}

		internal void WritePendingScripts()
		{
			foreach (string t in pendingScripts) WriteHtmlTextNl(t);
			pendingScripts.Clear();
		}

		public string GetBuildNumber(int buildNumber) { return buildNumber.ToString(); }
		public string GetRequestMethod() { return Request.HttpMethod; }
		public string GetCookie(string name)
		{
			HttpCookie c = Request.Cookies[name];
			return c == null ? "" : (c.Value ?? "");
		}
		public IGxSession GetSession() { return new GxWebSession(Http.Session); }
		public bool isAjaxRequest() { return Request.Headers["X-Requested-With"] == "XMLHttpRequest"; }
		/// <summary>
		/// Always false in this stub, whereas the GeneXus runtime decides from the request's user
		/// agent whether the client is a smart device.
		/// </summary>
		public bool isSmartDevice() { return false; }
		public string convertURL(string url) { return url ?? ""; }
		public string BuildHTMLColor(int color) { return "#" + (color & 0xFFFFFF).ToString("X6"); }
		/// <summary>
		/// Fixed to "Default" here, whereas the runtime returns the theme configured for the
		/// application or object.
		/// </summary>
		public string GetTheme() { return "Default"; }

		public short ResponseContentType(string contentType)
		{
			Response.ContentType = contentType;
			Response.ContentEncoding = Encoding.UTF8;
			return 0;
		}

		public string GetMessage(string id, object[] args)
		{
			string text;
			if (!messages.TryGetValue(id ?? "", out text)) return id ?? "";
			return args == null || args.Length == 0 ? text : string.Format(text, args);
		}
		/// <summary>
		/// The language argument is ignored, so every id is looked up in the one built-in table;
		/// the runtime reads the message from the resources of the requested language.
		/// </summary>
		public string GetMessage(string id, string language) { return GetMessage(id, (object[])null); }

		public void CommitDataStores(string name) { DataStoreSession.Commit(); }
		public void RollbackDataStores(string name) { DataStoreSession.Rollback(); }
		public void CloseConnections() { DataStoreSession.Close(); }
		public IGxDataStore GetDataStore(string name) { return new GxDataStore(name); }
	}
}

namespace GeneXus.Http
{
	// Ajax answers are not assembled by the stand-in; only the current grid row matters (hidden fields go to it).
	public class HttpAjaxContext
	{
		internal GXWebRow CurrentRow;
		/// <summary>
		/// These three bodies are empty, so no assigned value or grid reaches an ajax answer; in
		/// the runtime they record the values in the response sent back to the browser.
		/// </summary>
		public void ajax_rsp_assign_attri(string cmpContext, bool isMasterPage, string name, string value) { }
		public void ajax_rsp_assign_prop(string cmpContext, bool isMasterPage, string ctrlName, string prop, string value) { }
		public void ajax_rsp_assign_grid(string name, GXWebGrid grid) { }
		public void ajax_sending_grid_row(GXWebRow row) { CurrentRow = row; }
	}

	public class GxHttpResponse
	{
		readonly GeneXus.Application.IGxContext context;
		internal GxHttpResponse(GeneXus.Application.IGxContext context) { this.context = context; }
		public void AddString(string s) { context.WriteHtmlText(s); }
	}

	public interface IGxSession
	{
		string Get(string key);
	}

	public class GxWebSession : IGxSession
	{
		readonly System.Web.SessionState.HttpSessionState session;
		internal GxWebSession(System.Web.SessionState.HttpSessionState session) { this.session = session; }
		public string Get(string key)
		{
			object v = session == null ? null : session[key];
			return v == null ? "" : v.ToString();
		}
	}
}
