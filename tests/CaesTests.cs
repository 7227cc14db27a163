// The jobs of caes.aspx through the running site, as a browser drives it: GET the page, POST the fields
// it drew with _EventName, call its entry points. Then the rules and error paths the jobs rest on.
// Keys: each test works on its own EmpresaId; the navigation ranges hold the lowest (1) and highest (999999).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using Xunit;

namespace caes.Tests
{
    /// <summary>
    /// xUnit runs the tests of every class in the Site.Name collection one after another rather
    /// than in parallel, so writes to the shared database from different classes do not interleave.
    /// </summary>
    [Collection(Site.Name)]
    public class CaesTests
    {
        /// <summary>
        /// Every key the tests build uses these two fixed parts, so ranges differ only by
        /// EmpresaId, serie and dnro.
        /// </summary>
        const string RucE = "210000000012", TCFE = "101";
        readonly Site site;

        public CaesTests(Site site) { this.site = site; }

        /// <summary>
        /// URL key in the same order as the key columns in Seed, joined with commas as GetNextPar
        /// splits them; Key(301, "A", 1) gives 301,210000000012,101,A,1, with the serie unquoted
        /// unlike the SQL form.
        /// </summary>
        static string Key(long empresa, string serie, int dnro) => $"{empresa},{RucE},{TCFE},{serie},{dnro}";

        /// <summary>
        /// INSERT OR IGNORE makes a repeated call for the same company a no-op, so tests and
        /// navigation seeds can call it freely.
        /// </summary>
        void Company(long empresa) => site.Sql($"INSERT OR IGNORE INTO Empresa (EmpresaId) VALUES ({empresa})");

