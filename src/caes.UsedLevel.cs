/*
 * Handles the nested level of records in the CAESCAESUtilizados table inside the caes web
 * transaction, plus the tail of the level-87 row scan and the grid row builder for subfile 116.
 * Level-39 rows are keyed by seven fields: EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro,
 * CAEUtilizadoFecha and CAEUtilizadoNro. Every database step goes through pr_default using
 * numbered cursors, and RcdFound39 records whether the last read returned a row. The Z fields hold
 * a snapshot of the last stored values, which the optimistic concurrency check compares against.
 * Gx_mode decides which controls are editable, and AnyError stops each later step of insert,
 * update and delete once any step fails.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
   
namespace GeneXus.Programs {
   public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Advances cursor 22 by one row and sets RcdFound87 to 1 only when a row came back; status
      /// 101 means no row. Only A387CAEAsignID is copied from the fetched buffer.
      /// </summary>
      protected void ScanNext0387( )
      {
         pr_default.readNext(22);
         RcdFound87 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound87 = 1;
            A387CAEAsignID = T000324_A387CAEAsignID[0];
         }
      }

      /// <summary>
      /// Closes cursor 22 once the ScanNext0387 loop ends, releasing the reader.
      /// </summary>
      protected void ScanEnd0387( )
      {
         pr_default.close(22);
      }

      /// <summary>
      /// The level-87 hooks from here to BeforeValidate0387 are empty, so calling them only
      /// returns.
      /// </summary>
      protected void AfterConfirm0387( )
      {
      }

      protected void BeforeInsert0387( )
      {
      }

      protected void BeforeUpdate0387( )
      {
      }

      protected void BeforeDelete0387( )
      {
      }

      protected void BeforeComplete0387( )
      {
      }

      protected void BeforeValidate0387( )
      {
      }

      /// <summary>
      /// Makes every level-87 grid column read-only, including the synchronized checkbox, by
      /// setting its Enabled value to 0.
      /// </summary>
      protected void DisableAttributes0387( )
      {
         edtCAEAsignID_Enabled = 0;
         edtCAEEmpresaInstalacionId_Enabled = 0;
         edtCAEInstalacionDNumero_Enabled = 0;
         edtCAEInstalacionHNumero_Enabled = 0;
         edtCAEInstalacionUAS_Enabled = 0;
         chkCAEInstalacionSincronizado.Enabled = 0;
      }

      /// <summary>
      /// Refreshes the Z snapshot that CheckOptimisticConcurrency0339 compares against. With GX_JID
      /// 23 or 0, outside insert mode it takes state and sync flag from the row buffer of cursor 1
      /// (T00033); in insert mode it takes the current values. With -23 it copies all seven key
      /// fields and both data fields.
      /// </summary>
      protected void ZM0339( short GX_JID )
      {
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z153CAEUtilizadoEstado = T00033_A153CAEUtilizadoEstado[0];
               Z413CAEUtilizadoSincronizado = T00033_A413CAEUtilizadoSincronizado[0];
            }
            else
            {
               Z153CAEUtilizadoEstado = A153CAEUtilizadoEstado;
               Z413CAEUtilizadoSincronizado = A413CAEUtilizadoSincronizado;
            }
         }
         // Load0339 passes -23 right after reading the full row, so the whole snapshot matches
         // what is stored.
         if ( GX_JID == -23 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z141CAERucE = A141CAERucE;
            Z142CAETCFE = A142CAETCFE;
            Z143CAESerie = A143CAESerie;
            Z144CAEDNro = A144CAEDNro;
            Z151CAEUtilizadoFecha = A151CAEUtilizadoFecha;
            Z152CAEUtilizadoNro = A152CAEUtilizadoNro;
            Z153CAEUtilizadoEstado = A153CAEUtilizadoEstado;
            Z413CAEUtilizadoSincronizado = A413CAEUtilizadoSincronizado;
         }
      }

      protected void standaloneNotModal0339( )
      {
      }

      /// <summary>
      /// Date and number belong to the key, so they are editable only in insert mode and disabled
      /// in every other mode.
      /// </summary>
      protected void standaloneModal0339( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtCAEUtilizadoFecha_Enabled = 0;
         }
         else
         {
            edtCAEUtilizadoFecha_Enabled = 1;
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtCAEUtilizadoNro_Enabled = 0;
         }
         else
         {
            edtCAEUtilizadoNro_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the row by its full seven-part key through cursor 23. On a hit it copies state, sync
      /// flag and the sync flag's null indicator n413, then snapshots with ZM0339(-23). RcdFound39
      /// is set to 1 on a hit but is not reset on a miss.
      /// </summary>
      protected void Load0339( )
      {
         pr_default.execute(23, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound39 = 1;
            A153CAEUtilizadoEstado = T000325_A153CAEUtilizadoEstado[0];
            A413CAEUtilizadoSincronizado = T000325_A413CAEUtilizadoSincronizado[0];
            n413CAEUtilizadoSincronizado = T000325_n413CAEUtilizadoSincronizado[0];
            ZM0339( -23) ;
         }
         pr_default.close(23);
         OnLoadActions0339( ) ;
      }

      protected void OnLoadActions0339( )
      {
      }

      /// <summary>
      /// The empty date (DateTime.MinValue) passes. Any other date earlier than the value YMDToD
      /// builds from 1753, 1, 1 adds an OutOfRange message, sets AnyError and moves focus to the
      /// date field.
      /// </summary>
      protected void CheckExtendedTable0339( )
      {
         Gx_BScreen = 1;
         standaloneModal0339( ) ;
         if ( ! ( (DateTime.MinValue==A151CAEUtilizadoFecha) || ( A151CAEUtilizadoFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Utilizado (Fecha de Firma) fuera de rango", "OutOfRange", 1, "CAEUTILIZADOFECHA");
            AnyError = 1;
            GX_FocusControl = edtCAEUtilizadoFecha_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0339( )
      {
      }

      protected void enableDisable0339( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists through cursor 24 and sets RcdFound39 to 1 or 0. No
      /// fields are copied.
      /// </summary>
      protected void GetKey0339( )
      {
         pr_default.execute(24, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound39 = 1;
         }
         else
         {
            RcdFound39 = 0;
         }
         pr_default.close(24);
      }

      /// <summary>
      /// Reads by key through cursor 1. On a hit it refreshes Z from the buffer, resets the non-key
      /// fields, copies the row and snapshots the keys, then runs Load0339 with the mode set to
      /// DSP. On a miss it clears the non-key fields and applies the mode rules under DSP. Each
      /// mode change is also pushed to the Ajax response.
      /// </summary>
      protected void getByPrimaryKey0339( )
      {
         /* Using cursor T00033 */
         pr_default.execute(1, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0339( 23) ;
            RcdFound39 = 1;
            InitializeNonKey0339( ) ;
            A151CAEUtilizadoFecha = T00033_A151CAEUtilizadoFecha[0];
            A152CAEUtilizadoNro = T00033_A152CAEUtilizadoNro[0];
            A153CAEUtilizadoEstado = T00033_A153CAEUtilizadoEstado[0];
            A413CAEUtilizadoSincronizado = T00033_A413CAEUtilizadoSincronizado[0];
            n413CAEUtilizadoSincronizado = T00033_n413CAEUtilizadoSincronizado[0];
            Z1EmpresaId = A1EmpresaId;
            Z141CAERucE = A141CAERucE;
            Z142CAETCFE = A142CAETCFE;
            Z143CAESerie = A143CAESerie;
            Z144CAEDNro = A144CAEDNro;
            Z151CAEUtilizadoFecha = A151CAEUtilizadoFecha;
            Z152CAEUtilizadoNro = A152CAEUtilizadoNro;
            // Saving the mode in sMode39 and restoring it after Load0339 returns the caller's
            // mode. Without the restore the form would stay in display mode.
            sMode39 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            Load0339( ) ;
            Gx_mode = sMode39;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound39 = 0;
            InitializeNonKey0339( ) ;
            sMode39 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0339( ) ;
            Gx_mode = sMode39;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // After the restore this tests the caller's mode, so display and delete leave all
         // level-39 fields disabled.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0339( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in insert mode. Cursor 0 rereads the row; status 103 reports it as locked.
      /// Otherwise the row must exist and its state and sync flag must equal the Z snapshot; a
      /// missing row or any difference reports RecordWasChanged. Example: Z153 holds "A" and the
      /// stored row now holds "B", so AnyError becomes 1.
      /// </summary>
      protected void CheckOptimisticConcurrency0339( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T00032 */
            pr_default.execute(0, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAESCAESUtilizados"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(Z153CAEUtilizadoEstado, T00032_A153CAEUtilizadoEstado[0]) == 0 ) && ( Z413CAEUtilizadoSincronizado == T00032_A413CAEUtilizadoSincronizado[0] ) )
               {
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CAESCAESUtilizados"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Each stage runs only while AnyError is 0. ZM0339(0) copies the current values into Z
      /// because the mode is insert. Cursor 25 inserts the seven keys, the state, and the sync flag
      /// with its null indicator; status 1 afterwards is reported as a duplicate primary key.
      /// </summary>
      protected void Insert0339( )
      {
         BeforeValidate0339( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0339( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0339( 0) ;
            CheckOptimisticConcurrency0339( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0339( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0339( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(25, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro, A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado});
                     pr_default.close(25);
                     // The cache entry for the table is marked updated before the status is
                     // checked, so cached reads refresh even when the insert reports a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados");
                     if ( (pr_default.getStatus(25) == 1) )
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
               // Reached only when the concurrency check set AnyError; it reloads the stored
               // values into the form.
               Load0339( ) ;
            }
            // Runs even after a failed stage; EndLevel0339 closes cursor 0 outside insert mode.
            EndLevel0339( ) ;
         }
         CloseExtendedTableCursors0339( ) ;
      }

      /// <summary>
      /// Same gated sequence as insert. Cursor 26 takes the non-key values first and the seven key
      /// fields last, and status 103 is reported as a lock.
      /// </summary>
      protected void Update0339( )
      {
         BeforeValidate0339( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0339( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0339( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0339( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0339( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(26, new Object[] {A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
                     pr_default.close(26);
                     dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados");
                     if ( (pr_default.getStatus(26) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAESCAESUtilizados"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // After a successful update, getByPrimaryKey0339 rereads the row so the
                     // fields and the Z snapshot match what was stored.
                     DeferredUpdate0339( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0339( ) ;
                        }
                     }
                     else
                     {
                        // When the update failed, for example on a lock, a generic
                        // unexpected-error message is added after the specific one.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0339( ) ;
         }
         CloseExtendedTableCursors0339( ) ;
      }

      protected void DeferredUpdate0339( )
      {
      }

      /// <summary>
      /// Forces DLT mode, skips CheckExtendedTable0339 and runs the concurrency check.
      /// OnDeleteControls0339 applies the mode rules, then cursor 27 deletes by the full key and
      /// the table's cache entry is marked updated.
      /// </summary>
      protected void Delete0339( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0339( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0339( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0339( ) ;
            AfterConfirm0339( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0339( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(27, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
                  pr_default.close(27);
                  dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados");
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
         // EndLevel0339 runs under DLT, so it closes cursor 0, which the concurrency check opened.
         sMode39 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0339( ) ;
         Gx_mode = sMode39;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0339( )
      {
         standaloneModal0339( ) ;
      }

      /// <summary>
      /// Cursor 0 is opened only outside insert mode, so it is closed only then. On any error,
      /// context.wjLoc is set to empty and nUserReturn to 0.
      /// </summary>
      protected void EndLevel0339( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 28 filtered by the five parent key fields and loads date and number of the
      /// first matching row, with RcdFound39 showing whether there was one. The expected order is
      /// ScanStart0339, then ScanNext0339 until RcdFound39 is 0, then ScanEnd0339.
      /// </summary>
      public void ScanStart0339( )
      {
         pr_default.execute(28, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         RcdFound39 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound39 = 1;
            A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
            A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
         }
      }

      /// <summary>
      /// Each call overwrites A151 and A152 with the next row. On the end status 101 they keep the
      /// previous row's values and only RcdFound39 drops to 0.
      /// </summary>
      protected void ScanNext0339( )
      {
         pr_default.readNext(28);
         RcdFound39 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound39 = 1;
            A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
            A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
         }
      }

      protected void ScanEnd0339( )
      {
         // Closes cursor 28 and must follow the scan loop.
         pr_default.close(28);
      }

      protected void AfterConfirm0339( )
      {
      }

      protected void BeforeInsert0339( )
      {
      }

      protected void BeforeUpdate0339( )
      {
      }

      protected void BeforeDelete0339( )
      {
      }

      protected void BeforeComplete0339( )
      {
      }

      protected void BeforeValidate0339( )
      {
      }

      /// <summary>
      /// Disables all four level-39 inputs, the key fields included; getByPrimaryKey0339 calls this
      /// in display and delete modes.
      /// </summary>
      protected void DisableAttributes0339( )
      {
         edtCAEUtilizadoFecha_Enabled = 0;
         edtCAEUtilizadoNro_Enabled = 0;
         edtCAEUtilizadoEstado_Enabled = 0;
         chkCAEUtilizadoSincronizado.Enabled = 0;
      }

      /// <summary>
      /// Increments the subfile row index and zero-pads it to four digits: index 7 becomes "0007",
      /// so the first control name becomes "CAEASIGNID_0007". The names are set for the new row
      /// before SendRow0387 is called.
      /// </summary>
      protected void AddRow0387( )
      {
         nGXsfl_116_idx = (short)(nGXsfl_116_idx+1);
         sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
         edtCAEAsignID_Internalname = "CAEASIGNID_"+sGXsfl_116_idx;
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_116_idx;
         chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx;
         SendRow0387( ) ;
      }
   }

}
