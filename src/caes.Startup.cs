/*
 * Starts the page and draws its form. The constructors bind the page to its context and data store;
 * webExecute reads the URL parameters (an entry point, "viewer", or the mode followed by the five key
 * values in the order of GetSelfLink) and then runs the page cycle. Draw writes the form through the
 * wb_table chain: the main table with the message list and the toolbar, the data group with one row
 * per header field, both grids (wb_table5_112_0318 and wb_table6_125_0318) and the buttons. The
 * Start and After Trn events, the header snapshot ZM0318, the confirmation step and the toolbar's
 * record navigation are here too.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The page object builds its own context and is marked as the main object. The other
      /// constructor reuses a caller's context and is not marked main. Both take the "Default" data
      /// store from whichever context they end up with.
      /// </summary>
      public caes( )
      {
         context = new GxContext(  );
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// The caller's context is shared, not replaced, so this page writes into the same response
      /// and uses the same data stores as the caller.
      /// </summary>
      public caes( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
         IsMain = false;
      }

      /// <summary>
      /// The first URL parameter names either an entry point, which writes its own answer, or the
      /// page's mode. A mode is followed by AV7EmpresaId, AV8CAERucE, AV9CAETCFE, AV10CAESerie and
      /// AV11CAEDNro; "viewer" leaves its five parameters to standaloneStartupServer.
      /// </summary>
      public override void webExecute( )
      {
         // The checkboxes, the master page and initialize() are built only on the first call on an
         // instance. initialize_properties() below runs on every call.
         if ( initialized == 0 )
         {
            chkCAESincronizado = new GXCheckbox();
            chkCAEInstalacionSincronizado = new GXCheckbox();
            chkCAEUtilizadoSincronizado = new GXCheckbox();
            MasterPageObj = new GXMasterPage();
            initialize( ) ;
            initialized = 1;
         }
         initialize_properties( ) ;
         // This is reset on every call, so a flag left over from an earlier request cannot skip
         // the page cycle.
         entryPointCalled = false;
         // GetNextPar consumes the URL parameters in order. After the first parameter is read,
         // each branch reads the rest in its own fixed sequence. For example, "UPD,3,2100,101,A,1"
         // gives Gx_mode "UPD", AV7EmpresaId 3, AV8CAERucE 2100, AV9CAETCFE 101, AV10CAESerie "A"
         // and AV11CAEDNro 1.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // This is the new-row request for the first grid. Its parameters are the row count, then
         // the row index as a number, then the row index again as text. These are three separate
         // parameters read in that order.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Gridcaes_caesasignados") == 0 )
         {
            nRC_Gridcaes_caesasignados = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_116_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            // The text form of the index is kept exactly as sent, not rebuilt from the number read
            // just before it.
            sGXsfl_116_idx = GetNextPar( );
            // The call is switched to Ajax mode before the handler runs, so the handler's output
            // is the whole answer.
            setAjaxCallMode();
            gxnrGridcaes_caesasignados_newrow( nRC_Gridcaes_caesasignados, nGXsfl_116_idx, sGXsfl_116_idx) ;
            // Setting this flag skips INITENV and base.webExecute below, so the full page is not
            // drawn after the partial answer.
            entryPointCalled = true;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Gridcaes_caesutilizados") == 0 )
         {
            nRC_Gridcaes_caesutilizados = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_129_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_129_idx = GetNextPar( );
            setAjaxCallMode();
            gxnrGridcaes_caesutilizados_newrow( nRC_Gridcaes_caesutilizados, nGXsfl_129_idx, sGXsfl_129_idx) ;
            entryPointCalled = true;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"Valid_Empresaid") == 0 )
         {
            setAjaxCallMode();
            Valid_Empresaid( (long)(NumberUtil.Val( GetNextPar( ), "."))) ;
            entryPointCalled = true;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxLoad_21") == 0 )
         {
            setAjaxCallMode();
            gxLoad_21( (long)(NumberUtil.Val( GetNextPar( ), "."))) ;
            entryPointCalled = true;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            // The mode is kept as raw text. disable_std_buttons compares it with "DSP" and "DLT",
            // ZM0318 with "INS", CONFIRM_030 with "DLT", and btn_load0318 sets it to "UPD".
            Gx_mode = gxfirstwebparm;
            AV7EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AV8CAERucE = (long)(NumberUtil.Val( GetNextPar( ), "."));
            // CAETCFE is narrowed to short, which matches its three-digit field drawn with the
            // picture "ZZ9".
            AV9CAETCFE = (short)(NumberUtil.Val( GetNextPar( ), "."));
            // The series is the only key kept as text; it is not parsed.
            AV10CAESerie = GetNextPar( );
            AV11CAEDNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
         }
         // The normal page cycle runs only when no entry point has already written the answer.
         if ( ! entryPointCalled )
         {
            INITENV( ) ;
            base.webExecute( ) ;
         }
         // cleanup runs on every path, whether an entry point answered or the full page cycle ran.
         cleanup();
      }

      /// <summary>
      /// disable_std_buttons runs after standaloneStartupServer, so its mode checks see Gx_mode as
      /// that step leaves it. enableDisable runs last.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      /// <summary>
      /// Drawing is one chain of calls. Each opener calls the next one and each closing "e" method
      /// calls the one that closes its parent: table1, table2, table2e, table3, table4, table5 and
      /// the grids, table6e, table4e, table3e, then table1e. Calling with false walks the same
      /// chain without writing HTML.
      /// </summary>
      protected void Draw( )
      {
         wb_table1_2_0318( true) ;
      }

      /// <summary>
      /// TABLEMAIN: the message list, then the toolbar and, through wb_table2_5_0318e, the data group.
      /// </summary>
      protected void wb_table1_2_0318( bool wbgen )
      {
         // When wbgen is false nothing is written, but the next method in the chain is still
         // called with false.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableMain", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The first row of TABLEMAIN holds the message list, so errors appear above the
            // toolbar.
            GxWebStd.gx_msg_list( context, "gxErrorViewer");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // This cell is left open here and is closed by wb_table2_5_0318e after the toolbar has
            // been written.
            context.WriteHtmlText( "<td>") ;
            wb_table2_5_0318( true) ;
         }
         else
         {
            wb_table2_5_0318( false) ;
         }
         return  ;
      }

      /// <summary>
      /// This is the last step of the chain, reached from wb_table3_28_0318e. It closes the row
      /// that holds the data group, and then TABLEMAIN itself.
      /// </summary>
      protected void wb_table1_2_0318e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         return  ;
      }

      /// <summary>
      /// SECTIONTOOLBAR / TABLETOOLBAR: one image button per toolbar event, each followed by its
      /// separator, shown by its own _Visible flag.
      /// </summary>
      protected void wb_table2_5_0318( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<div id=\""+divSectiontoolbar_Internalname+"\" class=\"ToolbarMain\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // The buttons are drawn in a fixed order. Every button is passed an enabled value of 1
            // except enter2 and delete2, which use their own _Enabled fields.
            wb_toolbar_button_0318( imgBtn_first_Internalname, "first.gif", "Primero", "EFIRST.", imgBtn_first_Visible, 1, imgBtn_first_separator_Internalname, imgBtn_first_separator_Visible);
            wb_toolbar_button_0318( imgBtn_previous_Internalname, "previous.gif", "Anterior", "EPREVIOUS.", imgBtn_previous_Visible, 1, imgBtn_previous_separator_Internalname, imgBtn_previous_separator_Visible);
            wb_toolbar_button_0318( imgBtn_next_Internalname, "next.gif", "Siguiente", "ENEXT.", imgBtn_next_Visible, 1, imgBtn_next_separator_Internalname, imgBtn_next_separator_Visible);
            wb_toolbar_button_0318( imgBtn_last_Internalname, "last.gif", "Último", "ELAST.", imgBtn_last_Visible, 1, imgBtn_last_separator_Internalname, imgBtn_last_separator_Visible);
            wb_toolbar_button_0318( imgBtn_select_Internalname, "select.gif", "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, imgBtn_select_separator_Internalname, imgBtn_select_separator_Visible);
            wb_toolbar_button_0318( imgBtn_enter2_Internalname, "enter.gif", "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, imgBtn_enter2_separator_Internalname, imgBtn_enter2_separator_Visible);
            // Cancel is given an empty event name, so wb_toolbar_button_0318 makes it run
            // history.back() instead of posting an event.
            wb_toolbar_button_0318( imgBtn_cancel2_Internalname, "cancel.gif", "Cancelar", "", imgBtn_cancel2_Visible, 1, imgBtn_cancel2_separator_Internalname, imgBtn_cancel2_separator_Visible);
            wb_toolbar_button_0318( imgBtn_delete2_Internalname, "delete.gif", "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, imgBtn_delete2_separator_Internalname, imgBtn_delete2_separator_Visible);
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
            // The toolbar div is complete at this point. The next step closes its cell and opens
            // the row for the data group.
            wb_table2_5_0318e( true) ;
         }
         else
         {
            wb_table2_5_0318e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// One toolbar cell: the image fires the event (an empty event goes back without posting).
      /// </summary>
      protected void wb_toolbar_button_0318( string sCtrlName ,
                                             string sImage ,
                                             string sTooltip ,
                                             string sEvtName ,
                                             int nVisible ,
                                             int nEnabled ,
                                             string sSeparatorName ,
                                             int nSeparatorVisible )
      {
         context.WriteHtmlText( "<td>") ;
         // The click script is chosen here. An empty sEvtName gives "history.back();", and
         // "EFIRST." gives "gx.evt.execEvt('EFIRST.');".
         GxWebStd.gx_bitmap( context, sCtrlName, sImage, "", sTooltip, ((StringUtil.StrCmp(sEvtName, "")==0) ? "history.back();" : "gx.evt.execEvt('"+sEvtName+"');"), nVisible, nEnabled);
         // The separator is always enabled. Its visibility is a separate flag, which is why
         // disable_std_buttons hides both the button and its separator.
         GxWebStd.gx_bitmap( context, sSeparatorName, "separator.gif", "", "", "", nSeparatorVisible, 1);
         context.WriteHtmlText( "</td>") ;
      }

      protected void wb_table2_5_0318e( bool wbgen )
      {
         if ( wbgen )
         {
            // This closes TABLEMAIN's toolbar row and opens a third row, which holds the data
            // group until wb_table1_2_0318e closes it.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_28_0318( true) ;
         }
         else
         {
            wb_table3_28_0318( false) ;
         }
         return  ;
      }

      /// <summary>
      /// GROUPDATA / TABLE1: holds the header table and, after it, the buttons.
      /// </summary>
      protected void wb_table3_28_0318( bool wbgen )
      {
         if ( wbgen )
         {
            // The group is captioned "CAES". GxWebStd.gx_group_end in wb_table3_28_0318e closes
            // it.
            GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "CAES", "Group");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The first cell of TABLE1 holds TABLE2. It stays open until wb_table4_34_0318e closes
            // it and adds the buttons row below it.
            wb_table4_34_0318( true) ;
         }
         else
         {
            wb_table4_34_0318( false) ;
         }
         return  ;
      }

      /// <summary>
      /// This is reached from wb_table4_34_0318e. It ends the data group before closing TABLEMAIN,
      /// so the group sits inside TABLEMAIN's open cell.
      /// </summary>
      protected void wb_table3_28_0318e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_group_end( context);
            wb_table1_2_0318e( true) ;
         }
         else
         {
            wb_table1_2_0318e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// TABLE2: a label and a control per header field, then a full-width cell that holds both
      /// grids. wb_table6_125_0318e closes this table.
      /// </summary>
      protected void wb_table4_34_0318( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // The EmpresaId label must be the first call to wb_label_cell_0318, because that
            // method opens the first row without closing a previous one.
            wb_label_cell_0318( lblTextblockempresaid_Internalname, "EmpresaId", lblTextblockempresaid_Jsonclick) ;
            // Each numeric edit gets two strings: the plain value from NToC and the text shown
            // through its picture. With "ZZZZZZZZZZZZZZZZZ9", leading zeros become spaces that
            // LTrim removes, so 42 shows as "42" and 0 still shows as "0". Only this edit passes
            // gx.evt.onchange; the other edits pass an empty string there.
            GxWebStd.gx_single_line_edit( context, edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpresaId), 18, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1EmpresaId), "ZZZZZZZZZZZZZZZZZ9")), " onchange=\"gx.evt.onchange(this)\" ", edtEmpresaId_Jsonclick, "Attribute", edtEmpresaId_Enabled, 18, "right");
            // The prompt image uses imgprompt_1_Link as its link and is shown or hidden by
            // imgprompt_1_Visible.
            GxWebStd.gx_bitmap( context, imgprompt_1_Internalname, "prompt.gif", imgprompt_1_Link, "", "", imgprompt_1_Visible, 1);
            wb_label_cell_0318( lblTextblockcaeruce_Internalname, "CAERucE", lblTextblockcaeruce_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAERucE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A141CAERucE), 12, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A141CAERucE), "ZZZZZZZZZZZ9")), "", edtCAERucE_Jsonclick, "Attribute", edtCAERucE_Enabled, 12, "right");
            wb_label_cell_0318( lblTextblockcaetcfe_Internalname, "CAETCFE", lblTextblockcaetcfe_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAETCFE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A142CAETCFE), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A142CAETCFE), "ZZ9")), "", edtCAETCFE_Jsonclick, "Attribute", edtCAETCFE_Enabled, 3, "right");
            wb_label_cell_0318( lblTextblockcaeserie_Internalname, "CAESerie", lblTextblockcaeserie_Jsonclick) ;
            // Text fields are right-trimmed and left-aligned, while numbers are right-aligned. The
            // series edit has a length of 2.
            GxWebStd.gx_single_line_edit( context, edtCAESerie_Internalname, StringUtil.RTrim( A143CAESerie), StringUtil.RTrim( A143CAESerie), "", edtCAESerie_Jsonclick, "Attribute", edtCAESerie_Enabled, 2, "left");
            wb_label_cell_0318( lblTextblockcaednro_Internalname, "CAEDNro", lblTextblockcaednro_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAEDNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A144CAEDNro), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A144CAEDNro), "ZZZZZZ9")), "", edtCAEDNro_Jsonclick, "Attribute", edtCAEDNro_Enabled, 7, "right");
            wb_label_cell_0318( lblTextblockcaehnro_Internalname, "CAEHNro", lblTextblockcaehnro_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAEHNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A145CAEHNro), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A145CAEHNro), "ZZZZZZ9")), "", edtCAEHNro_Jsonclick, "Attribute", edtCAEHNro_Enabled, 7, "right");
            wb_label_cell_0318( lblTextblockcaena_Internalname, "CAENA", lblTextblockcaena_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAENA_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A146CAENA), 11, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A146CAENA), "ZZZZZZZZZZ9")), "", edtCAENA_Jsonclick, "Attribute", edtCAENA_Enabled, 11, "right");
            wb_label_cell_0318( lblTextblockcaefa_Internalname, "Fecha de autorización del CAE", lblTextblockcaefa_Jsonclick) ;
            // Both dates are written with the picture "99/99/99" into edits of length 8, once as
            // the value and once as the shown text.
            GxWebStd.gx_single_line_edit( context, edtCAEFA_Internalname, context.localUtil.Format(A147CAEFA, "99/99/99"), context.localUtil.Format( A147CAEFA, "99/99/99"), "", edtCAEFA_Jsonclick, "Attribute", edtCAEFA_Enabled, 8, "right");
            wb_label_cell_0318( lblTextblockcaefvd_Internalname, "Fecha de vencimiento del CAE", lblTextblockcaefvd_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAEFVD_Internalname, context.localUtil.Format(A148CAEFVD, "99/99/99"), context.localUtil.Format( A148CAEFVD, "99/99/99"), "", edtCAEFVD_Jsonclick, "Attribute", edtCAEFVD_Enabled, 8, "right");
            wb_label_cell_0318( lblTextblockcaeuas_Internalname, "CAEUAS", lblTextblockcaeuas_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAEUAS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A149CAEUAS), 7, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A149CAEUAS), "ZZZZZZ9")), "", edtCAEUAS_Jsonclick, "Attribute", edtCAEUAS_Enabled, 7, "right");
            wb_label_cell_0318( lblTextblockcaeestado_Internalname, "CAEEstado", lblTextblockcaeestado_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAEEstado_Internalname, StringUtil.RTrim( A150CAEEstado), StringUtil.RTrim( A150CAEEstado), "", edtCAEEstado_Jsonclick, "Attribute", edtCAEEstado_Enabled, 1, "left");
            wb_label_cell_0318( lblTextblockcaeavisovencido_Internalname, "CAEAvisoVencido", lblTextblockcaeavisovencido_Jsonclick) ;
            // The three one-digit fields use StringUtil.Str with length 1 for the value and the
            // picture "9" for the shown text.
            GxWebStd.gx_single_line_edit( context, edtCAEAvisoVencido_Internalname, StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0), context.localUtil.Format( (decimal)(A334CAEAvisoVencido), "9"), "", edtCAEAvisoVencido_Jsonclick, "Attribute", edtCAEAvisoVencido_Enabled, 1, "right");
            wb_label_cell_0318( lblTextblockcaeproximovencimiento_Internalname, "CAEProximoVencimiento", lblTextblockcaeproximovencimiento_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAEProximoVencimiento_Internalname, StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0), context.localUtil.Format( (decimal)(A335CAEProximoVencimiento), "9"), "", edtCAEProximoVencimiento_Jsonclick, "Attribute", edtCAEProximoVencimiento_Enabled, 1, "right");
            wb_label_cell_0318( lblTextblockcaefinalizandonumerador_Internalname, "CAEFinalizandoNumerador", lblTextblockcaefinalizandonumerador_Jsonclick) ;
            GxWebStd.gx_single_line_edit( context, edtCAEFinalizandoNumerador_Internalname, StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0), context.localUtil.Format( (decimal)(A336CAEFinalizandoNumerador), "9"), "", edtCAEFinalizandoNumerador_Jsonclick, "Attribute", edtCAEFinalizandoNumerador_Enabled, 1, "right");
            wb_label_cell_0318( lblTextblockcaesincronizado_Internalname, "CAESincronizado", lblTextblockcaesincronizado_Jsonclick) ;
            // The checkbox value is the boolean turned into text by StringUtil.BoolToStr. Its
            // caption and enabled state come from the GXCheckbox object made in webExecute.
            GxWebStd.gx_checkbox_ctrl( context, chkCAESincronizado_Internalname, StringUtil.BoolToStr( A414CAESincronizado), chkCAESincronizado.Caption, chkCAESincronizado.Enabled, "true", "");
            // The last field row is closed here because wb_label_cell_0318 only closes a row when
            // the next label is drawn.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // colspan 2 makes the grids' cell span both the label column and the control column.
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            wb_table5_112_0318( true) ;
         }
         else
         {
            wb_table5_112_0318( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the previous header row (none before the first) and opens the next one with its
      /// label, leaving the control cell open.
      /// </summary>
      protected void wb_label_cell_0318( string sLblName ,
                                         string sCaption ,
                                         string sLblJsonclick )
      {
         // The first row is recognised by the EmpresaId label's internal name. If any other label
         // is drawn first, a stray closing cell and row are written before it.
         if ( StringUtil.StrCmp(sLblName, lblTextblockempresaid_Internalname) != 0 )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
         }
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Each label uses the "TextBlock" class and points to the help page "HLP_CAES.htm".
         GxWebStd.gx_label_ctrl( context, sLblName, sCaption, "", "", sLblJsonclick, "", "", "TextBlock", 0, "", 1, 1, 0, "HLP_CAES.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
      }

      /// <summary>
      /// Reached from wb_table6_125_0318e once both grids and TABLE2 are closed: the buttons row,
      /// then the end of TABLE1.
      /// </summary>
      protected void wb_table4_34_0318e( bool wbgen )
      {
         if ( wbgen )
         {
            // This closes the cell that holds TABLE2 and the grids, then opens the row for the
            // buttons.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Each button's click script is stored in its Jsonclick field just before the button
            // is drawn.
            bttBtn_enter_Jsonclick = "gx.evt.execEvt('EENTER.');";
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Jsonclick, "BtnEnter", bttBtn_enter_Visible, 1);
            // Cancel goes back in the browser history and posts nothing, like the toolbar's cancel
            // image.
            bttBtn_cancel_Jsonclick = "history.back();";
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", bttBtn_cancel_Jsonclick, "BtnCancel", bttBtn_cancel_Visible, 1);
            bttBtn_delete_Jsonclick = "gx.evt.execEvt('EDELETE.');";
            GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", bttBtn_delete_Jsonclick, "BtnDelete", bttBtn_delete_Visible, 1);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // After the buttons, TABLE1 is complete and control moves up to close the data group.
            wb_table3_28_0318e( true) ;
         }
         else
         {
            wb_table3_28_0318e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// AV14TrnContext is filled from the session entry "TrnContext" read as XML. E12032 later
      /// reads its Callerurl, so this event has to run first for that value to be set.
      /// </summary>
      protected void E11032( )
      {
         /* Start Routine */
         AV14TrnContext.FromXml(AV15WebSession.Get("TrnContext"));
      }

      /// <summary>
      /// The page is redirected to the caller's URL only when that URL is not blank after right
      /// trimming. A URL of only spaces counts as blank, and the page then stays where it is.
      /// </summary>
      protected void E12032( )
      {
         /* After Trn Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14TrnContext.gxTpr_Callerurl)) )
         {
            context.wjLoc = AV14TrnContext.gxTpr_Callerurl;
         }
      }

      /// <summary>
      /// JID 20 or 0 takes the snapshot of the non-key columns: from T00037's row when editing,
      /// from the entered values when inserting. JID -20 copies every column, key included.
      /// </summary>
      protected void ZM0318( short GX_JID )
      {
         // JID values other than 20, 0 and -20 change nothing in the snapshot.
         if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
         {
            // In any mode other than "INS", the values come from the first row of cursor T00037.
            // That cursor must already have been read, or the snapshot holds stale or default
            // values.
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z414CAESincronizado = T00037_A414CAESincronizado[0];
               Z145CAEHNro = T00037_A145CAEHNro[0];
               Z146CAENA = T00037_A146CAENA[0];
               Z147CAEFA = T00037_A147CAEFA[0];
               Z148CAEFVD = T00037_A148CAEFVD[0];
               Z149CAEUAS = T00037_A149CAEUAS[0];
               Z150CAEEstado = T00037_A150CAEEstado[0];
               Z334CAEAvisoVencido = T00037_A334CAEAvisoVencido[0];
               Z335CAEProximoVencimiento = T00037_A335CAEProximoVencimiento[0];
               Z336CAEFinalizandoNumerador = T00037_A336CAEFinalizandoNumerador[0];
            }
            else
            {
               // On insert, the snapshot copies the values just entered, so later comparisons
               // start from what the user typed.
               Z414CAESincronizado = A414CAESincronizado;
               Z145CAEHNro = A145CAEHNro;
               Z146CAENA = A146CAENA;
               Z147CAEFA = A147CAEFA;
               Z148CAEFVD = A148CAEFVD;
               Z149CAEUAS = A149CAEUAS;
               Z150CAEEstado = A150CAEEstado;
               Z334CAEAvisoVencido = A334CAEAvisoVencido;
               Z335CAEProximoVencimiento = A335CAEProximoVencimiento;
               Z336CAEFinalizandoNumerador = A336CAEFinalizandoNumerador;
            }
         }
         // This branch also copies the five key columns, which the JID 20 and 0 branches leave
         // untouched.
         if ( GX_JID == -20 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z141CAERucE = A141CAERucE;
            Z142CAETCFE = A142CAETCFE;
            Z143CAESerie = A143CAESerie;
            Z144CAEDNro = A144CAEDNro;
            Z414CAESincronizado = A414CAESincronizado;
            Z145CAEHNro = A145CAEHNro;
            Z146CAENA = A146CAENA;
            Z147CAEFA = A147CAEFA;
            Z148CAEFVD = A148CAEFVD;
            Z149CAEUAS = A149CAEUAS;
            Z150CAEEstado = A150CAEEstado;
            Z334CAEAvisoVencido = A334CAEAvisoVencido;
            Z335CAEProximoVencimiento = A335CAEProximoVencimiento;
            Z336CAEFinalizandoNumerador = A336CAEFinalizandoNumerador;
         }
      }

      /// <summary>
      /// Runs the checks of the current mode at once; with no error the record counts as confirmed.
      /// </summary>
      protected void CONFIRM_030( )
      {
         // BeforeValidate0318 runs first. The mode-specific checks run only if it raised no error.
         BeforeValidate0318( ) ;
         if ( AnyError == 0 )
         {
            // Delete runs only the delete controls. Every other mode checks the extended table and
            // then closes the cursors those checks opened.
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls0318( ) ;
            }
            else
            {
               CheckExtendedTable0318( ) ;
               CloseExtendedTableCursors0318( ) ;
            }
         }
         // AnyError is tested a second time so that errors raised by the checks above also block
         // confirmation.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            // The client receives the flag as trimmed text. Str(1, 4, 0) gives "   1", which LTrim
            // turns into "1".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
         }
      }

      protected void ResetCaption030( )
      {
         // Clearing the flag and sending "0" to the client means the next confirm has to run
         // CONFIRM_030 again.
         IsConfirmed = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
      }

      /// <summary>
      /// Display and delete show the header read-only without the delete buttons; display also
      /// hides the enter buttons.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Only "DSP" and "DLT" change anything here. Insert and update keep the buttons as they
         // are.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0318( ) ;
            bttBtn_delete_Visible = 0;
            imgBtn_delete2_Visible = 0;
            imgBtn_delete2_separator_Visible = 0;
            // In delete mode the enter buttons stay visible, so the deletion can still be
            // confirmed.
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               bttBtn_enter_Visible = 0;
               imgBtn_enter2_Visible = 0;
               imgBtn_enter2_separator_Visible = 0;
            }
         }
      }

      /// <summary>
      /// The toolbar's navigation: each moves to a stored range in key order and loads it in update
      /// mode; when there is none the current record stays and a message says so.
      /// </summary>
      protected void btn_first( )
      {
         // nKeyPressed is set to 2 before each navigation step. Each of the four buttons then
         // hands its result to btn_load0318.
         nKeyPressed = 2;
         // The scan is opened and closed at once. RcdFound18, as left by ScanStart0318, tells
         // btn_load0318 whether a first record exists.
         ScanStart0318( ) ;
         ScanEnd0318( ) ;
         btn_load0318( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         move_previous( ) ;
         btn_load0318( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         move_next( ) ;
         btn_load0318( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         ScanStart0318( ) ;
         // The scan reads records until none is left, which ends the loop with RcdFound18 at 0.
         // RcdFound18 is set back to 1 afterwards so that btn_load0318 loads a record instead of
         // reporting none. With three records, ScanNext0318 is called three times, and the third
         // call finds nothing.
         if ( RcdFound18 != 0 )
         {
            while ( RcdFound18 != 0 )
            {
               ScanNext0318( ) ;
            }
            RcdFound18 = 1;
         }
         ScanEnd0318( ) ;
         btn_load0318( ) ;
      }

      protected void btn_load0318( )
      {
         // When nothing is found, the message is added and Gx_mode keeps its current value.
         if ( RcdFound18 == 0 )
         {
            GX_msglist.addItem("No hay más registros.", "NoMoreRecords", 0, "");
         }
         else
         {
            // A found record is opened in update mode, and the new mode is sent to the client.
            Gx_mode = "UPD";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // getByPrimaryKey runs in both branches, so the form is always reloaded from whatever key
         // values are current at this point.
         getByPrimaryKey( ) ;
      }
   }

}
