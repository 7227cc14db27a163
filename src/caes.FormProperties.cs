/*
 * Builds the outer HTML page of the CAES web form and the state around it. RenderHtmlOpenForm
 * writes the page head, opens the body, and opens a POST form whose action URL carries the mode
 * and five key parameters. RenderHtmlCloseForm writes hidden fields for the Z-prefixed record
 * values, flags, grid row counts and parameters, then the framework state, and closes the form.
 * The body and form left open by the first are closed only by the second, so the two must wrap the
 * content drawn by RenderHtmlContent. The other routines reset the record and its two grid levels
 * to defaults and set control names and initial enabled/visible flags.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Web.UI;
using System.Web.UI.WebControls;
using String = System.String;
using System.Web.UI.HtmlControls;
using GeneXus.Properties;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the page in a fixed order: title, optional BASE tag, stylesheets, scripts, raw
      /// header HTML, closed head, body, form and three hidden event fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty, so relative URLs on the page
         // resolve against it; otherwise none is written.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Stylesheets from define_styles, including any scripts listed in Form.Jscriptsrc, go out
         // before the master page's styles.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Desktop clients get three core scripts and smart devices get the SD set. In the desktop
         // branch gxcfg.js carries a fixed query string, while every other script's query string
         // comes from GetBuildNumber.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?2016129115241");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 80183));
         }
         // The three calendar scripts are added in both branches, after the device-specific set.
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 80183));
         // Headerrawhtml goes into the head unescaped, just before the head is closed;
         // initialize_properties sets it to empty.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";") ;
         // The background image is added only if Background is non-blank after right-trimming, so
         // the default empty value adds nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The action URL is caes.aspx followed by six comma-separated, URL-encoded values: mode,
         // EmpresaId, RucE, TCFE, Serie (right-trimmed) and DNro. For example, EmpresaId 5, RucE
         // 210, TCFE 101, Serie "A  " and DNro 1 give "?<mode>,5,210,101,A,1". If gx.csv.validForm
         // throws, onsubmit returns true and the post goes ahead.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" "+"name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate "+"action=\""+formatLink("caes.aspx") +"?"+UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode("" +AV7EmpresaId) + "," + UrlEncode("" +AV8CAERucE) + "," + UrlEncode("" +AV9CAETCFE) + "," + UrlEncode(StringUtil.RTrim(AV10CAESerie)) + "," + UrlEncode("" +AV11CAEDNro) + "\">") ;
         // The three event fields start empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "") ;
         GxWebStd.gx_hidden_field( context, "_EventGridId", "") ;
         GxWebStd.gx_hidden_field( context, "_EventRowId", "") ;
      }

      /// <summary>
      /// Writes every hidden field, the framework payload and the closing form tag, then adds the
      /// page scripts after the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Each number is formatted with a fixed width and zero decimals, and LTrim strips the
         // left padding. For example, Z1EmpresaId 42 at width 18 is sent as "42".
         GxWebStd.gx_hidden_field( context, "Z1EmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1EmpresaId), 18, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Z141CAERucE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z141CAERucE), 12, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Z142CAETCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z142CAETCFE), 3, 0, ",", ""))) ;
         // String fields are right-trimmed, so trailing spaces are not sent.
         GxWebStd.gx_hidden_field( context, "Z143CAESerie", StringUtil.RTrim( Z143CAESerie)) ;
         GxWebStd.gx_hidden_field( context, "Z144CAEDNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z144CAEDNro), 7, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Z414CAESincronizado", StringUtil.BoolToStr( Z414CAESincronizado)) ;
         GxWebStd.gx_hidden_field( context, "Z145CAEHNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z145CAEHNro), 7, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Z146CAENA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z146CAENA), 11, 0, ",", ""))) ;
         // Dates are written with DToC using "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z147CAEFA", context.localUtil.DToC( Z147CAEFA, 0, "/")) ;
         GxWebStd.gx_hidden_field( context, "Z148CAEFVD", context.localUtil.DToC( Z148CAEFVD, 0, "/")) ;
         GxWebStd.gx_hidden_field( context, "Z149CAEUAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z149CAEUAS), 7, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Z150CAEEstado", StringUtil.RTrim( Z150CAEEstado)) ;
         GxWebStd.gx_hidden_field( context, "Z334CAEAvisoVencido", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z334CAEAvisoVencido), 1, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Z335CAEProximoVencimiento", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z335CAEProximoVencimiento), 1, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Z336CAEFinalizandoNumerador", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z336CAEFinalizandoNumerador), 1, 0, ",", ""))) ;
         // IsConfirmed and IsModified go out as width-4 numbers.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode)) ;
         // The two grid row-count fields take the current row indexes of the two grids,
         // nGXsfl_116_idx and nGXsfl_129_idx.
         GxWebStd.gx_hidden_field( context, "nRC_Gridcaes_caesasignados", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_116_idx), 4, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "nRC_Gridcaes_caesutilizados", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_129_idx), 4, 0, ",", ""))) ;
         // The v-prefixed fields repeat the five key parameters from the action URL, plus the
         // program name and the mode.
         GxWebStd.gx_hidden_field( context, "vEMPRESAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpresaId), 18, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "vCAERUCE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CAERucE), 12, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "vCAETCFE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CAETCFE), 3, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "vCAESERIE", StringUtil.RTrim( AV10CAESerie)) ;
         GxWebStd.gx_hidden_field( context, "vCAEDNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CAEDNro), 7, 0, ",", ""))) ;
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV16Pgmname)) ;
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode)) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl) ;
         // The encryption key, component objects, server commands and state are all written before
         // the closing tag, so they end up inside the posted form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // include_jscripts runs after the form is closed, so its scripts follow all form fields.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup, then stores and returns 1 for an Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always returns true, for every mode.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetPgmname( )
      {
         return "CAES" ;
      }

      public override string GetPgmdesc( )
      {
         return "CAES" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same URL as the form action in RenderHtmlOpenForm; if the parameter list
      /// changes, both must change together.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("caes.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode("" +AV7EmpresaId) + "," + UrlEncode("" +AV8CAERucE) + "," + UrlEncode("" +AV9CAETCFE) + "," + UrlEncode(StringUtil.RTrim(AV10CAESerie)) + "," + UrlEncode("" +AV11CAEDNro) ;
      }

      /// <summary>
      /// Resets every non-key column of the main record and pushes each new value through
      /// ajax_rsp_assign_attri, so the client fields match.
      /// </summary>
      protected void InitializeNonKey0318( )
      {
         A414CAESincronizado = false;
         n414CAESincronizado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr( A414CAESincronizado));
         // The null flag becomes true when A414CAESincronizado is false. Since that field was just
         // set to false, the flag ends up true, replacing the false assigned two lines earlier.
         n414CAESincronizado = ((false==A414CAESincronizado) ? true : false);
         A145CAEHNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
         A146CAENA = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
         A147CAEFA = DateTime.MinValue;
         // An empty date is held as DateTime.MinValue and sent in "99/99/99" format.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
         A148CAEFVD = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
         A149CAEUAS = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
         A150CAEEstado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
         A334CAEAvisoVencido = 0;
         // The three single-digit fields are sent at width 1 without LTrim, since one digit leaves
         // no padding to strip.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
         A335CAEProximoVencimiento = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
         A336CAEFinalizandoNumerador = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
      }

      /// <summary>
      /// Zeroes the five key columns (Serie becomes empty), pushes each one to the client, and then
      /// calls InitializeNonKey0318, so one call clears the whole record.
      /// </summary>
      protected void InitAll0318( )
      {
         A1EmpresaId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
         A141CAERucE = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
         A142CAETCFE = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
         A143CAESerie = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
         A144CAEDNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
         InitializeNonKey0318( ) ;
      }

      /// <summary>
      /// Uses i414CAESincronizado as the default for insert and marks the value as not null, then
      /// pushes it to the client.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A414CAESincronizado = i414CAESincronizado;
         n414CAESincronizado = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr( A414CAESincronizado));
      }

      /// <summary>
      /// Resets the non-key columns of the grid level numbered 87. Unlike the main record, nothing
      /// is sent to the client here.
      /// </summary>
      protected void InitializeNonKey0387( )
      {
         A388CAEEmpresaInstalacionId = "";
         A389CAEInstalacionDNumero = 0;
         A390CAEInstalacionHNumero = 0;
         A402CAEInstalacionUAS = 0;
         A412CAEInstalacionSincronizado = false;
         n412CAEInstalacionSincronizado = false;
      }

      /// <summary>
      /// Zeroes CAEAsignID, then clears that level's non-key columns.
      /// </summary>
      protected void InitAll0387( )
      {
         A387CAEAsignID = 0;
         InitializeNonKey0387( ) ;
      }

      protected void StandaloneModalInsert0387( )
      {
      }

      /// <summary>
      /// Resets the non-key columns of the grid level numbered 39, without sending anything to the
      /// client.
      /// </summary>
      protected void InitializeNonKey0339( )
      {
         A153CAEUtilizadoEstado = "";
         A413CAEUtilizadoSincronizado = false;
         n413CAEUtilizadoSincronizado = false;
      }

      /// <summary>
      /// Sets the date to MinValue and the number to zero before clearing the other columns.
      /// </summary>
      protected void InitAll0339( )
      {
         A151CAEUtilizadoFecha = DateTime.MinValue;
         A152CAEUtilizadoNro = 0;
         InitializeNonKey0339( ) ;
      }

      protected void StandaloneModalInsert0339( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet, then the stylesheet named after the current theme, then each
      /// script in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1346380");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?10461814");
         idxLst = 1;
         // Jscriptsrc is read with 1-based indexes from 1 to Count, so an empty list adds no
         // scripts.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?2016129115280");
            idxLst = idxLst+1;
         }
      }

      /// <summary>
      /// Adds the message and decimal scripts, then caes.js, which uses a fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("caes.js", "?2016129115280");
      }

      /// <summary>
      /// Restores the AsignID field's enabled flag from its def value.
      /// </summary>
      protected void init_level_properties87( )
      {
         edtCAEAsignID_Enabled = defedtCAEAsignID_Enabled;
      }

      /// <summary>
      /// Restores the enabled flags of the Nro and Fecha fields from their def values.
      /// </summary>
      protected void init_level_properties39( )
      {
         edtCAEUtilizadoNro_Enabled = defedtCAEUtilizadoNro_Enabled;
         edtCAEUtilizadoFecha_Enabled = defedtCAEUtilizadoFecha_Enabled;
      }

      /// <summary>
      /// Sets the internal names used as control ids. initialize_properties calls this first, so
      /// the names exist before any flag set after it is rendered.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockempresaid_Internalname = "TEXTBLOCKEMPRESAID";
         edtEmpresaId_Internalname = "EMPRESAID";
         lblTextblockcaeruce_Internalname = "TEXTBLOCKCAERUCE";
         edtCAERucE_Internalname = "CAERUCE";
         lblTextblockcaetcfe_Internalname = "TEXTBLOCKCAETCFE";
         edtCAETCFE_Internalname = "CAETCFE";
         lblTextblockcaeserie_Internalname = "TEXTBLOCKCAESERIE";
         edtCAESerie_Internalname = "CAESERIE";
         lblTextblockcaednro_Internalname = "TEXTBLOCKCAEDNRO";
         edtCAEDNro_Internalname = "CAEDNRO";
         lblTextblockcaehnro_Internalname = "TEXTBLOCKCAEHNRO";
         edtCAEHNro_Internalname = "CAEHNRO";
         lblTextblockcaena_Internalname = "TEXTBLOCKCAENA";
         edtCAENA_Internalname = "CAENA";
         lblTextblockcaefa_Internalname = "TEXTBLOCKCAEFA";
         edtCAEFA_Internalname = "CAEFA";
         lblTextblockcaefvd_Internalname = "TEXTBLOCKCAEFVD";
         edtCAEFVD_Internalname = "CAEFVD";
         lblTextblockcaeuas_Internalname = "TEXTBLOCKCAEUAS";
         edtCAEUAS_Internalname = "CAEUAS";
         lblTextblockcaeestado_Internalname = "TEXTBLOCKCAEESTADO";
         edtCAEEstado_Internalname = "CAEESTADO";
         lblTextblockcaeavisovencido_Internalname = "TEXTBLOCKCAEAVISOVENCIDO";
         edtCAEAvisoVencido_Internalname = "CAEAVISOVENCIDO";
         lblTextblockcaeproximovencimiento_Internalname = "TEXTBLOCKCAEPROXIMOVENCIMIENTO";
         edtCAEProximoVencimiento_Internalname = "CAEPROXIMOVENCIMIENTO";
         lblTextblockcaefinalizandonumerador_Internalname = "TEXTBLOCKCAEFINALIZANDONUMERADOR";
         edtCAEFinalizandoNumerador_Internalname = "CAEFINALIZANDONUMERADOR";
         lblTextblockcaesincronizado_Internalname = "TEXTBLOCKCAESINCRONIZADO";
         chkCAESincronizado_Internalname = "CAESINCRONIZADO";
         lblTitlecaesasignados_Internalname = "TITLECAESASIGNADOS";
         tblTable3_Internalname = "TABLE3";
         lblTitlecaesutilizados_Internalname = "TITLECAESUTILIZADOS";
         tblTable4_Internalname = "TABLE4";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         imgprompt_1_Internalname = "PROMPT_1";
         subGridcaes_caesasignados_Internalname = "GRIDCAES_CAESASIGNADOS";
         subGridcaes_caesutilizados_Internalname = "GRIDCAES_CAESUTILIZADOS";
      }

      /// <summary>
      /// Sets the form's caption, empty header and background, and white color, then sets every
      /// control's starting flags and empty Jsonclick value.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 0xFFFFFF;
         Form.Caption = "CAES";
         edtCAEUtilizadoEstado_Jsonclick = "";
         edtCAEUtilizadoNro_Jsonclick = "";
         edtCAEUtilizadoFecha_Jsonclick = "";
         subGridcaes_caesutilizados_Class = "Grid";
         edtCAEInstalacionUAS_Jsonclick = "";
         edtCAEInstalacionHNumero_Jsonclick = "";
         edtCAEInstalacionDNumero_Jsonclick = "";
         edtCAEEmpresaInstalacionId_Jsonclick = "";
         edtCAEAsignID_Jsonclick = "";
         subGridcaes_caesasignados_Class = "Grid";
         // Every toolbar image and separator starts visible, and the enter and delete images also
         // start enabled.
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // Both grids start with collapsing and selection off, Backcolorstyle 2 and class "Grid",
         // and all their columns enabled.
         subGridcaes_caesutilizados_Allowcollapsing = 0;
         subGridcaes_caesutilizados_Allowselection = 0;
         chkCAEUtilizadoSincronizado.Enabled = 1;
         edtCAEUtilizadoEstado_Enabled = 1;
         edtCAEUtilizadoNro_Enabled = 1;
         edtCAEUtilizadoFecha_Enabled = 1;
         subGridcaes_caesutilizados_Backcolorstyle = 2;
         subGridcaes_caesasignados_Allowcollapsing = 0;
         subGridcaes_caesasignados_Allowselection = 0;
         chkCAEInstalacionSincronizado.Enabled = 1;
         edtCAEInstalacionUAS_Enabled = 1;
         edtCAEInstalacionHNumero_Enabled = 1;
         edtCAEInstalacionDNumero_Enabled = 1;
         edtCAEEmpresaInstalacionId_Enabled = 1;
         edtCAEAsignID_Enabled = 1;
         subGridcaes_caesasignados_Backcolorstyle = 2;
         chkCAESincronizado.Enabled = 1;
         edtCAEFinalizandoNumerador_Jsonclick = "";
         // All main-record fields start enabled; the prompt image starts visible with an empty
         // link.
         edtCAEFinalizandoNumerador_Enabled = 1;
         edtCAEProximoVencimiento_Jsonclick = "";
         edtCAEProximoVencimiento_Enabled = 1;
         edtCAEAvisoVencido_Jsonclick = "";
         edtCAEAvisoVencido_Enabled = 1;
         edtCAEEstado_Jsonclick = "";
         edtCAEEstado_Enabled = 1;
         edtCAEUAS_Jsonclick = "";
         edtCAEUAS_Enabled = 1;
         edtCAEFVD_Jsonclick = "";
         edtCAEFVD_Enabled = 1;
         edtCAEFA_Jsonclick = "";
         edtCAEFA_Enabled = 1;
         edtCAENA_Jsonclick = "";
         edtCAENA_Enabled = 1;
         edtCAEHNro_Jsonclick = "";
         edtCAEHNro_Enabled = 1;
         edtCAEDNro_Jsonclick = "";
         edtCAEDNro_Enabled = 1;
         edtCAESerie_Jsonclick = "";
         edtCAESerie_Enabled = 1;
         edtCAETCFE_Jsonclick = "";
         edtCAETCFE_Enabled = 1;
         edtCAERucE_Jsonclick = "";
         edtCAERucE_Enabled = 1;
         imgprompt_1_Visible = 1;
         imgprompt_1_Link = "";
         edtEmpresaId_Jsonclick = "";
         edtEmpresaId_Enabled = 1;
         // The delete, cancel and enter buttons start visible.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         chkCAESincronizado.Caption = "";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has no body, so a call to it has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }
   }

}
