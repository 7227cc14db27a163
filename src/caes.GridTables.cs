/*
 * Renders the two editable sub-grids of a web form: first the assigned rows (six columns), then
 * the used rows (four columns). Each grid has a title table and then the grid body. The calls run
 * in a chain: wb_table5_112_0318 writes the first title and calls its "e" half, which builds the
 * grid and then calls wb_table6_125_0318. That method writes the second title, then
 * wb_table6_125_0318e builds the second grid and hands off to wb_table4_34_0318e. Both grids share
 * Gx_mode, nKeyPressed, AnyError, fRowAdded and sStyleString. Gx_mode is switched to "INS" for
 * blank rows and restored from a saved copy before each grid finishes.
 */
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class caes : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Second half of the assigned-rows grid, called right after its title table. It sets the
      /// container's properties, registers its columns, fills its rows, writes the container markup
      /// and hidden fields, and then opens a new row for the used-rows section. When wbgen is false
      /// it writes nothing and calls nothing further.
      /// </summary>
      protected void wb_table5_112_0318e( bool wbgen )
      {
         if ( wbgen )
         {
            // Rule that separates the title table above from the grid.
            context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
            /*  Grid Control  */
            Gridcaes_caesasignadosContainer.AddObjectProperty("GridName", "Gridcaes_caesasignados");
            Gridcaes_caesasignadosContainer.AddObjectProperty("Class", "Grid");
            // NToC formats the number to a fixed width and LTrim drops any leading padding, so
            // Cellpadding carries just "1" and Cellspacing just "2".
            Gridcaes_caesasignadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesasignados_Backcolorstyle), 1, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("CmpContext", "");
            Gridcaes_caesasignadosContainer.AddObjectProperty("InMasterPage", "false");
            // Each column is a new GXWebColumn that gets a Value and an Enabled property before it
            // is added. The order of these blocks is the order in which the columns are registered
            // on the container.
            Gridcaes_caesasignadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The ID goes out as up to 4 integer digits, while the numeric installation fields
            // below use 7. Enabled values use a width of 5.
            Gridcaes_caesasignadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A387CAEAsignID), 4, 0, ".", "")));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEAsignID_Enabled), 5, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddColumnProperties(Gridcaes_caesasignadosColumn);
            Gridcaes_caesasignadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Value", StringUtil.RTrim( A388CAEEmpresaInstalacionId));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEEmpresaInstalacionId_Enabled), 5, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddColumnProperties(Gridcaes_caesasignadosColumn);
            Gridcaes_caesasignadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A389CAEInstalacionDNumero), 7, 0, ".", "")));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionDNumero_Enabled), 5, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddColumnProperties(Gridcaes_caesasignadosColumn);
            Gridcaes_caesasignadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A390CAEInstalacionHNumero), 7, 0, ".", "")));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionHNumero_Enabled), 5, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddColumnProperties(Gridcaes_caesasignadosColumn);
            Gridcaes_caesasignadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A402CAEInstalacionUAS), 7, 0, ".", "")));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionUAS_Enabled), 5, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddColumnProperties(Gridcaes_caesasignadosColumn);
            Gridcaes_caesasignadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The checkbox column sends its value through BoolToStr and takes its enabled state
            // from the checkbox control, not from an edit field.
            Gridcaes_caesasignadosColumn.AddObjectProperty("Value", StringUtil.BoolToStr( A412CAEInstalacionSincronizado));
            Gridcaes_caesasignadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCAEInstalacionSincronizado.Enabled), 5, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddColumnProperties(Gridcaes_caesasignadosColumn);
            // Selection, hover and collapsing settings come from per-grid fields and are written
            // after all columns.
            Gridcaes_caesasignadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesasignados_Allowselection), 1, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesasignados_Selectioncolor), 9, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesasignados_Allowhovering), 1, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesasignados_Hoveringcolor), 9, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesasignados_Allowcollapsing), 1, 0, ".", "")));
            Gridcaes_caesasignadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesasignados_Collapsed), 1, 0, ".", "")));
            // Restarts row numbering so the first row added or read gets the first index.
            nGXsfl_116_idx = 0;
            // Key 1 with no error shows the rows stored in the database. Any other key, or key 1
            // with errors, falls to the else branch.
            if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
            {
               /* Display confirmed (stored) records */
               nBlankRcdCount87 = 5;
               // In insert mode the parent has no stored children yet, so the scan is skipped and
               // only the blank-row count is set.
               if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
               {
                  // Flags each row added by the scan as an existing record.
                  nRcdExists_87 = 1;
                  // ScanStart positions the cursor, and RcdFound87 stays nonzero while a record is
                  // current. Each pass loads that record by key and appends it as a row before
                  // ScanNext moves on. ScanEnd closes the scan.
                  ScanStart0387( ) ;
                  while ( RcdFound87 != 0 )
                  {
                     init_level_properties87( ) ;
                     getByPrimaryKey0387( ) ;
                     AddRow0387( ) ;
                     ScanNext0387( ) ;
                  }
                  ScanEnd0387( ) ;
                  // Resets the base blank-row count to 5 after the scan as well.
                  nBlankRcdCount87 = 5;
               }
            }
            else
            {
               // Keys 3 and 4, or key 1 after an error, rebuild the grid from the values posted by
               // the browser instead of the database, so the user's pending edits are shown again.
               if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
               {
                  standaloneNotModal0387( ) ;
                  standaloneModal0387( ) ;
                  // The loop below may switch Gx_mode to "INS" for individual rows, so the current
                  // mode is saved here and restored after the loop.
                  sMode87 = Gx_mode;
                  // nRC_Gridcaes_caesasignados holds the posted row count. The loop body never
                  // changes nGXsfl_116_idx itself, so a method it calls has to move the index
                  // forward for the loop to end.
                  while ( nGXsfl_116_idx < nRC_Gridcaes_caesasignados )
                  {
                     ReadRow0387( ) ;
                     // Each cell's enabled state comes back from a posted field named from the
                     // column name, the row suffix sGXsfl_116_idx and "Enabled". CToN parses it
                     // with "," and "." as the separators passed in.
                     edtCAEAsignID_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEASIGNID_"+sGXsfl_116_idx+"Enabled"), ",", "."));
                     edtCAEEmpresaInstalacionId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx+"Enabled"), ",", "."));
                     edtCAEInstalacionDNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx+"Enabled"), ",", "."));
                     edtCAEInstalacionHNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx+"Enabled"), ",", "."));
                     edtCAEInstalacionUAS_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONUAS_"+sGXsfl_116_idx+"Enabled"), ",", "."));
                     chkCAEInstalacionSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx+"Enabled"), ",", "."));
                     // A posted row that is not a stored record, while the parent is not being
                     // inserted, is sent in "INS" mode. standaloneModal0387 runs again so the row
                     // is set up for that mode.
                     if ( ( nRcdExists_87 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
                     {
                        Gx_mode = "INS";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        standaloneModal0387( ) ;
                     }
                     SendRow0387( ) ;
                  }
                  // Puts the saved mode back and echoes it to the Ajax response so the client sees
                  // the same mode as the server.
                  Gx_mode = sMode87;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               }
               else
               {
                  // Any other key reloads the stored rows. This loop, unlike the key-1 loop, runs
                  // both standalone steps around the key lookup for each record.
                  nBlankRcdCount87 = 5;
                  nRcdExists_87 = 1;
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     ScanStart0387( ) ;
                     while ( RcdFound87 != 0 )
                     {
                        init_level_properties87( ) ;
                        standaloneNotModal0387( ) ;
                        getByPrimaryKey0387( ) ;
                        standaloneModal0387( ) ;
                        AddRow0387( ) ;
                        ScanNext0387( ) ;
                     }
                     ScanEnd0387( ) ;
                  }
               }
            }
            /* Option to add a new record in grid */
            if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
            {
               // Blank entry rows are offered only outside display ("DSP") and delete ("DLT")
               // modes. The mode is forced to "INS" so the blank rows are initialised as new
               // records.
               sMode87 = Gx_mode;
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               InitAll0387( ) ;
               init_level_properties87( ) ;
               standaloneNotModal0387( ) ;
               standaloneModal0387( ) ;
               // Blank rows are marked as not stored and not modified.
               nRcdExists_87 = 0;
               nIsMod_87 = 0;
               // The base count plus the user's extra count gives the number of blank rows. For
               // example, a base of 5 and nBlankRcdUsr87 of 2 gives 7 rows; the sum is cast back
               // to short.
               nBlankRcdCount87 = (short)(nBlankRcdUsr87+nBlankRcdCount87);
               fRowAdded = 0;
               while ( nBlankRcdCount87 > 0 )
               {
                  AddRow0387( ) ;
                  // For key 4, focus goes to the ID cell once, on the first blank row added.
                  // fRowAdded stops later rows from setting it again.
                  if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
                  {
                     fRowAdded = 1;
                     GX_FocusControl = edtCAEAsignID_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  nBlankRcdCount87 = (short)(nBlankRcdCount87-1);
               }
               // Restores the mode saved before the blank rows and sends it to the client.
               Gx_mode = sMode87;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            // The second assignment overrides the first, so the container div is written with no
            // style and is visible.
            sStyleString = " style=\"display:none;\"";
            sStyleString = "";
            // Writes an empty placeholder div for the grid; its definition and values are sent
            // separately through the Ajax response and the hidden fields.
            context.WriteHtmlText( "<div id=\""+"Gridcaes_caesasignadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
            // Registers the grid container in the Ajax response under the grid's name prefixed
            // with "_".
            context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcaes_caesasignados", Gridcaes_caesasignadosContainer);
            // Only full-page requests carry the complete grid definition as JavaScript source.
            // Ajax requests rely on the values field below.
            if ( ! context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Gridcaes_caesasignadosContainerData", Gridcaes_caesasignadosContainer.ToJavascriptSource());
            }
            // The row values always go in the "DataV" field. Ajax requests use gx_hidden_field,
            // while full pages get a raw input tag with the value in single quotes.
            if ( context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Gridcaes_caesasignadosContainerDataV", Gridcaes_caesasignadosContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"Gridcaes_caesasignadosContainerDataV"+" value='"+Gridcaes_caesasignadosContainer.GridValuesHidden()+"'/>") ;
            }
            // Closes the cell and row that hold this grid, then opens a two-column cell for the
            // used-rows section.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            context.WriteHtmlText( "<br/>") ;
            // Continues the chain with the used-rows title table.
            wb_table6_125_0318( true) ;
         }
         return  ;
      }

      /// <summary>
      /// Second half of the used-rows grid, with the same structure as the assigned-rows half but
      /// with four columns and its own row index, counters and scan methods. It closes the outer
      /// table and passes control to wb_table4_34_0318e in both branches, forwarding wbgen.
      /// </summary>
      protected void wb_table6_125_0318e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
            /*  Grid Control  */
            Gridcaes_caesutilizadosContainer.AddObjectProperty("GridName", "Gridcaes_caesutilizados");
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Class", "Grid");
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesutilizados_Backcolorstyle), 1, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("CmpContext", "");
            Gridcaes_caesutilizadosContainer.AddObjectProperty("InMasterPage", "false");
            Gridcaes_caesutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The date column is formatted with the picture "99/99/99" by the local util before it
            // is sent.
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Value", context.localUtil.Format(A151CAEUtilizadoFecha, "99/99/99"));
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoFecha_Enabled), 5, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddColumnProperties(Gridcaes_caesutilizadosColumn);
            Gridcaes_caesutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A152CAEUtilizadoNro), 7, 0, ".", "")));
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoNro_Enabled), 5, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddColumnProperties(Gridcaes_caesutilizadosColumn);
            Gridcaes_caesutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Value", StringUtil.RTrim( A153CAEUtilizadoEstado));
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoEstado_Enabled), 5, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddColumnProperties(Gridcaes_caesutilizadosColumn);
            Gridcaes_caesutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Value", StringUtil.BoolToStr( A413CAEUtilizadoSincronizado));
            Gridcaes_caesutilizadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCAEUtilizadoSincronizado.Enabled), 5, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddColumnProperties(Gridcaes_caesutilizadosColumn);
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesutilizados_Allowselection), 1, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesutilizados_Selectioncolor), 9, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesutilizados_Allowhovering), 1, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesutilizados_Hoveringcolor), 9, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesutilizados_Allowcollapsing), 1, 0, ".", "")));
            Gridcaes_caesutilizadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcaes_caesutilizados_Collapsed), 1, 0, ".", "")));
            // Restarts this grid's own row index; it is separate from the assigned grid's index.
            nGXsfl_129_idx = 0;
            // Key 1 with no error lists the stored records, and in insert mode there are none to
            // scan.
            if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
            {
               /* Display confirmed (stored) records */
               nBlankRcdCount39 = 5;
               if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
               {
                  nRcdExists_39 = 1;
                  // The scan loop advances with ScanNext0339 while RcdFound39 is nonzero, then
                  // ScanEnd0339 closes it.
                  ScanStart0339( ) ;
                  while ( RcdFound39 != 0 )
                  {
                     init_level_properties39( ) ;
                     getByPrimaryKey0339( ) ;
                     AddRow0339( ) ;
                     ScanNext0339( ) ;
                  }
                  ScanEnd0339( ) ;
                  nBlankRcdCount39 = 5;
               }
            }
            else
            {
               // For the same keys as the assigned grid, rows are rebuilt from the posted form so
               // user edits survive.
               if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
               {
                  standaloneNotModal0339( ) ;
                  standaloneModal0339( ) ;
                  // Saves the mode because a posted row that is not stored switches it to "INS"
                  // inside the loop.
                  sMode39 = Gx_mode;
                  while ( nGXsfl_129_idx < nRC_Gridcaes_caesutilizados )
                  {
                     ReadRow0339( ) ;
                     // Reads each cell's enabled flag back from the posted field that uses this
                     // row's suffix.
                     edtCAEUtilizadoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOFECHA_"+sGXsfl_129_idx+"Enabled"), ",", "."));
                     edtCAEUtilizadoNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADONRO_"+sGXsfl_129_idx+"Enabled"), ",", "."));
                     edtCAEUtilizadoEstado_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOESTADO_"+sGXsfl_129_idx+"Enabled"), ",", "."));
                     chkCAEUtilizadoSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx+"Enabled"), ",", "."));
                     // Non-stored rows in a non-insert parent are sent as inserts after the modal
                     // setup runs again.
                     if ( ( nRcdExists_39 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
                     {
                        Gx_mode = "INS";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        standaloneModal0339( ) ;
                     }
                     SendRow0339( ) ;
                  }
                  // Restores the saved mode and echoes it to the Ajax response.
                  Gx_mode = sMode39;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               }
               else
               {
                  // Other keys reload the stored records, with the standalone steps run around
                  // each lookup.
                  nBlankRcdCount39 = 5;
                  nRcdExists_39 = 1;
                  if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
                  {
                     ScanStart0339( ) ;
                     while ( RcdFound39 != 0 )
                     {
                        init_level_properties39( ) ;
                        standaloneNotModal0339( ) ;
                        getByPrimaryKey0339( ) ;
                        standaloneModal0339( ) ;
                        AddRow0339( ) ;
                        ScanNext0339( ) ;
                     }
                     ScanEnd0339( ) ;
                  }
               }
            }
            /* Option to add a new record in grid */
            if ( ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
            {
               // Adds blank rows in "INS" mode unless the form is in display or delete mode, then
               // restores the saved mode.
               sMode39 = Gx_mode;
               Gx_mode = "INS";
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
               InitAll0339( ) ;
               init_level_properties39( ) ;
               standaloneNotModal0339( ) ;
               standaloneModal0339( ) ;
               nRcdExists_39 = 0;
               nIsMod_39 = 0;
               // The user's extra count is added to the base count, so a base of 5 with
               // nBlankRcdUsr39 at 0 yields 5 blank rows.
               nBlankRcdCount39 = (short)(nBlankRcdUsr39+nBlankRcdCount39);
               fRowAdded = 0;
               while ( nBlankRcdCount39 > 0 )
               {
                  AddRow0339( ) ;
                  // With key 4, focus goes to the date cell of the first blank row only.
                  if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
                  {
                     fRowAdded = 1;
                     GX_FocusControl = edtCAEUtilizadoFecha_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  nBlankRcdCount39 = (short)(nBlankRcdCount39-1);
               }
               Gx_mode = sMode39;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            }
            // The empty string replaces the hidden style, so the div is written visible.
            sStyleString = " style=\"display:none;\"";
            sStyleString = "";
            context.WriteHtmlText( "<div id=\""+"Gridcaes_caesutilizadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcaes_caesutilizados", Gridcaes_caesutilizadosContainer);
            // Full pages get the grid definition script, and every request gets the values field.
            if ( ! context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Gridcaes_caesutilizadosContainerData", Gridcaes_caesutilizadosContainer.ToJavascriptSource());
            }
            if ( context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "Gridcaes_caesutilizadosContainerDataV", Gridcaes_caesutilizadosContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"Gridcaes_caesutilizadosContainerDataV"+" value='"+Gridcaes_caesutilizadosContainer.GridValuesHidden()+"'/>") ;
            }
            // Closes the cell, row, body and table that wrap both grids, then continues with
            // wb_table4_34_0318e.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_34_0318e( true) ;
         }
         else
         {
            // Even when nothing is generated, the false flag is still passed on to
            // wb_table4_34_0318e.
            wb_table4_34_0318e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the used-rows title as a one-cell table with the label "CAESUtilizados", then calls
      /// wb_table6_125_0318e to build the grid. The wbgen flag is passed through in both branches.
      /// </summary>
      protected void wb_table6_125_0318( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The title table has its own internal name and the "Table95" class. The following
            // tags open its single body row and cell.
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class=\"SubTitle\" >") ;
            ClassString = "";
            StyleString = "";
            // The label uses an empty style and class string and links to "HLP_CAES.htm".
            GxWebStd.gx_label_ctrl( context, lblTitlecaesutilizados_Internalname, "CAESUtilizados", "", "", lblTitlecaesutilizados_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_CAES.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_125_0318e( true) ;
         }
         else
         {
            wb_table6_125_0318e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the assigned-rows title as a one-cell table with the label "CAESAsignados", then
      /// calls wb_table5_112_0318e to build the grid.
      /// </summary>
      protected void wb_table5_112_0318( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Opens the title table with its own internal name and the "Table95" class. The row
            // and cell opened next hold only the label.
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class=\"SubTitle\" >") ;
            ClassString = "";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTitlecaesasignados_Internalname, "CAESAsignados", "", "", lblTitlecaesasignados_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_CAES.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_112_0318e( true) ;
         }
         else
         {
            // When nothing is generated, the false flag still goes on to the "e" half, which then
            // writes nothing.
            wb_table5_112_0318e( false) ;
         }
         return  ;
      }

   }
}
