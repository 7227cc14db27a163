// Test harness: one running copy of the site for all tests (xunit collection fixture "site").
// Copies ../site to a temp folder, serves it with ../start.sh on a free loopback port (fresh database),
// and offers HTTP, SQL and HTML helpers. Test classes: [Collection(Site.Name)] and a Site constructor argument.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using Xunit;

namespace caes.Tests
{
    [CollectionDefinition(Site.Name)]
    public class SiteCollection : ICollectionFixture<Site> { }

    public class Site : IDisposable
    {
        public const string Name = "site";
        public const string NewForm = "/caes.aspx?INS,0,0,0,,0";
        public readonly string Folder, Db, Log;
        public readonly int Port;
        readonly Process server;
        readonly HttpClient http;

        public Site()
        {
            // Walks up from the test binary folder until one holds both start.sh and a site
            // folder; the trailing '/' is trimmed first so that GetDirectoryName really moves up a
            // level, and a null from it ends the search with an exception.
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "start.sh")) || !Directory.Exists(Path.Combine(repo, "site")))
                repo = Path.GetDirectoryName(repo.TrimEnd('/')) ?? throw new Exception("no start.sh and site/ above the tests");
            // Eight hex characters from a new Guid give each run its own folder, so several runs
            // on one machine do not share files.
            Folder = Path.Combine(Path.GetTempPath(), "caes-site-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // CopyTree leaves out App_Data and .run, so the copy starts without the data and run
            // files of the source tree.
            CopyTree(Path.Combine(repo, "site"), Folder);
            // Takes the value of the DatabaseFile setting from the copied web.config; it is joined
            // to Folder on the next line, so it is read as relative to the site.
            var setting = Regex.Match(File.ReadAllText(Path.Combine(Folder, "web.config")), "key=\"DatabaseFile\"[^>]*value=\"([^\"]*)\"");
            Db = Path.Combine(Folder, setting.Groups[1].Value);
            // Sets up the .run folder and its start.log, which receives start.sh's output and is
            // quoted by Fail.
            Log = Path.Combine(Directory.CreateDirectory(Path.Combine(Folder, ".run")).FullName, "start.log");

            // Port 0 lets the system pick a free loopback port; the listener stops at once so that
            // start.sh can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start(); Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            // setsid: start.sh leads its own process group, so Dispose can stop it with everything it started.
            var psi = new ProcessStartInfo("bash", $"-c 'exec setsid bash \"$0\" {Port} > \"$1\" 2>&1' \"{Path.Combine(repo, "start.sh")}\" \"{Log}\"")
            { UseShellExecute = false };
            // The bash -c wrapper gets the start.sh path as $0 and the log as $1; exec keeps the
            // process id, so server.Id names the group that Kill signals.
            psi.EnvironmentVariables["SITE"] = Folder;
            server = Process.Start(psi);

            // Redirects are not followed, so tests see 302 answers and their Location; the one
            // cookie container keeps session cookies across every request of every test that
            // shares this Site.
            http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
            { BaseAddress = new Uri($"http://127.0.0.1:{Port}"), Timeout = TimeSpan.FromSeconds(60) };
            // Polls NewForm every 500 ms for up to 60 s: 200 means ready, 500 or an ended start.sh
            // fail at once, and refused connections or timeouts keep waiting, with the last answer
            // (cut to 3000 characters) kept for the message.
            var until = DateTime.UtcNow.AddSeconds(60);
            string last = "";
            while (true)
            {
                if (server.HasExited) Fail("start.sh ended");
                try
                {
                    var r = Get(NewForm);
                    if (r.Status == 200) break;
                    last = r.Status + " " + (r.Body.Length > 3000 ? r.Body.Substring(0, 3000) : r.Body);
                    if (r.Status == 500) Fail("the site answered " + NewForm + " with " + last);
                }
                catch (Exception e) when (e is HttpRequestException || e is OperationCanceledException) { last = e.Message; }
                if (DateTime.UtcNow > until) Fail("the site did not answer " + NewForm + " with 200 in 60 s; last answer: " + last);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// The log is read before Dispose, because Dispose deletes the folder that holds it.
        /// </summary>
        void Fail(string why)
        {
            string log = File.Exists(Log) ? File.ReadAllText(Log) : "";
            Dispose();
            throw new Exception(why + "\n" + log);
        }

        /// <summary>
        /// Sends TERM to the whole group, waits up to 15 s, then sends KILL; an error while
        /// deleting the folder is ignored.
        /// </summary>
        public void Dispose()
        {
            http?.Dispose();
            if (server != null && !server.HasExited)
            {
                Kill("-TERM");
                if (!server.WaitForExit(15000)) Kill("-KILL");
            }
            try { Directory.Delete(Folder, true); } catch (Exception) { }
        }

        /// <summary>
        /// The negative id after "--" makes kill signal the process group rather than one process.
        /// </summary>
        void Kill(string signal) =>
            Process.Start(new ProcessStartInfo("kill", signal + " -- -" + server.Id) { UseShellExecute = false }).WaitForExit();

        /// <summary>
        /// Copies recursively and skips App_Data and .run at any depth; the target is a new folder,
        /// so File.Copy meets no existing files.
        /// </summary>
        static void CopyTree(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (var d in Directory.GetDirectories(from))
                if (Path.GetFileName(d) != "App_Data" && Path.GetFileName(d) != ".run") CopyTree(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>Runs SQL with the sqlite3 CLI on the site's database; returns its output (columns split by '|').</summary>
        public string Sql(string sql)
        {
            // ".timeout 5000" makes sqlite3 wait up to 5 s for a lock held by the running site
            // instead of failing at once.
            var psi = new ProcessStartInfo("sqlite3", $"-batch -cmd \".timeout 5000\" \"{Db}\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                // Standard error is drained asynchronously while standard output is read, so
                // neither pipe can fill up and stall sqlite3.
                var err = p.StandardError.ReadToEndAsync();
                // Trailing blanks and semicolons are cut and one ";\n" is added, so "select 1;; "
                // becomes "select 1;\n" and the last statement always runs.
                p.StandardInput.Write(sql.TrimEnd().TrimEnd(';') + ";\n");
                // Closing the input ends sqlite3's script, so it exits and ReadToEnd returns.
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception("sqlite3: " + err.Result + "\n" + sql);
                return output;
            }
        }

        /// <summary>GET; ajax adds the header X-Requested-With: XMLHttpRequest.</summary>
        public (int Status, string Body) Get(string pathAndQuery, bool ajax = false)
        {
            var r = Send(new HttpRequestMessage(HttpMethod.Get, pathAndQuery), ajax);
            return (r.Status, r.Body);
        }

        /// <summary>POSTs the fields form-urlencoded with the page's address as Referer, as a browser does;
        /// redirects are not followed.</summary>
        public (int Status, string Location, string Body) Post(string pathAndQuery, IDictionary<string, string> fields, string referer)
        {
            // Null values are sent as empty; WebUtility.UrlEncode turns a space into '+', so the
            // field "a b" with value "x&y" becomes "a+b=x%26y".
            string body = string.Join("&", fields.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value ?? "")));
            var m = new HttpRequestMessage(HttpMethod.Post, pathAndQuery)
            { Content = new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded") };
            m.Headers.Referrer = new Uri(http.BaseAddress, referer);
            return Send(m, false);
        }

        (int Status, string Location, string Body) Send(HttpRequestMessage m, bool ajax)
        {
            if (ajax) m.Headers.Add("X-Requested-With", "XMLHttpRequest");
            // Waits synchronously for the answer and reads the body before the response is
            // disposed; Location keeps its text as the server sent it.
            using (var r = http.SendAsync(m).GetAwaiter().GetResult())
                return ((int)r.StatusCode, r.Headers.Location?.OriginalString, r.Content.ReadAsStringAsync().GetAwaiter().GetResult());
        }

        /// <summary>
        /// Quoted parts are matched as wholes, so a '&gt;' inside an attribute value does not end
        /// the tag.
        /// </summary>
        static readonly Regex InputTag = new Regex("<input\\b(?:[^>\"']|\"[^\"]*\"|'[^']*')*>", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the attribute name and groups 2, 3 and 4 hold a double-quoted, single-quoted
        /// or unquoted value; a bare attribute such as checked has none of them.
        /// </summary>
        static readonly Regex Attr = new Regex("([^\\s=/>\"']+)(?:\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+)))?");

        static Dictionary<string, string> Attributes(string tag)
        {
            var a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Substring(6) drops "<input" and the trim drops the closing ">" or "/>"; the first
            // occurrence of a repeated attribute wins, and values are HTML-decoded.
            foreach (Match m in Attr.Matches(tag.Substring(6).TrimEnd('>', '/')))
                if (!a.ContainsKey(m.Groups[1].Value))
                    a[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value);
            return a;
        }

        /// <summary>The fields a browser would post from this page: its inputs (text, hidden, checked check boxes;
        /// not disabled ones) plus the cells and row hidden fields the browser script draws from each grid's
        /// &lt;GridName&gt;ContainerData JSON. A later field of the same name replaces an earlier one.</summary>
        public static Dictionary<string, string> Form(string html)
        {
            var form = new Dictionary<string, string>();
            var grids = new List<string>();
            foreach (Match m in InputTag.Matches(html))
            {
                var a = Attributes(m.Value);
                // Inputs without a name, or with a disabled attribute, are skipped.
                if (!a.TryGetValue("name", out var name) || name == "" || a.ContainsKey("disabled")) continue;
                a.TryGetValue("type", out var type);
                type = (type ?? "text").ToLowerInvariant();
                if (type == "button" || type == "submit" || type == "reset" || type == "image" || type == "file") continue;
                // Unchecked check boxes and radios are skipped; a checked one without a value is
                // posted as "on".
                if ((type == "checkbox" || type == "radio") && !a.ContainsKey("checked")) continue;
                form[name] = a.TryGetValue("value", out var v) ? v : (type == "checkbox" || type == "radio" ? "on" : "");
                // Grid JSON is kept for a second pass, so grid cells overwrite any input field of
                // the same name.
                if (name.EndsWith("ContainerData")) grids.Add(form[name]);
            }
            var json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            foreach (var data in grids)
            {
                // Expects an object whose "Rows" holds rows with "Cells" and "Hidden"; data that
                // is not a JSON object gives no rows.
                var rows = (json.DeserializeObject(data) as IDictionary<string, object>)?["Rows"] as IEnumerable;
                foreach (IDictionary<string, object> row in rows ?? new object[0])
                {
                    foreach (IDictionary<string, object> cell in (row.TryGetValue("Cells", out var c) ? c as IEnumerable : null) ?? new object[0])
                    {
                        string name = Str(cell, "Name"), type = Str(cell, "Type");
                        // A cell counts as disabled only when Enabled is "0" or "false"; a missing
                        // Enabled reads as "" and so as enabled.
                        bool enabled = Str(cell, "Enabled") != "0" && Str(cell, "Enabled") != "false";
                        if (name == "") continue;
                        if (type == "checkbox")
                        {
                            // A check box cell is posted only when it is enabled and its Value
                            // equals its CheckedValue.
                            if (enabled && Str(cell, "Value") == Str(cell, "CheckedValue")) form[name] = Str(cell, "CheckedValue");
                        }
                        else form[name] = enabled || !cell.ContainsKey("Formatted") ? Str(cell, "Value") : Str(cell, "Formatted");
                    }
                    // Each entry of a row's Hidden object becomes a field of its own.
                    if (row.TryGetValue("Hidden", out var h) && h is IDictionary<string, object> hidden)
                        foreach (var f in hidden) form[f.Key] = Str(hidden, f.Key);
                }
            }
            return form;
        }

        // A JSON value as the browser script turns it into text (true -> "true", null -> "").
        static string Str(IDictionary<string, object> o, string key) =>
            !o.TryGetValue(key, out var v) || v == null ? "" : v is bool b ? (b ? "true" : "false") : Convert.ToString(v, CultureInfo.InvariantCulture);

        /// <summary>The page's visible text (no scripts, styles or tags), HTML-decoded, spaces collapsed.</summary>
        public static string Text(string html)
        {
            // Script and style blocks are removed with their content first, so their code never
            // shows up as text.
            string t = Regex.Replace(html, "<(script|style)\\b.*?</\\1\\s*>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Comments and tags become spaces, so "<td>a</td><td>b&amp;c</td>" reads "a b&c"
            // rather than "ab&c".
            t = Regex.Replace(t, "<!--.*?-->|<(?:[^>\"']|\"[^\"]*\"|'[^']*')*>", " ", RegexOptions.Singleline);
            // Decoding happens after the tags are gone, so an encoded "&lt;b&gt;" stays visible as
            // the text "<b>".
            return Regex.Replace(WebUtility.HtmlDecode(t), "\\s+", " ").Trim();
        }
    }
}
