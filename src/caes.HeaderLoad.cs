/*
 * Reads, navigates and validates one record of the caes data area, identified by five key fields
 * (A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro), and sends each value it
 * assigns to the browser through the ajax response calls. standaloneNotModal and standaloneModal
 * set defaults and control enablement from the AV context values and Gx_mode. getEqualNoModal runs
 * GetKey0318 and then getByPrimaryKey, which copies the row and calls Load0318 with Gx_mode
 * switched to "DSP" for the duration. CheckExtendedTable0318 checks the company reference and two
 * dates and records failures in AnyError, while move_next moves the key fields to the next row in
 * key order. Every method that opens a pr_default cursor also closes that cursor before returning,
 * and all of them share the class's fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
    public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Applies the context values AV7EmpresaId, AV8CAERucE, AV9CAETCFE, AV10CAESerie and
        /// AV11CAEDNro to the form. A context value that is non-zero, or a non-blank string, is
        /// copied into its key attribute and its edit control is disabled. A zero or blank value
        /// leaves the attribute untouched and enables the control. For example, AV7EmpresaId = 42
        /// sets A1EmpresaId to 42, sends "42" to the browser and locks the EMPRESAID field.
        /// </summary>
        protected void standaloneNotModal()
        {
            // In "DSP" mode the prompt link is blank, so no lookup can be opened. In every other
            // mode the link opens the gx00r0.aspx prompt, which writes its result back into the
            // EMPRESAID control as an output value.
            imgprompt_1_Link = (StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? "" : "javascript:gx.popup.openPrompt('gx00r0.aspx',[{Ctrl:gx.dom.el('EMPRESAID'), id:'EMPRESAID',IOType:'out'}],null,'', false,true);";
            // The delete button is disabled whatever the mode or context values are.
            imgBtn_delete2_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(imgBtn_delete2_Enabled), 5, 0)));
            if (!(0 == AV7EmpresaId))
            {
                A1EmpresaId = AV7EmpresaId;
                // Str with a width of 18 and no decimals pads the number on the left, and LTrim
                // strips that padding, so the browser receives just the digits.
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim(StringUtil.Str((decimal)(A1EmpresaId), 18, 0)));
            }
            if (!(0 == AV7EmpresaId))
            {
                edtEmpresaId_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtEmpresaId_Enabled), 5, 0)));
            }
            else
            {
                edtEmpresaId_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtEmpresaId_Enabled), 5, 0)));
            }
            // This repeats the disable from the block above with the same condition, so the end
            // state stays the same: a non-zero context value gives a disabled control, and zero
            // gives an enabled one.
            if (!(0 == AV7EmpresaId))
            {
                edtEmpresaId_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtEmpresaId_Enabled), 5, 0)));
            }
            if (!(0 == AV8CAERucE))
            {
                A141CAERucE = AV8CAERucE;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim(StringUtil.Str((decimal)(A141CAERucE), 12, 0)));
            }
            if (!(0 == AV8CAERucE))
            {
                edtCAERucE_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAERucE_Enabled), 5, 0)));
            }
            else
            {
                edtCAERucE_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAERucE_Enabled), 5, 0)));
            }
            if (!(0 == AV8CAERucE))
            {
                edtCAERucE_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAERucE_Enabled), 5, 0)));
            }
            if (!(0 == AV9CAETCFE))
            {
                A142CAETCFE = AV9CAETCFE;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim(StringUtil.Str((decimal)(A142CAETCFE), 3, 0)));
            }
            if (!(0 == AV9CAETCFE))
            {
                edtCAETCFE_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAETCFE_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAETCFE_Enabled), 5, 0)));
            }
            else
            {
                edtCAETCFE_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAETCFE_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAETCFE_Enabled), 5, 0)));
            }
            if (!(0 == AV9CAETCFE))
            {
                edtCAETCFE_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAETCFE_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAETCFE_Enabled), 5, 0)));
            }
            // A string key counts as present only when it still has content after RTrim, so a
            // value made only of spaces is treated as absent and leaves the control enabled.
            if (!String.IsNullOrEmpty(StringUtil.RTrim(AV10CAESerie)))
            {
                A143CAESerie = AV10CAESerie;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
            }
            if (!String.IsNullOrEmpty(StringUtil.RTrim(AV10CAESerie)))
            {
                edtCAESerie_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAESerie_Enabled), 5, 0)));
            }
            else
            {
                edtCAESerie_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAESerie_Enabled), 5, 0)));
            }
            if (!String.IsNullOrEmpty(StringUtil.RTrim(AV10CAESerie)))
            {
                edtCAESerie_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAESerie_Enabled), 5, 0)));
            }
            // This last key field follows the same rule. Once all five blocks have run, each key
            // that arrived through the context is fixed and cannot be edited.
            if (!(0 == AV11CAEDNro))
            {
                A144CAEDNro = AV11CAEDNro;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim(StringUtil.Str((decimal)(A144CAEDNro), 7, 0)));
            }
            if (!(0 == AV11CAEDNro))
            {
                edtCAEDNro_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAEDNro_Enabled), 5, 0)));
            }
            else
            {
                edtCAEDNro_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAEDNro_Enabled), 5, 0)));
            }
            if (!(0 == AV11CAEDNro))
            {
                edtCAEDNro_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(edtCAEDNro_Enabled), 5, 0)));
            }
        }

        /// <summary>
        /// Sets the defaults and button state that depend on Gx_mode. CheckExtendedTable0318 and
        /// the not-found branch of getByPrimaryKey both call it, so it may run more than once in a
        /// request.
        /// </summary>
        protected void standaloneModal()
        {
            if (StringUtil.StrCmp(Gx_mode, "INS") == 0)
            {
                // On insert, A414CAESincronizado starts as false, and n414CAESincronizado is
                // cleared together with it.
                A414CAESincronizado = false;
                n414CAESincronizado = false;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr(A414CAESincronizado));
            }
            if (StringUtil.StrCmp(Gx_mode, "DSP") == 0)
            {
                // "DSP" mode disables the confirm button. Every other mode enables it and pushes
                // the new state to the client.
                imgBtn_enter2_Enabled = 0;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(imgBtn_enter2_Enabled), 5, 0)));
            }
            else
            {
                imgBtn_enter2_Enabled = 1;
                context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(imgBtn_enter2_Enabled), 5, 0)));
            }
            // Gx_BScreen must be 0 here. CheckExtendedTable0318 sets it to 1 before calling this
            // method, which skips the branch; that method then assigns AV16Pgmname itself.
            if (StringUtil.StrCmp(Gx_mode, "INS") == 0 && Gx_BScreen == 0)
            {
                AV16Pgmname = "CAES";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16Pgmname", AV16Pgmname);
            }
        }

        /// <summary>
        /// Reads the non-key columns of the row matching all five current key values through cursor
        /// 7 and copies them into the A fields.
        /// </summary>
        protected void Load0318()
        {
            /* Using cursor T00039 */
            pr_default.execute(7, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            // A status of 101 means no row matched. In that case the fields keep their previous
            // values and RcdFound18 is not changed.
            if ((pr_default.getStatus(7) != 101))
            {
                RcdFound18 = 1;
                A414CAESincronizado = T00039_A414CAESincronizado[0];
                n414CAESincronizado = T00039_n414CAESincronizado[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr(A414CAESincronizado));
                A145CAEHNro = T00039_A145CAEHNro[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim(StringUtil.Str((decimal)(A145CAEHNro), 7, 0)));
                A146CAENA = T00039_A146CAENA[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim(StringUtil.Str((decimal)(A146CAENA), 11, 0)));
                A147CAEFA = T00039_A147CAEFA[0];
                // Both dates are sent formatted with the "99/99/99" picture rather than as raw
                // DateTime text.
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
                A148CAEFVD = T00039_A148CAEFVD[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
                A149CAEUAS = T00039_A149CAEUAS[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim(StringUtil.Str((decimal)(A149CAEUAS), 7, 0)));
                A150CAEEstado = T00039_A150CAEEstado[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
                A334CAEAvisoVencido = T00039_A334CAEAvisoVencido[0];
                // These three indicator fields are formatted at width 1 without LTrim, so a single
                // digit is sent.
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str((decimal)(A334CAEAvisoVencido), 1, 0));
                A335CAEProximoVencimiento = T00039_A335CAEProximoVencimiento[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str((decimal)(A335CAEProximoVencimiento), 1, 0));
                A336CAEFinalizandoNumerador = T00039_A336CAEFinalizandoNumerador[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str((decimal)(A336CAEFinalizandoNumerador), 1, 0));
                ZM0318(-20);
            }
            pr_default.close(7);
            // This runs whether or not a row was found, so AV16Pgmname is always set after a load.
            OnLoadActions0318();
        }

        protected void OnLoadActions0318()
        {
            AV16Pgmname = "CAES";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16Pgmname", AV16Pgmname);
        }

        /// <summary>
        /// Validates the related data of the current record and keeps checking after a failure.
        /// Every failed check adds a message, sets AnyError to 1 and moves focus to the failing
        /// control, so when more than one check fails, focus ends on the last one.
        /// </summary>
        protected void CheckExtendedTable0318()
        {
            Gx_BScreen = 1;
            standaloneModal();
            AV16Pgmname = "CAES";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16Pgmname", AV16Pgmname);
            // Cursor 6 looks up A1EmpresaId. A status of 101 means the referenced company row is
            // missing.
            pr_default.execute(6, new Object[] {A1EmpresaId});
            if ((pr_default.getStatus(6) == 101))
            {
                GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
                AnyError = 1;
                GX_FocusControl = edtEmpresaId_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            pr_default.close(6);
            // A date passes when it equals DateTime.MinValue, which counts as empty, or when it is
            // on or after the YMDToD(1753, 1, 1) bound. A date in year 1700, for example, adds the
            // OutOfRange message for CAEFA.
            if (!((DateTime.MinValue == A147CAEFA) || ( A147CAEFA >= context.localUtil.YMDToD( 1753, 1, 1))))
            {
                GX_msglist.addItem("Campo Fecha de autorización del CAE fuera de rango", "OutOfRange", 1, "CAEFA");
                AnyError = 1;
                GX_FocusControl = edtCAEFA_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // CAEFVD gets the same range check as CAEFA, with its own message and focus control.
            if (!((DateTime.MinValue == A148CAEFVD) || ( A148CAEFVD >= context.localUtil.YMDToD( 1753, 1, 1))))
            {
                GX_msglist.addItem("Campo Fecha de vencimiento del CAE fuera de rango", "OutOfRange", 1, "CAEFVD");
                AnyError = 1;
                GX_FocusControl = edtCAEFVD_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
        }

        /// <summary>
        /// Closes cursor 6, the same cursor that CheckExtendedTable0318 opens for the company
        /// lookup.
        /// </summary>
        protected void CloseExtendedTableCursors0318()
        {
            pr_default.close(6);
        }

        /// <summary>
        /// This method has no body, so calling it changes nothing.
        /// </summary>
        protected void enableDisable()
        {
        }

        /// <summary>
        /// Handles the asynchronous company check. Cursor 8 looks up the given A1EmpresaId and the
        /// result is written straight into the response as an array literal.
        /// </summary>
        protected void gxLoad_21(long A1EmpresaId)
        {
            pr_default.execute(8, new Object[] {A1EmpresaId});
            if ((pr_default.getStatus(8) == 101))
            {
                GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
                AnyError = 1;
                GX_FocusControl = edtEmpresaId_Internalname;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            GxWebStd.set_html_headers( context, 0, "", "");
            // The response text is "new Array( new Array())" when the company exists. When it is
            // missing, ",101" is inserted before the last parenthesis, giving "new Array( new
            // Array(),101)".
            context.GX_webresponse.AddString("new Array( new Array(");
            context.GX_webresponse.AddString("");
            context.GX_webresponse.AddString(")");
            // The status is read again here, before the close below, so it still reflects the
            // lookup.
            if ((pr_default.getStatus(8) == 101))
            {
                context.GX_webresponse.AddString(",");
                context.GX_webresponse.AddString("101");
            }
            context.GX_webresponse.AddString(")");
            pr_default.close(8);
        }

        /// <summary>
        /// Only checks whether a row exists for the five current key values, through cursor 9. It
        /// sets RcdFound18 to 1 or 0 and loads no fields.
        /// </summary>
        protected void GetKey0318()
        {
            pr_default.execute(9, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            if ((pr_default.getStatus(9) != 101))
            {
                RcdFound18 = 1;
            }
            else
            {
                RcdFound18 = 0;
            }
            pr_default.close(9);
        }

        /// <summary>
        /// Reads the row for the current key through cursor 5. On a hit it copies every column into
        /// the A fields and the key values into the Z fields, then runs Load0318 with Gx_mode
        /// temporarily set to "DSP". On a miss it clears the non-key fields.
        /// </summary>
        protected void getByPrimaryKey()
        {
            /* Using cursor T00037 */
            pr_default.execute(5, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            if ((pr_default.getStatus(5) != 101))
            {
                // ZM0318 receives 20 here, before the copy, while Load0318 passes -20 after its
                // own copy.
                ZM0318(20);
                RcdFound18 = 1;
                A141CAERucE = T00037_A141CAERucE[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim(StringUtil.Str((decimal)(A141CAERucE), 12, 0)));
                A142CAETCFE = T00037_A142CAETCFE[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim(StringUtil.Str((decimal)(A142CAETCFE), 3, 0)));
                A143CAESerie = T00037_A143CAESerie[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
                A144CAEDNro = T00037_A144CAEDNro[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim(StringUtil.Str((decimal)(A144CAEDNro), 7, 0)));
                A414CAESincronizado = T00037_A414CAESincronizado[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr(A414CAESincronizado));
                n414CAESincronizado = T00037_n414CAESincronizado[0];
                A145CAEHNro = T00037_A145CAEHNro[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim(StringUtil.Str((decimal)(A145CAEHNro), 7, 0)));
                A146CAENA = T00037_A146CAENA[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim(StringUtil.Str((decimal)(A146CAENA), 11, 0)));
                A147CAEFA = T00037_A147CAEFA[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
                A148CAEFVD = T00037_A148CAEFVD[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
                A149CAEUAS = T00037_A149CAEUAS[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim(StringUtil.Str((decimal)(A149CAEUAS), 7, 0)));
                A150CAEEstado = T00037_A150CAEEstado[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
                A334CAEAvisoVencido = T00037_A334CAEAvisoVencido[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str((decimal)(A334CAEAvisoVencido), 1, 0));
                A335CAEProximoVencimiento = T00037_A335CAEProximoVencimiento[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str((decimal)(A335CAEProximoVencimiento), 1, 0));
                A336CAEFinalizandoNumerador = T00037_A336CAEFinalizandoNumerador[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str((decimal)(A336CAEFinalizandoNumerador), 1, 0));
                A1EmpresaId = T00037_A1EmpresaId[0];
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim(StringUtil.Str((decimal)(A1EmpresaId), 18, 0)));
                // The Z key fields receive the key values just read, so they match the loaded row.
                Z1EmpresaId = A1EmpresaId;
                Z141CAERucE = A141CAERucE;
                Z142CAETCFE = A142CAETCFE;
                Z143CAESerie = A143CAESerie;
                Z144CAEDNro = A144CAEDNro;
                // The caller's mode is saved in sMode18 and restored below on both paths, so the
                // temporary "DSP" mode never outlasts this call.
                sMode18 = Gx_mode;
                Gx_mode = "DSP";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                Load0318();
                // When the load step reports an error, the record is treated as not found and its
                // non-key fields are reset, even though cursor 5 returned a row.
                if ( AnyError == 1 )
                {
                    RcdFound18 = 0;
                    InitializeNonKey0318();
                }
                Gx_mode = sMode18;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            else
            {
                // Not-found path. standaloneModal runs under "DSP", which disables the confirm
                // button and skips the insert defaults. The mode is restored afterwards, but the
                // button state is not recalculated.
                RcdFound18 = 0;
                InitializeNonKey0318();
                sMode18 = Gx_mode;
                Gx_mode = "DSP";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                standaloneModal();
                Gx_mode = sMode18;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            pr_default.close(5);
        }

        /// <summary>
        /// Both branches of the RcdFound18 test are empty. getByPrimaryKey then sets RcdFound18
        /// again from its own read, so the final value comes from that call.
        /// </summary>
        protected void getEqualNoModal()
        {
            GetKey0318();
            if ( RcdFound18 == 0 )
            {
            }
            else
            {
            }
            getByPrimaryKey( ) ;
        }

        /// <summary>
        /// Moves the five key fields to the row that follows the current key. RcdFound18 starts at
        /// 0 and becomes 1 only when a later row is taken.
        /// </summary>
        protected void move_next()
        {
            RcdFound18 = 0;
            pr_default.execute(10, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            if ((pr_default.getStatus(10) != 101))
            {
                // Because && binds tighter than ||, this condition compares the keys field by
                // field in order (company, RucE, TCFE, Serie, DNro) and is true while the cursor
                // row sorts before the current key. Rows that sort before the current key are
                // skipped with readNext.
                while ( (pr_default.getStatus(10) != 101) && ( ( T000312_A1EmpresaId[0] < A1EmpresaId ) || ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( T000312_A141CAERucE[0] < A141CAERucE ) || ( T000312_A141CAERucE[0] == A141CAERucE ) && ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( T000312_A142CAETCFE[0] < A142CAETCFE ) || ( T000312_A142CAETCFE[0] == A142CAETCFE ) && ( T000312_A141CAERucE[0] == A141CAERucE ) && ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000312_A143CAESerie[0], A143CAESerie) < 0 ) || ( StringUtil.StrCmp(T000312_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000312_A142CAETCFE[0] == A142CAETCFE ) && ( T000312_A141CAERucE[0] == A141CAERucE ) && ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( T000312_A144CAEDNro[0] < A144CAEDNro ) ) )
                {
                    pr_default.readNext(10);
                }
                // Applies the same ordered comparison with greater-than. With a current key of (5,
                // 10, 1, "A", 3), a row (5, 10, 1, "A", 7) qualifies through the last field alone.
                // A row equal to the current key meets neither test, so the key fields stay as
                // they were.
                if ( (pr_default.getStatus(10) != 101) && ( ( T000312_A1EmpresaId[0] > A1EmpresaId ) || ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( T000312_A141CAERucE[0] > A141CAERucE ) || ( T000312_A141CAERucE[0] == A141CAERucE ) && ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( T000312_A142CAETCFE[0] > A142CAETCFE ) || ( T000312_A142CAETCFE[0] == A142CAETCFE ) && ( T000312_A141CAERucE[0] == A141CAERucE ) && ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000312_A143CAESerie[0], A143CAESerie) > 0 ) || ( StringUtil.StrCmp(T000312_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000312_A142CAETCFE[0] == A142CAETCFE ) && ( T000312_A141CAERucE[0] == A141CAERucE ) && ( T000312_A1EmpresaId[0] == A1EmpresaId ) && ( T000312_A144CAEDNro[0] > A144CAEDNro ) ) )
                {
                    // The five new key values are copied and sent to the client, but the non-key
                    // fields are not loaded here.
                    A1EmpresaId = T000312_A1EmpresaId[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim(StringUtil.Str((decimal)(A1EmpresaId), 18, 0)));
                    A141CAERucE = T000312_A141CAERucE[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim(StringUtil.Str((decimal)(A141CAERucE), 12, 0)));
                    A142CAETCFE = T000312_A142CAETCFE[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim(StringUtil.Str((decimal)(A142CAETCFE), 3, 0)));
                    A143CAESerie = T000312_A143CAESerie[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
                    A144CAEDNro = T000312_A144CAEDNro[0];
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim(StringUtil.Str((decimal)(A144CAEDNro), 7, 0)));
                    RcdFound18 = 1;
                }
            }
            // Cursor 10 is closed on every path, including when it returned no rows.
            pr_default.close(10);
        }
    }

}
