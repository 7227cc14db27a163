/*
 * Serves the asynchronous callbacks of the caes page: building new grid rows, checking a typed
 * company id and releasing data resources. Each row builder puts the page in "INS" mode, then
 * walks a row index up to a requested count, renaming the row's controls with a four-digit suffix
 * and sending each row before writing the grid container's script. Valid_Empresaid runs one cursor
 * on pr_default and returns the message list as JSON. cleanup closes the cursors that
 * CloseOpenCursors lists, including the one Valid_Empresaid runs, and closes connections only for
 * the main object.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Services;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class caes : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      #region Workwith
      protected void gxnrGridcaes_caesasignados_newrow( short nRC_Gridcaes_caesasignados ,
                                                        short nGXsfl_116_idx ,
                                                        String sGXsfl_116_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // The mode is set and pushed into the Ajax response before any row is built, so every row
         // sent below is rendered as an insert row.
         Gx_mode = "INS" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Control names carry the row suffix, so a row's inputs can be told apart from those in
         // other rows; they are set here for the first row and rebuilt at the end of each pass.
         edtCAEAsignID_Internalname = "CAEASIGNID_"+sGXsfl_116_idx ;
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx ;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx ;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx ;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_116_idx ;
         chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx ;
         // The bound is inclusive: starting at 3 with a count of 5 sends rows 3, 4 and 5, and a
         // start above the count sends no row but still writes the container script.
         while ( ( nGXsfl_116_idx <= nRC_Gridcaes_caesasignados ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0387( ) ;
            standaloneModal0387( ) ;
            chkCAESincronizado.Name = "CAESINCRONIZADO";
            chkCAESincronizado.WebTags = "";
            chkCAESincronizado.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAESincronizado_Internalname, "Caption", chkCAESincronizado.Caption);
            chkCAESincronizado.CheckedValue = "false";
            // The checkbox of the other grid is named from the class field sGXsfl_129_idx, not
            // from this method's index.
            GXCCtl = "CAEINSTALACIONSINCRONIZADO_" + sGXsfl_116_idx ;
            chkCAEInstalacionSincronizado.Name = GXCCtl;
            chkCAEInstalacionSincronizado.WebTags = "";
            chkCAEInstalacionSincronizado.Caption = "";
            chkCAEInstalacionSincronizado.CheckedValue = "false";
            GXCCtl = "CAEUTILIZADOSINCRONIZADO_" + sGXsfl_129_idx ;
            chkCAEUtilizadoSincronizado.Name = GXCCtl;
            chkCAEUtilizadoSincronizado.WebTags = "";
            chkCAEUtilizadoSincronizado.Caption = "";
            chkCAEUtilizadoSincronizado.CheckedValue = "false";
            dynload_actions( ) ;
            SendRow0387( ) ;
            nGXsfl_116_idx = (short)(nGXsfl_116_idx+1);
            // The suffix is the new index left-padded with zeros to four characters, so 7 becomes
            // "0007".
            sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_116_idx), 4, 0)), 4, "0");
            // The names are rebuilt after the increment so that the next SendRow0387 call uses the
            // new row's suffix.
            edtCAEAsignID_Internalname = "CAEASIGNID_"+sGXsfl_116_idx ;
            edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx ;
            edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx ;
            edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx ;
            edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_116_idx ;
            chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx ;
         }
         context.GX_webresponse.AddString(Gridcaes_caesasignadosContainer.ToJavascriptSource());
      }

      protected void gxnrGridcaes_caesutilizados_newrow( short nRC_Gridcaes_caesutilizados ,
                                                         short nGXsfl_129_idx ,
                                                         String sGXsfl_129_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_129_idx ;
         edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_129_idx ;
         edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_129_idx ;
         chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx ;
         // Works like the assigned-CAE builder, but it renders the used-CAE grid with the 0339
         // routines and index 129.
         while ( ( nGXsfl_129_idx <= nRC_Gridcaes_caesutilizados ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0339( ) ;
            standaloneModal0339( ) ;
            chkCAESincronizado.Name = "CAESINCRONIZADO";
            chkCAESincronizado.WebTags = "";
            chkCAESincronizado.Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAESincronizado_Internalname, "Caption", chkCAESincronizado.Caption);
            chkCAESincronizado.CheckedValue = "false";
            // The assigned grid's checkbox is named from the class field sGXsfl_116_idx, since
            // this method takes only the 129 index.
            GXCCtl = "CAEINSTALACIONSINCRONIZADO_" + sGXsfl_116_idx ;
            chkCAEInstalacionSincronizado.Name = GXCCtl;
            chkCAEInstalacionSincronizado.WebTags = "";
            chkCAEInstalacionSincronizado.Caption = "";
            chkCAEInstalacionSincronizado.CheckedValue = "false";
            GXCCtl = "CAEUTILIZADOSINCRONIZADO_" + sGXsfl_129_idx ;
            chkCAEUtilizadoSincronizado.Name = GXCCtl;
            chkCAEUtilizadoSincronizado.WebTags = "";
            chkCAEUtilizadoSincronizado.Caption = "";
            chkCAEUtilizadoSincronizado.CheckedValue = "false";
            dynload_actions( ) ;
            SendRow0339( ) ;
            nGXsfl_129_idx = (short)(nGXsfl_129_idx+1);
            sGXsfl_129_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_129_idx), 4, 0)), 4, "0");
            edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_129_idx ;
            edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_129_idx ;
            edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_129_idx ;
            chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx ;
         }
         context.GX_webresponse.AddString(Gridcaes_caesutilizadosContainer.ToJavascriptSource());
      }

      #endregion
      #region GeneXus exits

      public void Valid_Empresaid( long GX_Parm1 )
      {
         A1EmpresaId = GX_Parm1;
         // Cursor 29 is run with the id just stored in A1EmpresaId.
         pr_default.execute(29, new Object[] {A1EmpresaId});
         // A status of 101 is reported as a ForeignKeyNotFound message on EMPRESAID, marks the
         // error and moves focus to the company id field.
         if ( (pr_default.getStatus(29) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
         }
         // The cursor is closed whether or not the lookup failed.
         pr_default.close(29);
         dynload_actions( ) ;
         // The reply is the message list's script inside a JSON document, sent with the
         // application/json content type.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      #endregion

      public override void cleanup( )
      {
         // Buffered output is flushed before cursors and connections are closed.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this object is the main one.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes the cursors used in this class, including cursor 29, which Valid_Empresaid
         // opens.
         pr_default.close(28);
         pr_default.close(22);
         pr_default.close(16);
         pr_default.close(11);
         pr_default.close(10);
         pr_default.close(29);
      }
   }

}
