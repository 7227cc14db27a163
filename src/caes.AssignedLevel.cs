/*
 * Saves and ends one header record of the caes transaction, keyed by A1EmpresaId, A141CAERucE,
 * A142CAETCFE, A143CAESerie and A144CAEDNro, together with two child levels: grid rows handled by
 * the 0339 routines and rows handled by the 0387 routines, which add A387CAEAsignID to the key.
 * ProcessLevel0318 saves Gx_mode, runs the 0387 level and then the 0339 level, and restores the
 * mode. EndLevel0318 then commits or rolls back "CAES" according to AnyError. All routines share
 * the A* current values, the Z* snapshot values, the RcdFound flags, AnyError and the numbered
 * pr_default cursors, and they echo changed values and modes to the browser through
 * httpAjaxContext.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
    public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Applies every posted row of grid 129 to the database, choosing insert, update or delete
        /// per row from three flags, and then writes each row's values back into the post so the
        /// page can be redrawn with them.
        /// </summary>
        protected void ProcessNestedLevel0339()
        {
            // The loop runs while the index is below nRC_Gridcaes_caesutilizados; this method
            // never increments it, so it ends only if the calls made for each row move the index
            // forward.
            nGXsfl_129_idx = 0;
            while (nGXsfl_129_idx < nRC_Gridcaes_caesutilizados)
            {
                // Loads the current row's A* values, Z* snapshot values and the nRcdExists_39,
                // nIsMod_39 and nRcdDeleted_39 flags that the decisions below read.
                ReadRow0339();
                // A row that neither exists in the database nor was modified is skipped, although
                // its values are still written back below.
                if ((nRcdExists_39 != 0) || (nIsMod_39 != 0))
                {
                    standaloneNotModal0339( ) ;
                    GetKey0339( ) ;
                    // A row not marked as existing and not marked deleted is inserted, whatever
                    // nIsMod_39 holds. A new row marked deleted (exists 0, deleted 1) matches none
                    // of the branches below and is dropped without a database call or message.
                    if ((nRcdExists_39 == 0) && (nRcdDeleted_39 == 0))
                    {
                        Gx_mode = "INS";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Insert0339( ) ;
                    }
                    else
                    {
                        // RcdFound39 comes from GetKey0339 just above and tells whether the row's
                        // key is still present in the database.
                        if ( RcdFound39 != 0 )
                        {
                            if ( ( nRcdDeleted_39 != 0 ) && ( nRcdExists_39 != 0 ) )
                            {
                                Gx_mode = "DLT";
                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                                Delete0339( ) ;
                            }
                            else
                            {
                                // Update needs both the modified flag and the exists flag; for
                                // example exists 1, modified 1, deleted 0 with the key found gives
                                // UPD.
                                if ( ( nIsMod_39 != 0 ) && ( nRcdExists_39 != 0 ) )
                                {
                                    Gx_mode = "UPD";
                                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                                    Update0339( ) ;
                                }
                            }
                        }
                        else
                        {
                            // Reached when the key was not found for a row that is not a plain
                            // insert; a row that is also marked deleted is accepted silently,
                            // while any other row reports GXM_recdeleted and moves focus to its
                            // date field.
                            if ( nRcdDeleted_39 == 0 )
                            {
                                GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAEUTILIZADOFECHA");
                                AnyError = 1;
                                GX_FocusControl = edtCAEUtilizadoFecha_Internalname;
                                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                            }
                        }
                    }
                }
                // The current values are posted as formatted text: the date with the "99/99/99"
                // picture and the number as a whole number of up to 7 digits.
                ChangePostValue(edtCAEUtilizadoFecha_Internalname, context.localUtil.Format(A151CAEUtilizadoFecha, "99/99/99"));
                ChangePostValue(edtCAEUtilizadoNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A152CAEUtilizadoNro), 7, 0, ",", "")));
                ChangePostValue(edtCAEUtilizadoEstado_Internalname, StringUtil.RTrim( A153CAEUtilizadoEstado));
                ChangePostValue(chkCAEUtilizadoSincronizado_Internalname, StringUtil.BoolToStr( A413CAEUtilizadoSincronizado));
                // The Z* snapshot values are posted under ZT_ names suffixed with the row index,
                // so the next round trip can compare against what was read.
                ChangePostValue("ZT_Z151CAEUtilizadoFecha_"+sGXsfl_129_idx, context.localUtil.DToC( Z151CAEUtilizadoFecha, 0, "/"));
                ChangePostValue("ZT_Z152CAEUtilizadoNro_"+sGXsfl_129_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152CAEUtilizadoNro), 7, 0, ",", "")));
                ChangePostValue("ZT_Z153CAEUtilizadoEstado_"+sGXsfl_129_idx, StringUtil.RTrim( Z153CAEUtilizadoEstado));
                ChangePostValue("ZT_Z413CAEUtilizadoSincronizado_"+sGXsfl_129_idx, StringUtil.BoolToStr( Z413CAEUtilizadoSincronizado));
                // The three row flags are posted back with the row index suffix so the next post
                // sees each row's state.
                ChangePostValue("nRcdDeleted_39_"+sGXsfl_129_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_39), 4, 0, ",", "")));
                ChangePostValue("nRcdExists_39_"+sGXsfl_129_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_39), 4, 0, ",", "")));
                ChangePostValue("nIsMod_39_"+sGXsfl_129_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_39), 4, 0, ",", "")));
                // Enabled states of the row's four editable columns are posted only for modified
                // rows.
                if ( nIsMod_39 != 0 )
                {
                    ChangePostValue("CAEUTILIZADOFECHA_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoFecha_Enabled), 5, 0, ".", "")));
                    ChangePostValue("CAEUTILIZADONRO_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoNro_Enabled), 5, 0, ".", "")));
                    ChangePostValue("CAEUTILIZADOESTADO_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEUtilizadoEstado_Enabled), 5, 0, ".", "")));
                    ChangePostValue("CAEUTILIZADOSINCRONIZADO_"+sGXsfl_129_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCAEUtilizadoSincronizado.Enabled), 5, 0, ".", "")));
                }
            }
            /* Start of After( level) rules */
            InitAll0339( ) ;
            if ( AnyError != 0 )
            {
            }
            // Clears the row flags after the loop so that no later code sees the flags of the last
            // row read.
            nRcdExists_39 = 0;
            nIsMod_39 = 0;
            nRcdDeleted_39 = 0;
        }

        /// <summary>
        /// Runs the child levels of the header while keeping the header's mode: the child routines
        /// overwrite Gx_mode with INS, UPD or DLT per row, so the parent mode is saved before them
        /// and restored after.
        /// </summary>
        protected void ProcessLevel0318( )
        {
            /* Save parent mode. */
            sMode18 = Gx_mode;
            // The 0387 level is processed before the grid rows of the 0339 level.
            ProcessNestedLevel0387( ) ;
            ProcessNestedLevel0339( ) ;
            if (AnyError != 0)
            {
            }
            /* Restore parent mode. */
            Gx_mode = sMode18;
            // The restored mode is sent to the client as well, since the child routines also
            // pushed their own modes there.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
        }

        /// <summary>
        /// Ends the transaction for the header: it runs the before-complete hook, closes the
        /// header's cursors and then commits "CAES" when AnyError is still 0, or rolls it back
        /// otherwise.
        /// </summary>
        protected void EndLevel0318( )
        {
            // Cursor 12 is closed only outside insert mode.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
                pr_default.close(12);
            }
            // BeforeComplete0318 can set AnyError, which is why the check is repeated before the
            // commit.
            if ( AnyError == 0 )
            {
                BeforeComplete0318( ) ;
            }
            // The same cursors are closed on both paths so none is left open after the commit or
            // the rollback.
            if ( AnyError == 0 )
            {
               pr_default.close(11);
               pr_default.close(10);
               pr_default.close(3);
               pr_default.close(2);
               pr_default.close(1);
               pr_default.close(0);
               // ConfirmValues030 runs only if AnyError is still 0 after the commit, and trnEnded
               // is set to 1 even when it does not run.
               context.CommitDataStores( "CAES");
               if ( AnyError == 0 )
               {
                  ConfirmValues030( ) ;
               }
               trnEnded = 1;
            }
            else
            {
               pr_default.close(11);
               pr_default.close(10);
               pr_default.close(3);
               pr_default.close(2);
               pr_default.close(1);
               pr_default.close(0);
               context.RollbackDataStores( "CAES");
            }
            // IsModified is reset on both paths so the form no longer counts as changed.
            IsModified = 0;
            // On any error context.wjLoc and context.nUserReturn are cleared.
            if ( AnyError != 0 )
            {
               context.wjLoc = "";
               context.nUserReturn = 0;
            }
        }

        /// <summary>
        /// Opens cursor 16, which takes no parameters, and loads the five key values of its first
        /// row; RcdFound18 is 1 only when a row came back, that is, when the status is anything
        /// other than 101.
        /// </summary>
        public void ScanStart0318( )
        {
            /* Using cursor T000318 */
            pr_default.execute(16);
            RcdFound18 = 0;
            if ( (pr_default.getStatus(16) != 101) )
            {
               RcdFound18 = 1;
               A1EmpresaId = T000318_A1EmpresaId[0];
               // Each key value is also sent to the client, formatted as a whole number with a
               // width of 18, 12, 3 or 7 digits; A143CAESerie is sent as it is.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = T000318_A141CAERucE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = T000318_A142CAETCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = T000318_A143CAESerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = T000318_A144CAEDNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
            }
        }

        /// <summary>
        /// Moves cursor 16 to its next row and repeats the loading done in ScanStart0318, so
        /// ScanStart0318 has to run first; RcdFound18 drops to 0 when the read gives status 101.
        /// </summary>
        protected void ScanNext0318( )
        {
            /* Scan next routine */
            pr_default.readNext(16);
            RcdFound18 = 0;
            if ( (pr_default.getStatus(16) != 101) )
            {
               RcdFound18 = 1;
               A1EmpresaId = T000318_A1EmpresaId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = T000318_A141CAERucE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = T000318_A142CAETCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = T000318_A143CAESerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = T000318_A144CAEDNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
            }
        }

        protected void ScanEnd0318( )
        {
        }

        /// <summary>
        /// This hook and the before-insert, before-update, before-delete, before-complete and
        /// before-validate hooks of the 0318 level are empty, so calling them leaves AnyError and
        /// all values unchanged.
        /// </summary>
        protected void AfterConfirm0318( )
        {
            /* After Confirm Rules */
        }

        protected void BeforeInsert0318( )
        {
            /* Before Insert Rules */
        }

        protected void BeforeUpdate0318( )
        {
            /* Before Update Rules */
        }

        protected void BeforeDelete0318( )
        {
            /* Before Delete Rules */
        }

        protected void BeforeComplete0318( )
        {
            /* Before Complete Rules */
        }

        protected void BeforeValidate0318( )
        {
            /* Before Validate Rules */
        }

        /// <summary>
        /// Makes the header's fields read-only by setting each Enabled value to 0 and sending that
        /// property to the client; the grid columns and edtCAEAsignID are not touched here.
        /// </summary>
        protected void DisableAttributes0318( )
        {
            edtEmpresaId_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEmpresaId_Enabled), 5, 0)));
            edtCAERucE_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAERucE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAERucE_Enabled), 5, 0)));
            edtCAETCFE_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAETCFE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAETCFE_Enabled), 5, 0)));
            edtCAESerie_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAESerie_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAESerie_Enabled), 5, 0)));
            edtCAEDNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEDNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEDNro_Enabled), 5, 0)));
            edtCAEHNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEHNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEHNro_Enabled), 5, 0)));
            edtCAENA_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAENA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAENA_Enabled), 5, 0)));
            edtCAEFA_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEFA_Enabled), 5, 0)));
            edtCAEFVD_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFVD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEFVD_Enabled), 5, 0)));
            edtCAEUAS_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEUAS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEUAS_Enabled), 5, 0)));
            edtCAEEstado_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEEstado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEEstado_Enabled), 5, 0)));
            edtCAEAvisoVencido_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEAvisoVencido_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEAvisoVencido_Enabled), 5, 0)));
            edtCAEProximoVencimiento_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEProximoVencimiento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEProximoVencimiento_Enabled), 5, 0)));
            edtCAEFinalizandoNumerador_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCAEFinalizandoNumerador_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCAEFinalizandoNumerador_Enabled), 5, 0)));
            chkCAESincronizado.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkCAESincronizado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkCAESincronizado.Enabled), 5, 0)));
        }

        /// <summary>
        /// Fills the Z* snapshot values of the 0387 level, which CheckOptimisticConcurrency0387
        /// later compares with the database row. GX_JID 22 or 0 takes only the non-key fields, and
        /// -22 takes every field, key included, from the current A* values.
        /// </summary>
        protected void ZM0387( short GX_JID )
        {
            if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
            {
               // Outside insert mode the snapshot is read from the buffers of cursor 3 (T00035),
               // so those buffers must already hold a row, as they do when getByPrimaryKey0387
               // calls this right after running that cursor.
               if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  Z388CAEEmpresaInstalacionId = T00035_A388CAEEmpresaInstalacionId[0];
                  Z389CAEInstalacionDNumero = T00035_A389CAEInstalacionDNumero[0];
                  Z390CAEInstalacionHNumero = T00035_A390CAEInstalacionHNumero[0];
                  Z402CAEInstalacionUAS = T00035_A402CAEInstalacionUAS[0];
                  Z412CAEInstalacionSincronizado = T00035_A412CAEInstalacionSincronizado[0];
               }
               else
               {
                  // In insert mode no database row exists yet, so the snapshot is simply the
                  // values being inserted.
                  Z388CAEEmpresaInstalacionId = A388CAEEmpresaInstalacionId;
                  Z389CAEInstalacionDNumero = A389CAEInstalacionDNumero;
                  Z390CAEInstalacionHNumero = A390CAEInstalacionHNumero;
                  Z402CAEInstalacionUAS = A402CAEInstalacionUAS;
                  Z412CAEInstalacionSincronizado = A412CAEInstalacionSincronizado;
               }
            }
            // Used by Load0387 after a row is read, so the whole snapshot matches the A* values
            // just loaded.
            if ( GX_JID == -22 )
            {
               Z1EmpresaId = A1EmpresaId;
               Z141CAERucE = A141CAERucE;
               Z142CAETCFE = A142CAETCFE;
               Z143CAESerie = A143CAESerie;
               Z144CAEDNro = A144CAEDNro;
               Z387CAEAsignID = A387CAEAsignID;
               Z388CAEEmpresaInstalacionId = A388CAEEmpresaInstalacionId;
               Z389CAEInstalacionDNumero = A389CAEInstalacionDNumero;
               Z390CAEInstalacionHNumero = A390CAEInstalacionHNumero;
               Z402CAEInstalacionUAS = A402CAEInstalacionUAS;
               Z412CAEInstalacionSincronizado = A412CAEInstalacionSincronizado;
            }
         }

         protected void standaloneNotModal0387( )
         {
         }

         /// <summary>
         /// A387CAEAsignID, the last key part, can be edited only in insert mode; in every other
         /// mode, DSP and DLT included, its field is disabled.
         /// </summary>
         protected void standaloneModal0387( )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               edtCAEAsignID_Enabled = 0;
            }
            else
            {
               edtCAEAsignID_Enabled = 1;
            }
         }

         /// <summary>
         /// Reads the 0387 row for the full six-part key through cursor 17 into the A* values, and
         /// on a hit refreshes the whole Z* snapshot via ZM0387(-22).
         /// </summary>
         protected void Load0387( )
         {
            /* Using cursor T000319 */
            pr_default.execute(17, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID});
            // RcdFound87 is set to 1 on a hit but left as it was when no row is found.
            if ( (pr_default.getStatus(17) != 101) )
            {
               RcdFound87 = 1;
               A388CAEEmpresaInstalacionId = T000319_A388CAEEmpresaInstalacionId[0];
               A389CAEInstalacionDNumero = T000319_A389CAEInstalacionDNumero[0];
               A390CAEInstalacionHNumero = T000319_A390CAEInstalacionHNumero[0];
               A402CAEInstalacionUAS = T000319_A402CAEInstalacionUAS[0];
               A412CAEInstalacionSincronizado = T000319_A412CAEInstalacionSincronizado[0];
               n412CAEInstalacionSincronizado = T000319_n412CAEInstalacionSincronizado[0];
               // The null flag n412CAEInstalacionSincronizado is copied along with its value
               // because the insert and update cursors take both.
               ZM0387(-22) ;
            }
            // Cursor 17 is closed right after the single read, so this method leaves no cursor
            // open.
            pr_default.close(17);
            OnLoadActions0387( ) ;
         }

         protected void OnLoadActions0387( )
         {
         }

         /// <summary>
         /// Sets Gx_BScreen to 1 and reapplies the mode-based enabling of A387CAEAsignID; nothing
         /// else is checked at this level.
         /// </summary>
         protected void CheckExtendedTable0387( )
         {
            Gx_BScreen = 1;
            standaloneModal0387( ) ;
         }

         protected void CloseExtendedTableCursors0387( )
         {
         }

         protected void enableDisable0387( )
         {
         }

      /// <summary>
      /// Checks only whether a 0387 row with the full six-part key exists, through cursor 18, and
      /// sets RcdFound87 to 1 or 0 without loading any values.
      /// </summary>
      protected void GetKey0387( )
      {
         /* Using cursor T000320 */
         pr_default.execute(18, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound87 = 1;
         }
         else
         {
            RcdFound87 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Reads the 0387 row for the current key through cursor 3, loads its values and snapshot,
      /// and disables the fields when the mode is DSP or DLT.
      /// </summary>
      protected void getByPrimaryKey0387( )
      {
         /* Using cursor T00035 */
         pr_default.execute(3, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // ZM0387(22) must run here, before anything else uses the cursor 3 buffers, since it
            // copies its non-key snapshot from them outside insert mode.
            ZM0387( 22) ;
            RcdFound87 = 1;
            // Non-key values are reset before the row's values are copied in, so no value from a
            // previous row is left behind.
            InitializeNonKey0387( ) ;
            A387CAEAsignID = T00035_A387CAEAsignID[0];
            A388CAEEmpresaInstalacionId = T00035_A388CAEEmpresaInstalacionId[0];
            A389CAEInstalacionDNumero = T00035_A389CAEInstalacionDNumero[0];
            A390CAEInstalacionHNumero = T00035_A390CAEInstalacionHNumero[0];
            A402CAEInstalacionUAS = T00035_A402CAEInstalacionUAS[0];
            A412CAEInstalacionSincronizado = T00035_A412CAEInstalacionSincronizado[0];
            n412CAEInstalacionSincronizado = T00035_n412CAEInstalacionSincronizado[0];
            Z1EmpresaId = A1EmpresaId;
            Z141CAERucE = A141CAERucE;
            Z142CAETCFE = A142CAETCFE;
            Z143CAESerie = A143CAESerie;
            Z144CAEDNro = A144CAEDNro;
            Z387CAEAsignID = A387CAEAsignID;
            // Load0387 runs with Gx_mode switched to DSP and the caller's mode is restored
            // afterwards; the mode is pushed to the client both times.
            sMode87 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            Load0387( ) ;
            Gx_mode = sMode87;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound87 = 0;
            // When no row is found the non-key values are cleared and standaloneModal0387 runs
            // under DSP, so edtCAEAsignID_Enabled stays 0 whatever mode is restored after it.
            InitializeNonKey0387( ) ;
            sMode87 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0387( ) ;
            Gx_mode = sMode87;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // The check uses the restored mode, so fields are disabled only when the caller was
         // displaying or deleting.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0387( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Outside insert mode, rereads the row through cursor 2 (T00034) and sets AnyError when the
      /// read reports a lock (status 103), finds no row (101) or finds any of the five non-key
      /// fields different from the Z* snapshot. For example, if Z389CAEInstalacionDNumero holds 100
      /// from the earlier read and the row now holds 150, RecordWasChanged is reported.
      /// </summary>
      protected void CheckOptimisticConcurrency0387( )
      {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               /* Using cursor T00034 */
               pr_default.execute(2, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID});
               // Cursor 2 is not closed here; EndLevel0387 closes it outside insert mode, and
               // EndLevel0318 closes it again at the end.
               if ( (pr_default.getStatus(2) == 103) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"CAESCAESAsignados"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z388CAEEmpresaInstalacionId, T00034_A388CAEEmpresaInstalacionId[0]) != 0 ) || ( Z389CAEInstalacionDNumero != T00034_A389CAEInstalacionDNumero[0] ) || ( Z390CAEInstalacionHNumero != T00034_A390CAEInstalacionHNumero[0] ) || ( Z402CAEInstalacionUAS != T00034_A402CAEInstalacionUAS[0] ) || ( Z412CAEInstalacionSincronizado != T00034_A412CAEInstalacionSincronizado[0] ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"CAESCAESAsignados"}), "RecordWasChanged", 1, "");
                     AnyError = 1;
                  }
               }
            }
      }

      /// <summary>
      /// Inserts the current 0387 row through cursor 19 after the validate, check, concurrency,
      /// after-confirm and before-insert steps, each step running only while AnyError is 0.
      /// </summary>
      protected void Insert0387( )
      {
         BeforeValidate0387( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0387( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0387(0) takes the snapshot before the concurrency check; in insert mode it copies
            // the A* values and the check itself is skipped.
            ZM0387( 0) ;
            CheckOptimisticConcurrency0387( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0387( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0387( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000321 */
                     pr_default.execute(19, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID, A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero, A390CAEInstalacionHNumero, A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado});
                     pr_default.close(19);
                     // The table is marked as updated in the smart cache right after the insert
                     // cursor runs, before its status is checked, so it is marked even when the
                     // insert reports a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsignados");
                     // Status 1 from the insert cursor is reported as a duplicate primary key and
                     // sets AnyError.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails the row is loaded again from the database,
               // replacing the posted values.
               Load0387( ) ;
            }
            // EndLevel0387 runs only when validation and the extended-table check passed;
            // CloseExtendedTableCursors0387 below runs in every case.
            EndLevel0387( ) ;
         }
         CloseExtendedTableCursors0387( ) ;
      }

      /// <summary>
      /// Updates the current 0387 row through cursor 20 after the same chain of checks as
      /// Insert0387; the cursor takes the six non-key values first and the six key values last.
      /// </summary>
      protected void Update0387( )
      {
         BeforeValidate0387( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0387( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0387( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0387( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0387( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000322 */
                     pr_default.execute(20, new Object[] {A388CAEEmpresaInstalacionId, A389CAEInstalacionDNumero, A390CAEInstalacionHNumero, A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID});
                     pr_default.close(20);
                     dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsignados");
                     // Status 103 from the update cursor is reported as a locked record.
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"CAESCAESAsignados"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate0387 is empty, so AnyError after it is whatever the update
                     // steps left.
                     DeferredUpdate0387( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read back through
                           // getByPrimaryKey0387, so the Z* snapshot matches the values just
                           // written and the next concurrency check compares against them.
                           getByPrimaryKey0387( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0387( ) ;
         }
         CloseExtendedTableCursors0387( ) ;
      }

      protected void DeferredUpdate0387( )
      {
      }

      /// <summary>
      /// Deletes the current 0387 row through cursor 21, switching Gx_mode to DLT first so that the
      /// checks and hooks below see delete mode.
      /// </summary>
      protected void Delete0387( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0387( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0387( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0387 reapplies standaloneModal0387, which in DLT mode disables
            // edtCAEAsignID.
            OnDeleteControls0387( ) ;
            AfterConfirm0387( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0387( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000323 */
                  pr_default.execute(21, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID});
                  pr_default.close(21);
                  dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsignados");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0387 runs under DLT so that it closes cursor 2, which the concurrency check
         // left open.
         sMode87 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0387( ) ;
         Gx_mode = sMode87;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0387( )
      {
         standaloneModal0387( ) ;
      }

      /// <summary>
      /// Finishes one 0387 row operation by closing cursor 2 outside insert mode and clearing
      /// context.wjLoc and context.nUserReturn when AnyError is set; it does not commit, since
      /// EndLevel0318 commits or rolls back the whole transaction.
      /// </summary>
      protected void EndLevel0387( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 22 with only the five header key parts, which lists the 0387 rows of the
      /// current header.
      /// </summary>
      public void ScanStart0387( )
      {
         /* Using cursor T000324 */
         pr_default.execute(22, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         // RcdFound87 is 1 when a first row came back, with its A387CAEAsignID loaded; the cursor
         // is not closed here.
         RcdFound87 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound87 = 1;
            A387CAEAsignID = T000324_A387CAEAsignID[0];
         }
      }
    }
}
