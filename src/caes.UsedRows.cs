/*
 * Renders and reads back the rows of the grid of used entries (index family 129) on the caes page,
 * and moves per-row original values between posted keys. AddRow0339 advances the shared row
 * counter and calls SendRow0339, which styles the row, emits its four cells and writes hidden
 * fields holding the row's original values, status flags, page variables and enablement.
 * ReadRow0339 is the reverse path on postback: it advances the same counter, rebuilds the same
 * control names and parses every value back from the request. Both depend on nGXsfl_129_idx being
 * reset before the first row, since each call increments it before use. ConfirmValues030 walks
 * both grids and renames posted ZT_ keys to their Z keys.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace GeneXus.Programs
{
   public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds one row to the used-entries grid; the caller must have positioned nGXsfl_129_idx one
      /// before the new row, because the index is incremented first.
      /// </summary>
      protected void AddRow0339( )
      {
         nGXsfl_129_idx = (short)(nGXsfl_129_idx+1);
         // Zero-pads the index to four characters, so row 7 becomes "0007" and its date control is
         // named "CAEUTILIZADOFECHA_0007"; ReadRow0339 builds the same names, so both must keep
         // this format.
         sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_129_idx), 4, 0)), 4, "0");
         edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_129_idx;
         edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_129_idx;
         edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_129_idx;
         chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx;
         // Rendering uses the internal names just set, so they must be assigned before this call.
         SendRow0339( ) ;
      }

      /// <summary>
      /// Builds a single grid row from the current A and Z fields and appends it to the grid
      /// container, choosing line style and class from subGridcaes_caesutilizados_Backcolorstyle
      /// and the row index.
      /// </summary>
      protected void SendRow0339( )
      {
         Gridcaes_caesutilizadosRow = GXWebRow.GetNew(context);
         // Style 0 sets no color and uses the "Odd" class for every row, style 1 applies the
         // shared Allbackcolor with the "Uniform" class, style 2 applies one fixed color with
         // "Odd", and style 3 alternates by index parity; with an empty base class, no line class
         // is assigned in any style.
         if ( subGridcaes_caesutilizados_Backcolorstyle == 0 )
         {
            subGridcaes_caesutilizados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
            {
               subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
            }
         }
         else if ( subGridcaes_caesutilizados_Backcolorstyle == 1 )
         {
            subGridcaes_caesutilizados_Backstyle = 0;
            subGridcaes_caesutilizados_Backcolor = subGridcaes_caesutilizados_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
            {
               subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Uniform";
            }
         }
         else if ( subGridcaes_caesutilizados_Backcolorstyle == 2 )
         {
            subGridcaes_caesutilizados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
            {
               subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
            }
            subGridcaes_caesutilizados_Backcolor = 0xFFFFFF;
         }
         else if ( subGridcaes_caesutilizados_Backcolorstyle == 3 )
         {
            subGridcaes_caesutilizados_Backstyle = 1;
            // Parity picks the stripe: row 4 gets 0x0 and the "Even" suffix, row 3 gets 0xFFFFFF
            // and the "Odd" suffix.
            if ( ( nGXsfl_129_idx % 2 ) == 0 )
            {
               subGridcaes_caesutilizados_Backcolor = 0x0;
               if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
               {
                  subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Even";
               }
            }
            else
            {
               subGridcaes_caesutilizados_Backcolor = 0xFFFFFF;
               if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
               {
                  subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
               }
            }
         }
         // The gxoch1 handler sets the row's hidden nIsMod_39 field to 1 on the client when the
         // cell changes, which ReadRow0339 later reads to tell edited rows apart; 130 to 133 are
         // the per-cell numbers passed to the focus and blur handlers.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_129_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 130,'',false,'" + sGXsfl_129_idx + "',129)\"";
         ClassString = "Attribute";
         StyleString = "";
         // The date cell renders with picture "99/99/99" and is checked on blur as a
         // day-month-year date.
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoFecha_Internalname,context.localUtil.Format(A151CAEUtilizadoFecha, "99/99/99"),context.localUtil.Format( A151CAEUtilizadoFecha, "99/99/99"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(130);\"","","","","","",edtCAEUtilizadoFecha_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoFecha_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)129,(short)1,(short)-1,(short)0,true,"","right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_129_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 131,'',false,'" + sGXsfl_129_idx + "',129)\"";
         ClassString = "Attribute";
         StyleString = "";
         // The number cell is shown with at most seven digits ("ZZZZZZ9"), matching the 0 to
         // 9999999 range enforced in ReadRow0339.
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoNro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A152CAEUtilizadoNro), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A152CAEUtilizadoNro), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(131);\"","","","","","",edtCAEUtilizadoNro_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoNro_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)129,(short)1,(short)-1,(short)0,true,"","right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_129_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 132,'',false,'" + sGXsfl_129_idx + "',129)\"";
         ClassString = "Attribute";
         StyleString = "";
         // The state cell is sent right-trimmed and left-aligned.
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoEstado_Internalname,StringUtil.RTrim( A153CAEUtilizadoEstado),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(132);\"","","","","","",edtCAEUtilizadoEstado_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoEstado_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)129,(short)1,(short)-1,(short)-1,true,"","left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_129_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 133,'',false,'" + sGXsfl_129_idx + "',129)\"";
         ClassString = "Attribute";
         // The checkbox posts "true" or "false", which ReadRow0339 turns back into a bool with
         // StrToBool.
         StyleString = "";
         /* Subfile cell */
         Gridcaes_caesutilizadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkCAEUtilizadoSincronizado_Internalname,StringUtil.BoolToStr( A413CAEUtilizadoSincronizado),"",(short)-1,chkCAEUtilizadoSincronizado.Enabled,"true","",StyleString,ClassString,TempTags+" onclick=\"gx.fn.checkboxClick(133, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(133);\""});
         // Associates the hidden fields written next with this row for Ajax responses; the call
         // with null at the end detaches it so later fields are not attached to the row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridcaes_caesutilizadosRow);
         // Z fields carry the values the row had when sent, so the postback can compare them with
         // the edited A values.
         GXCCtl = "Z151CAEUtilizadoFecha_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z151CAEUtilizadoFecha, 0, "/"));
         GXCCtl = "Z152CAEUtilizadoNro_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152CAEUtilizadoNro), 7, 0, ",", "")));
         GXCCtl = "Z153CAEUtilizadoEstado_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z153CAEUtilizadoEstado));
         GXCCtl = "Z413CAEUtilizadoSincronizado_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z413CAEUtilizadoSincronizado));
         // Record-deleted, record-exists and modified flags travel per row as four-digit integers
         // and are parsed back in ReadRow0339.
         GXCCtl = "nRcdDeleted_39_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_39), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_39_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_39), 4, 0, ",", "")));
         GXCCtl = "nIsMod_39_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_39), 4, 0, ",", "")));
         // The mode is written per row here but is not among the values ReadRow0339 reads back.
         GXCCtl = "vMODE_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Page variables are repeated in every row with fixed widths (18, 12, 3 and 7 digits);
         // ReadRow0339 restores them from each row it reads, so the last row read decides their
         // values.
         GXCCtl = "vEMPRESAID_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpresaId), 18, 0, ",", "")));
         GXCCtl = "vCAERUCE_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CAERucE), 12, 0, ",", "")));
         GXCCtl = "vCAETCFE_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CAETCFE), 3, 0, ",", "")));
         GXCCtl = "vCAESERIE_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
         GXCCtl = "vCAEDNRO_" + sGXsfl_129_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CAEDNro), 7, 0, ",", "")));
         // Each cell's enabled state is kept in a hidden "<name>Enabled" field so ReadRow0339 can
         // restore it without recomputing it.
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADOFECHA_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADONRO_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoNro_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADOESTADO_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoEstado_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCAEUtilizadoSincronizado.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is appended only after all its cells and hidden fields are set.
         Gridcaes_caesutilizadosContainer.AddRow(Gridcaes_caesutilizadosRow);
      }

      /// <summary>
      /// Parses the next posted row into the A, Z and flag fields; call it once per row, in order,
      /// with the counter reset beforehand, because names come from the incremented index.
      /// </summary>
      protected void ReadRow0339( )
      {
         nGXsfl_129_idx = (short)(nGXsfl_129_idx+1);
         sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_129_idx), 4, 0)), 4, "0");
         edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_129_idx;
         edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_129_idx;
         edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_129_idx;
         chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx;
         // Enabled states are read back from the hidden fields that SendRow0339 wrote.
         edtCAEUtilizadoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOFECHA_"+sGXsfl_129_idx+"Enabled"), ",", "."));
         edtCAEUtilizadoNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADONRO_"+sGXsfl_129_idx+"Enabled"), ",", "."));
         edtCAEUtilizadoEstado_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOESTADO_"+sGXsfl_129_idx+"Enabled"), ",", "."));
         chkCAEUtilizadoSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx+"Enabled"), ",", "."));
         // An invalid date records a message for the date field, sets AnyError and wbErr, moves
         // focus to the cell and stores DateTime.MinValue, so callers must check AnyError rather
         // than the value.
         if ( context.localUtil.VCDate( cgiGet( edtCAEUtilizadoFecha_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Utilizado (Fecha de Firma)"}), 1, "CAEUTILIZADOFECHA");
            AnyError = 1;
            GX_FocusControl = edtCAEUtilizadoFecha_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A151CAEUtilizadoFecha = DateTime.MinValue;
         }
         else
         {
            A151CAEUtilizadoFecha = context.localUtil.CToD( cgiGet( edtCAEUtilizadoFecha_Internalname), 2);
         }
         // Values outside 0 to 9999999 (seven digits) report a bad number, flag the error, and
         // store 0 in place of the posted value.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCAEUtilizadoNro_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEUtilizadoNro_Internalname), ",", ".") > 9999999) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEUTILIZADONRO");
            AnyError = 1;
            GX_FocusControl = edtCAEUtilizadoNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A152CAEUtilizadoNro = 0;
         }
         else
         {
            A152CAEUtilizadoNro = (int)(context.localUtil.CToN( cgiGet( edtCAEUtilizadoNro_Internalname), ",", "."));
         }
         // The state text is taken as posted, with no validation.
         A153CAEUtilizadoEstado = cgiGet( edtCAEUtilizadoEstado_Internalname);
         // StrToBool turns the posted checkbox text into a bool.
         A413CAEUtilizadoSincronizado = StringUtil.StrToBool( cgiGet( chkCAEUtilizadoSincronizado_Internalname));
         n413CAEUtilizadoSincronizado = false;
         // The null indicator ends up true exactly when the checkbox is false, so an unchecked box
         // is treated as a null value.
         n413CAEUtilizadoSincronizado = ((false==A413CAEUtilizadoSincronizado) ? true : false);
         // The original values come from the Z hidden fields written by SendRow0339, with the date
         // parsed using the same 0 format used by DToC there.
         GXCCtl = "Z151CAEUtilizadoFecha_" + sGXsfl_129_idx;
         Z151CAEUtilizadoFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z152CAEUtilizadoNro_" + sGXsfl_129_idx;
         Z152CAEUtilizadoNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z153CAEUtilizadoEstado_" + sGXsfl_129_idx;
         Z153CAEUtilizadoEstado = cgiGet( GXCCtl);
         GXCCtl = "Z413CAEUtilizadoSincronizado_" + sGXsfl_129_idx;
         Z413CAEUtilizadoSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
         // Recomputes the same null indicator as above; the result does not change.
         n413CAEUtilizadoSincronizado = ((false==A413CAEUtilizadoSincronizado) ? true : false);
         // These flags show whether the row was deleted, already existed and was modified on the
         // client.
         GXCCtl = "nRcdDeleted_39_" + sGXsfl_129_idx;
         nRcdDeleted_39 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_39_" + sGXsfl_129_idx;
         nRcdExists_39 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_39_" + sGXsfl_129_idx;
         nIsMod_39 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Restores the page variables from this row's copies; each row overwrites the previous
         // row's values.
         GXCCtl = "vEMPRESAID_" + sGXsfl_129_idx;
         AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAERUCE_" + sGXsfl_129_idx;
         AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAETCFE_" + sGXsfl_129_idx;
         AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAESERIE_" + sGXsfl_129_idx;
         AV10CAESerie = cgiGet( GXCCtl);
         GXCCtl = "vCAEDNRO_" + sGXsfl_129_idx;
         AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Copies the current enabled states of the number, date and assignment-ID controls into the
      /// def fields, keeping them as defaults.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtCAEUtilizadoNro_Enabled = edtCAEUtilizadoNro_Enabled;
         defedtCAEUtilizadoFecha_Enabled = edtCAEUtilizadoFecha_Enabled;
         defedtCAEAsignID_Enabled = edtCAEAsignID_Enabled;
      }

      /// <summary>
      /// For each grid, walks rows 1 to the posted row count and moves each posted "ZT_Z..." value
      /// to its matching "Z..." key, deleting the ZT_ key, so later code reads original values
      /// under the Z names; with a count of 3 it handles rows 0001, 0002 and 0003.
      /// </summary>
      protected void ConfirmValues030( )
      {
         // Starting at 0 makes the first loop pass handle row 0001; if the row count is zero or
         // less the loop never runs and only the "0000" names are set.
         nGXsfl_116_idx = 0;
         sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_116_idx), 4, 0)), 4, "0");
         edtCAEAsignID_Internalname = "CAEASIGNID_"+sGXsfl_116_idx;
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_116_idx;
         chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx;
         // First pass covers the grid of assigned entries (index family 116).
         while ( nGXsfl_116_idx < nRC_Gridcaes_caesasignados )
         {
            nGXsfl_116_idx = (short)(nGXsfl_116_idx+1);
            sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_116_idx), 4, 0)), 4, "0");
            edtCAEAsignID_Internalname = "CAEASIGNID_"+sGXsfl_116_idx;
            edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx;
            edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx;
            edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx;
            edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_116_idx;
            chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx;
            // ChangePostValue copies the value before DeletePostValue removes the temporary key,
            // so the order of each pair matters.
            ChangePostValue( "Z387CAEAsignID_"+sGXsfl_116_idx, cgiGet( "ZT_Z387CAEAsignID_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z387CAEAsignID_"+sGXsfl_116_idx);
            ChangePostValue( "Z388CAEEmpresaInstalacionId_"+sGXsfl_116_idx, cgiGet( "ZT_Z388CAEEmpresaInstalacionId_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z388CAEEmpresaInstalacionId_"+sGXsfl_116_idx);
            ChangePostValue( "Z389CAEInstalacionDNumero_"+sGXsfl_116_idx, cgiGet( "ZT_Z389CAEInstalacionDNumero_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z389CAEInstalacionDNumero_"+sGXsfl_116_idx);
            ChangePostValue( "Z390CAEInstalacionHNumero_"+sGXsfl_116_idx, cgiGet( "ZT_Z390CAEInstalacionHNumero_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z390CAEInstalacionHNumero_"+sGXsfl_116_idx);
            ChangePostValue( "Z402CAEInstalacionUAS_"+sGXsfl_116_idx, cgiGet( "ZT_Z402CAEInstalacionUAS_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z402CAEInstalacionUAS_"+sGXsfl_116_idx);
            ChangePostValue( "Z412CAEInstalacionSincronizado_"+sGXsfl_116_idx, cgiGet( "ZT_Z412CAEInstalacionSincronizado_"+sGXsfl_116_idx)) ;
            DeletePostValue( "ZT_Z412CAEInstalacionSincronizado_"+sGXsfl_116_idx);
         }
         // Second pass repeats the same renaming for the used-entries grid, resetting its own
         // counter.
         nGXsfl_129_idx = 0;
         sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_129_idx), 4, 0)), 4, "0");
         edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_129_idx;
         edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_129_idx;
         edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_129_idx;
         chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx;
         // Runs nRC_Gridcaes_caesutilizados times, one per posted row.
         while ( nGXsfl_129_idx < nRC_Gridcaes_caesutilizados )
         {
            nGXsfl_129_idx = (short)(nGXsfl_129_idx+1);
            sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_129_idx), 4, 0)), 4, "0");
            edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_129_idx;
            edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_129_idx;
            edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_129_idx;
            chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx;
            // These four Z keys are the same ones ReadRow0339 reads, so this renaming must happen
            // before rows are read.
            ChangePostValue( "Z151CAEUtilizadoFecha_"+sGXsfl_129_idx, cgiGet( "ZT_Z151CAEUtilizadoFecha_"+sGXsfl_129_idx)) ;
            DeletePostValue( "ZT_Z151CAEUtilizadoFecha_"+sGXsfl_129_idx);
            ChangePostValue( "Z152CAEUtilizadoNro_"+sGXsfl_129_idx, cgiGet( "ZT_Z152CAEUtilizadoNro_"+sGXsfl_129_idx)) ;
            DeletePostValue( "ZT_Z152CAEUtilizadoNro_"+sGXsfl_129_idx);
            ChangePostValue( "Z153CAEUtilizadoEstado_"+sGXsfl_129_idx, cgiGet( "ZT_Z153CAEUtilizadoEstado_"+sGXsfl_129_idx)) ;
            DeletePostValue( "ZT_Z153CAEUtilizadoEstado_"+sGXsfl_129_idx);
            ChangePostValue( "Z413CAEUtilizadoSincronizado_"+sGXsfl_129_idx, cgiGet( "ZT_Z413CAEUtilizadoSincronizado_"+sGXsfl_129_idx)) ;
            DeletePostValue( "ZT_Z413CAEUtilizadoSincronizado_"+sGXsfl_129_idx);
         }
      }

      /// <summary>
      /// Writes the page's HTML header, including the form's meta and http-equiv entries.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

   }

}