        // A stored range with two assignments and two used numbers.
        void Seed(long empresa, string serie = "A", int dnro = 1)
        {
            Company(empresa);
            string k = $"{empresa}, {RucE}, {TCFE}, '{serie}', {dnro}";
            // All three inserts skip rows already stored, so a second Seed of the same key keeps
            // the first copy; the two assignments split numbers 1 to 500 and 501 to 1000 of the
            // header's 1000.
            site.Sql($@"INSERT OR IGNORE INTO CAES VALUES ({k}, 1000, 55, '2024-02-01', '2026-02-01', 3, 'V', 0, 1, 0, 1);
                INSERT OR IGNORE INTO CAESCAESAsignados VALUES ({k}, 1, 'INST1', 1, 500, 2, NULL), ({k}, 2, 'INST2', 501, 1000, 0, 1);
                INSERT OR IGNORE INTO CAESCAESUtilizados VALUES ({k}, '2024-02-05', 7, 'U', NULL), ({k}, '2024-02-06', 8, 'A', 1)");
        }

        /// <summary>
        /// Row count of one company in a table, trimmed, so assertions compare it with text such as
        /// "0".
        /// </summary>
        string Count(string table, long empresa) => site.Sql($"SELECT COUNT(*) FROM {table} WHERE EmpresaId = {empresa}").Trim();

        // Posts the page's own fields (as edited) to its form's action, firing the event; the action is the
        // page's own address, which the browser sends as Referer.
        (int Status, string Location, string Body) Submit(string html, string evt, Action<Dictionary<string, string>> edit = null)
        {
            // edit runs before _EventName is set, so it can fill or change any drawn control and
            // any hidden row flag such as nIsMod or nRcdDeleted.
            var f = Site.Form(html);
            edit?.Invoke(f);
            f["_EventName"] = evt;
            // Only the first form tag counts; its action is HTML-decoded because attribute text is
            // escaped (&amp; back to &), and with no form the match is empty and the post goes to
            // "/".
            string action = WebUtility.HtmlDecode(Regex.Match(html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return site.Post("/" + action, f, "/" + action);
        }

        /// <summary>
        /// Fills every header field of a valid range, with dates typed day/month/two-digit year as
        /// the page draws them; the key parts match Key and Seed, so a header for a seeded company
        /// repeats its stored key.
        /// </summary>
        static void Header(Dictionary<string, string> f, long empresa, string serie = "A", int dnro = 1)
        {
            f["EMPRESAID"] = empresa.ToString(); f["CAERUCE"] = RucE; f["CAETCFE"] = TCFE; f["CAESERIE"] = serie;
            f["CAEDNRO"] = dnro.ToString(); f["CAEHNRO"] = "1000"; f["CAENA"] = "55"; f["CAEFA"] = "01/02/24";
            f["CAEFVD"] = "01/02/26"; f["CAEUAS"] = "3"; f["CAEESTADO"] = "V";
        }

        /// <summary>
        /// The id must come before readonly inside one tag, since [^&gt;]* stops at '&gt;';
        /// gx_single_line_edit writes name and id first and readonly last, so a read-only field
        /// matches and an editable one does not.
        /// </summary>
        static bool ReadOnly(string html, string id) => Regex.IsMatch(html, $"<input[^>]*id=\"{id}\"[^>]*readonly");

        /// <summary>
        /// Parses a JSON object into nested dictionaries and lists, which the grid test indexes by
        /// Rows, Cells and Hidden.
        /// </summary>
        static IDictionary<string, object> Json(string text) => (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(text);

        [Fact]
        public void NewRangeShowsEmptyFormWithFiveBlankRowsPerGrid()
        {
            var r = site.Get(Site.NewForm);
            Assert.Equal(200, r.Status);
            var f = Site.Form(r.Body);
            foreach (var field in new[] { "EMPRESAID", "CAERUCE", "CAETCFE", "CAESERIE", "CAEDNRO", "CAEHNRO", "CAENA", "CAEFA", "CAEFVD", "CAEUAS", "CAEESTADO", "CAEAVISOVENCIDO", "CAEPROXIMOVENCIMIENTO", "CAEFINALIZANDONUMERADOR" })
                Assert.True(f.ContainsKey(field), field);
            Assert.False(ReadOnly(r.Body, "EMPRESAID"));
            foreach (var control in new[] { "BTN_FIRST", "BTN_NEXT", "BTN_ENTER", "BTN_CANCEL", "CAESINCRONIZADO", "PROMPT_1" })
                Assert.Contains($"id=\"{control}\"", r.Body);
            // nRC_ holds each grid's row count: a new range draws five blank rows, suffixed 0001
            // to 0005.
            Assert.Equal("5", f["nRC_Gridcaes_caesasignados"]);
            Assert.Equal("5", f["nRC_Gridcaes_caesutilizados"]);
            Assert.True(f.ContainsKey("CAEASIGNID_0005") && !f.ContainsKey("CAEASIGNID_0006"));
            Assert.True(f.ContainsKey("CAEUTILIZADOFECHA_0005") && !f.ContainsKey("CAEUTILIZADOFECHA_0006"));
            // A blank row is not a stored one, so its exists flag is 0; a loaded row shows 1 in
            // the edit test.
            Assert.Equal("0", f["nRcdExists_87_0001"]);
            Assert.Contains("CAESUtilizados", Site.Text(r.Body));
        }

        [Fact]
        public void SavingANewRangeStoresItsRowsAndShowsAnEmptyForm()
        {
            Company(201);
            var r = Submit(site.Get(Site.NewForm).Body, "EENTER.", f =>
            {
                Header(f, 201);
                // Only rows flagged with nIsMod are expected in the database; row 1 posts a UAS
                // and no sincronizado value, row 2 posts sincronizado true and no UAS.
                f["CAEASIGNID_0001"] = "1"; f["CAEEMPRESAINSTALACIONID_0001"] = "INST1"; f["CAEINSTALACIONDNUMERO_0001"] = "1";
                f["CAEINSTALACIONHNUMERO_0001"] = "500"; f["CAEINSTALACIONUAS_0001"] = "2"; f["nIsMod_87_0001"] = "1";
                f["CAEASIGNID_0002"] = "2"; f["CAEEMPRESAINSTALACIONID_0002"] = "INST2"; f["CAEINSTALACIONDNUMERO_0002"] = "501";
                f["CAEINSTALACIONHNUMERO_0002"] = "1000"; f["CAEINSTALACIONSINCRONIZADO_0002"] = "true"; f["nIsMod_87_0002"] = "1";
                f["CAEUTILIZADOFECHA_0001"] = "05/02/24"; f["CAEUTILIZADONRO_0001"] = "7"; f["CAEUTILIZADOESTADO_0001"] = "U"; f["nIsMod_39_0001"] = "1";
                f["CAEUTILIZADOFECHA_0002"] = "06/02/24"; f["CAEUTILIZADONRO_0002"] = "8"; f["CAEUTILIZADOESTADO_0002"] = "A"; f["nIsMod_39_0002"] = "1";
            });
            Assert.Equal(200, r.Status);
            Assert.Contains("Datos agregados con éxito", Site.Text(r.Body));
            // After a successful insert the form is drawn empty again, so EMPRESAID shows 0.
            Assert.Equal("0", Site.Form(r.Body)["EMPRESAID"]);
            Assert.Equal($"201|{RucE}|101|A|1|1000|55|2024-02-01|2026-02-01|3|V",
                site.Sql("SELECT EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEHNro, CAENA, CAEFA, CAEFVD, CAEUAS, CAEEstado FROM CAES WHERE EmpresaId = 201").Trim());
            // The last column is 1 when CAEInstalacionSincronizado is NULL: row 1 posted none and
            // stores NULL, row 2 posted true and stores a value, and row 2's missing UAS reads
            // back as 0.
            Assert.Equal("1|INST1|1|500|2|1\n2|INST2|501|1000|0|0", site.Sql(
                "SELECT CAEAsignID, CAEEmpresaInstalacionId, CAEInstalacionDNumero, CAEInstalacionHNumero, CAEInstalacionUAS, CAEInstalacionSincronizado IS NULL FROM CAESCAESAsignados WHERE EmpresaId = 201 ORDER BY 1").Trim());
            Assert.Equal("2024-02-05|7|U\n2024-02-06|8|A", site.Sql(
                "SELECT CAEUtilizadoFecha, CAEUtilizadoNro, CAEUtilizadoEstado FROM CAESCAESUtilizados WHERE EmpresaId = 201 ORDER BY 1").Trim());
        }

        [Fact]
        public void EditLoadsTheRangeAndItsRowsWithTheKeyLocked()
        {
            Seed(301);
            // The mode comes first in the query, then the five key parts.
            var r = site.Get("/caes.aspx?UPD," + Key(301, "A", 1));
            var f = Site.Form(r.Body);
            Assert.Equal("1000", f["CAEHNRO"]);
            Assert.Equal("01/02/24", f["CAEFA"]);
            Assert.Equal("true", f["CAESINCRONIZADO"]);
            // In update mode the key fields are read-only while the other header fields stay
            // editable.
            Assert.True(ReadOnly(r.Body, "EMPRESAID") && ReadOnly(r.Body, "CAEDNRO"));
            Assert.False(ReadOnly(r.Body, "CAEHNRO"));
            Assert.Equal("INST2", f["CAEEMPRESAINSTALACIONID_0002"]);
            Assert.Equal("1", f["nRcdExists_87_0002"]);
            Assert.Equal("06/02/24", f["CAEUTILIZADOFECHA_0002"]);
            Assert.Equal("8", f["CAEUTILIZADONRO_0002"].Trim());
            // Two stored assignments plus five blank rows make seven, so suffix 0007 exists and
            // 0008 does not.
            Assert.True(f.ContainsKey("CAEASIGNID_0007") && !f.ContainsKey("CAEASIGNID_0008"));
        }

        [Fact]
        public void SavingChangesUpdatesTheHeaderAndInsertsUpdatesAndDeletesRows()
        {
            Seed(401);
            string url = "/caes.aspx?UPD," + Key(401, "A", 1);
            var r = Submit(site.Get(url).Body, "EENTER.", f =>
            {
                f["CAEHNRO"] = "2000";
                // Row 1 is changed, row 2 marked deleted and row 3 filled in as new, so afterwards
                // only rows 1 and 3 remain, with 400 and 450 as their upper numbers.
                f["CAEINSTALACIONHNUMERO_0001"] = "400"; f["nIsMod_87_0001"] = "1";
                f["nRcdDeleted_87_0002"] = "1";
                f["CAEASIGNID_0003"] = "3"; f["CAEEMPRESAINSTALACIONID_0003"] = "INST3"; f["CAEINSTALACIONDNUMERO_0003"] = "401";
                f["CAEINSTALACIONHNUMERO_0003"] = "450"; f["nIsMod_87_0003"] = "1";
                // A used-number row is changed the same way, through its own grid's nIsMod flag.
                f["CAEUTILIZADOESTADO_0001"] = "X"; f["nIsMod_39_0001"] = "1";
            });
            // A save of a loaded range answers with a redirect back to the edit URL, the address
            // Submit sent as Referer.
            Assert.Equal(302, r.Status);
            Assert.Equal(url, new Uri(r.Location).PathAndQuery);
            Assert.Equal("2000", site.Sql("SELECT CAEHNro FROM CAES WHERE EmpresaId = 401").Trim());
            Assert.Equal("1|INST1|400\n3|INST3|450", site.Sql(
                "SELECT CAEAsignID, CAEEmpresaInstalacionId, CAEInstalacionHNumero FROM CAESCAESAsignados WHERE EmpresaId = 401 ORDER BY 1").Trim());
            Assert.Equal("7|X\n8|A", site.Sql("SELECT CAEUtilizadoNro, CAEUtilizadoEstado FROM CAESCAESUtilizados WHERE EmpresaId = 401 ORDER BY 1").Trim());
            // The page it returns to is read afresh, so a second save from it is taken too.
            r = Submit(site.Get(url).Body, "EENTER.", f => f["CAEHNRO"] = "2001");
            Assert.Equal(302, r.Status);
            Assert.Equal("2001", site.Sql("SELECT CAEHNro FROM CAES WHERE EmpresaId = 401").Trim());
        }

        [Fact]
        public void DeleteShowsTheRangeReadOnlyAndRemovesItWithItsRows()
        {
            Seed(501);
            // In DLT mode the fields are read-only and ENTER confirms, so no separate delete
            // button is drawn.
            var page = site.Get("/caes.aspx?DLT," + Key(501, "A", 1)).Body;
            Assert.True(ReadOnly(page, "CAEHNRO"));
            Assert.DoesNotContain("id=\"BTN_DELETE\"", page);
            var r = Submit(page, "EENTER.");
            Assert.Equal(302, r.Status);
            // Following the redirect reloads the same key, which is now gone.
            Assert.Contains("No existe el registro", Site.Text(site.Get(new Uri(r.Location).PathAndQuery).Body));
            Seed(502);
            // The other way to delete: the DELETE event sent from update mode.
            Submit(site.Get("/caes.aspx?UPD," + Key(502, "A", 1)).Body, "EDELETE.");
            // Each deletion must remove the assigned and used rows along with the header.
            foreach (long empresa in new long[] { 501, 502 })
                foreach (var table in new[] { "CAES", "CAESCAESAsignados", "CAESCAESUtilizados" })
                    Assert.Equal("0", Count(table, empresa));
        }

        [Fact]
        public void ViewShowsTheRangeReadOnlyWithoutTheButtonsThatChangeIt()
        {
            Seed(601);
            foreach (var mode in new[] { "DSP", "viewer" })
            {
                var page = site.Get($"/caes.aspx?{mode}," + Key(601, "A", 1)).Body;
                // Read-only values can arrive padded, since Str right-aligns in its width, hence
                // the Trim.
                Assert.Equal("1000", Site.Form(page)["CAEHNRO"].Trim());
                Assert.True(ReadOnly(page, "CAEHNRO"), mode);
                Assert.Equal("INST2", Site.Form(page)["CAEEMPRESAINSTALACIONID_0002"]);
                Assert.Equal("A", Site.Form(page)["CAEUTILIZADOESTADO_0002"]);
                // Neither set of the buttons that change a range may be drawn in either view mode.
                foreach (var button in new[] { "BTN_ENTER", "BTN_DELETE", "BTN_ENTER2", "BTN_DELETE2" })
                    Assert.DoesNotContain($"id=\"{button}\"", page);
            }
        }

        // The lowest and highest keys in the database, so FIRST and LAST are known whatever other tests stored.
        void SeedNavigation()
        {
            // Seed skips stored rows, so repeating this in several tests is harmless; company 1
            // gets two ranges so NEXT and PREVIOUS have a neighbour.
            Seed(1, "A", 1);
            Seed(1, "A", 2);
            Seed(999999, "Z", 9);
        }

        [Fact]
        public void ToolbarMovesThroughTheRangesInKeyOrder()
        {
            SeedNavigation();
            // FIRST from an empty new form loads the lowest key (1, A, 1) and switches the form to
            // update mode.
            var page = Submit(site.Get(Site.NewForm).Body, "EFIRST.").Body;
            Assert.Equal("1|1|UPD", string.Join("|", Site.Form(page)["EMPRESAID"], Site.Form(page)["CAEDNRO"], Site.Form(page)["Mode"]));
            Assert.Equal("INST1", Site.Form(page)["CAEEMPRESAINSTALACIONID_0001"]);
            page = Submit(page, "ENEXT.").Body;
            Assert.Equal("2", Site.Form(page)["CAEDNRO"]);
            page = Submit(page, "EPREVIOUS.").Body;
            Assert.Equal("1", Site.Form(page)["CAEDNRO"]);
            page = Submit(page, "ELAST.").Body;
            Assert.Equal("999999", Site.Form(page)["EMPRESAID"]);
            // NEXT past the highest key keeps the current range and adds a message instead of
            // moving.
            page = Submit(page, "ENEXT.").Body;
            Assert.Equal("999999", Site.Form(page)["EMPRESAID"]);
            Assert.Contains("No hay más registros.", Site.Text(page));
        }

        [Fact]
        public void CompanyCheckWhileTypingAnswersTheMessageList()
        {
            Company(801);
            // Valid_Empresaid answers a JSON array whose first element is the message text; 424242
            // is a company no test creates.
            var missing = site.Get("/caes.aspx?gxajaxExecAct_Valid_Empresaid,424242", true).Body;
            var list = (IList)new JavaScriptSerializer().DeserializeObject(missing);
            Assert.Contains("No existe 'Empresa'.", (string)list[0]);
            Assert.DoesNotContain("No existe", site.Get("/caes.aspx?gxajaxExecAct_Valid_Empresaid,801", true).Body);
        }

        [Fact]
        public void CompanyLoadCheckAnswers101OnlyWhenMissing()
        {
            Company(802);
            // The trailing 101 is in the answer only for the company that does not exist.
            Assert.Equal("new Array( new Array(),101)", site.Get("/caes.aspx?gxLoad_21,424242", true).Body);
            Assert.Equal("new Array( new Array())", site.Get("/caes.aspx?gxLoad_21,802", true).Body);
        }

        [Fact]
        public void EachGridAnswersANewRowOnDemand()
        {
            // The query names the grid and ends with the new row's suffix 0006, which its first
            // cell's name and its hidden flags carry.
            var assigned = Json(site.Get("/caes.aspx?gxajaxNewRow_Gridcaes_caesasignados,6,6,0006", true).Body);
            var row = (IDictionary<string, object>)((IList)assigned["Rows"])[0];
            Assert.Equal("CAEASIGNID_0006", ((IDictionary<string, object>)((IList)row["Cells"])[0])["Name"]);
            Assert.True(((IDictionary<string, object>)row["Hidden"]).ContainsKey("nIsMod_87_0006"));
            var used = Json(site.Get("/caes.aspx?gxajaxNewRow_Gridcaes_caesutilizados,6,6,0006", true).Body);
            row = (IDictionary<string, object>)((IList)used["Rows"])[0];
            Assert.Equal("CAEUTILIZADOFECHA_0006", ((IDictionary<string, object>)((IList)row["Cells"])[0])["Name"]);
            // Hidden flag names carry a per-grid number: 87 in the assignments grid, 39 in the
            // used-numbers grid.
            Assert.True(((IDictionary<string, object>)row["Hidden"]).ContainsKey("nRcdDeleted_39_0006"));
        }

        /// <summary>
        /// Traced through LocalUtil.ParseDate, 31/02/24 becomes day 31 of month 2 in 2024, past the
        /// 29 days DateTime.DaysInMonth gives, so it is not a date; 31/12/1752 and 1/1/1700 do
        /// parse and are refused as out of range.
        /// </summary>
        [Theory]
        [InlineData(701, "CAETCFE", "1000", "Número no válido")]
        [InlineData(702, "CAEFA", "31/02/24", "Fecha no válida en el campo Fecha de autorización del CAE")]
        [InlineData(703, "CAEFVD", "31/12/1752", "Campo Fecha de vencimiento del CAE fuera de rango")]
        [InlineData(704, "CAEUTILIZADOFECHA_0001", "1/1/1700", "Campo Fecha Utilizado (Fecha de Firma) fuera de rango")]
        [InlineData(705, "EMPRESAID", "705", "No existe 'Empresa'.")]
        public void ASaveWithABadValueIsRefusedWithItsMessage(long empresa, string field, string value, string message)
        {
            // Only the missing-company case skips creating the company, so its EMPRESAID 705 has
            // no Empresa row.
            if (field != "EMPRESAID") Company(empresa);
            var r = Submit(site.Get(Site.NewForm).Body, "EENTER.", f =>
            {
                Header(f, empresa);
                // A used-number row is posted too, so the assertions below also show that no grid
                // row is stored when the header is refused.
                f["CAEUTILIZADOFECHA_0001"] = "05/02/24"; f["CAEUTILIZADONRO_0001"] = "7"; f["nIsMod_39_0001"] = "1";
                f[field] = value;
            });
            Assert.Contains(message, Site.Text(r.Body));
            Assert.DoesNotContain("Datos agregados", Site.Text(r.Body));
            Assert.Equal("0", Count("CAES", empresa));
            Assert.Equal("0", Count("CAESCAESUtilizados", empresa));
        }

        [Fact]
        public void InsertingAStoredKeyIsRefusedAsDuplicate()
        {
            Seed(901);
            // Same key as the seeded range with a different CAEHNRO, so the stored 1000 must
            // survive.
            var r = Submit(site.Get(Site.NewForm).Body, "EENTER.", f => { Header(f, 901); f["CAEHNRO"] = "5"; });
            Assert.Contains("Registro duplicado", Site.Text(r.Body));
            Assert.Equal("1000", site.Sql("SELECT CAEHNro FROM CAES WHERE EmpresaId = 901").Trim());
        }

        [Fact]
        public void ChangingTheKeyOfALoadedRangeIsRefusedOnUpdateAndDelete()
        {
            SeedNavigation();
            var first = Submit(site.Get(Site.NewForm).Body, "EFIRST.").Body;
            // The loaded key is (1, A, 1); CAEDNRO is changed to 2, a key that is also stored,
            // before saving.
            var r = Submit(first, "EENTER.", f => { f["CAEDNRO"] = "2"; f["CAEHNRO"] = "5"; });
            Assert.Contains("Debe leer el registro antes de modificarlo", Site.Text(r.Body));
            r = Submit(first, "EDELETE.", f => f["CAEDNRO"] = "2");
            Assert.Contains("Debe leer el registro antes de eliminarlo", Site.Text(r.Body));
            // Both ranges of company 1 keep their 1000.
            Assert.Equal("1000|1000", site.Sql("SELECT group_concat(CAEHNro, '|') FROM CAES WHERE EmpresaId = 1").Trim());
        }

        [Fact]
        public void ARangeChangedBySomeoneElseSinceItWasLoadedIsNotOverwritten()
        {
            Seed(951);
            var page = site.Get("/caes.aspx?UPD," + Key(951, "A", 1)).Body;
            // Changed in the database after the page was loaded.
            site.Sql("UPDATE CAES SET CAENA = 77 WHERE EmpresaId = 951");
            var r = Submit(page, "EENTER.", f => f["CAEUAS"] = "9");
            Assert.Contains("El registro CAES fue modificado por otro usuario", Site.Text(r.Body));
            // Neither is the posted UAS of 9 saved nor the outside change undone.
            Assert.Equal("3|77", site.Sql("SELECT CAEUAS, CAENA FROM CAES WHERE EmpresaId = 951").Trim());
        }

        [Fact]
        public void ARangeThatIsGoneIsReportedOnLoadAndOnSave()
        {
            // Company 961 is never seeded, so loading its key finds nothing.
            Assert.Contains("No existe el registro", Site.Text(site.Get("/caes.aspx?UPD," + Key(961, "A", 1)).Body));
            Seed(962);
            var page = site.Get("/caes.aspx?UPD," + Key(962, "A", 1)).Body;
            site.Sql("DELETE FROM CAES WHERE EmpresaId = 962");
            var r = Submit(page, "EENTER.", f => f["CAEUAS"] = "9");
            Assert.Contains("El registro fue eliminado por otro usuario", Site.Text(r.Body));
            // The refused save does not store the range again.
            Assert.Equal("0", Count("CAES", 962));
        }
    }
}
