/*
 * Handles the save path and record navigation for a web transaction over CAES rows, whose key is
 * the composite EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro. btn_enter and btn_delete compare
 * the current key fields (A*) with the values loaded at fetch time (Z*), and use RcdFound18 and
 * Gx_mode to choose Insert0318, Update0318 or delete. Each of those runs a chain of validation and
 * rule hooks, and every step only runs while AnyError is still 0. The database writes go through
 * pr_default cursors, and every change is pushed back to the browser through
 * ajax_rsp_assign_attri. ProcessNestedLevel0387 applies the per-row insert, update and delete
 * flags of the grid that belongs to the header.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void move_previous( )
      {
         // Starts out as not found, so a failed search leaves the current key as it is.
         RcdFound18 = 0;
         /* Using cursor T000313 */
         pr_default.execute(11, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         // Status 101 is the value these loops treat as no more rows, so when the cursor returns
         // nothing the method only closes it.
         if ( (pr_default.getStatus(11) != 101) )
         {
            // Skips rows whose key is greater than the current key, compared field by field in
            // order: EmpresaId, RucE, TCFE, Serie, DNro. Because && binds tighter than ||, each
            // clause reads as "all earlier fields equal and this field greater". A row with an
            // identical key is not skipped here.
            while ( (pr_default.getStatus(11) != 101) && ( ( T000313_A1EmpresaId[0] > A1EmpresaId ) || ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( T000313_A141CAERucE[0] > A141CAERucE ) || ( T000313_A141CAERucE[0] == A141CAERucE ) && ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( T000313_A142CAETCFE[0] > A142CAETCFE ) || ( T000313_A142CAETCFE[0] == A142CAETCFE ) && ( T000313_A141CAERucE[0] == A141CAERucE ) && ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000313_A143CAESerie[0], A143CAESerie) > 0 ) || ( StringUtil.StrCmp(T000313_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000313_A142CAETCFE[0] == A142CAETCFE ) && ( T000313_A141CAERucE[0] == A141CAERucE ) && ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( T000313_A144CAEDNro[0] > A144CAEDNro ) ) )
            {
               pr_default.readNext(11);
            }
            // Accepts only a row whose key is strictly lower. For example, with current key
            // (1,100,101,"A",5), the row (1,100,101,"A",7) is skipped above and (1,100,101,"A",3)
            // is taken here. If the first row not skipped has the identical key, RcdFound18 stays
            // 0.
            if ( (pr_default.getStatus(11) != 101) && ( ( T000313_A1EmpresaId[0] < A1EmpresaId ) || ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( T000313_A141CAERucE[0] < A141CAERucE ) || ( T000313_A141CAERucE[0] == A141CAERucE ) && ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( T000313_A142CAETCFE[0] < A142CAETCFE ) || ( T000313_A142CAETCFE[0] == A142CAETCFE ) && ( T000313_A141CAERucE[0] == A141CAERucE ) && ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( StringUtil.StrCmp(T000313_A143CAESerie[0], A143CAESerie) < 0 ) || ( StringUtil.StrCmp(T000313_A143CAESerie[0], A143CAESerie) == 0 ) && ( T000313_A142CAETCFE[0] == A142CAETCFE ) && ( T000313_A141CAERucE[0] == A141CAERucE ) && ( T000313_A1EmpresaId[0] == A1EmpresaId ) && ( T000313_A144CAEDNro[0] < A144CAEDNro ) ) )
            {
               A1EmpresaId = T000313_A1EmpresaId[0];
               // Sends the new value to the client as a left-trimmed number of up to 18 digits
               // with no decimals. The widths that follow are 12, 3 and 7.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = T000313_A141CAERucE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = T000313_A142CAETCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = T000313_A143CAESerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = T000313_A144CAEDNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
               RcdFound18 = 1;
            }
         }
         // The cursor is closed on every path, including when no row was found.
         pr_default.close(11);
      }

      /// <summary>
      /// Decides between insert, update and delete from two facts: RcdFound18 as left by
      /// GetKey0318, and whether the key on screen still equals the key that was fetched (Z*
      /// values).
      /// </summary>
      protected void btn_enter( )
      {
         // Marks that the action came from the Enter key before the key lookup runs.
         nKeyPressed = 1;
         GetKey0318( ) ;
         if ( RcdFound18 == 1 )
         {
            // The key already exists in insert mode, so the save is refused as a duplicate primary
            // key.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "EMPRESAID");
               AnyError = 1;
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ! ( ( A1EmpresaId == Z1EmpresaId ) && ( A141CAERucE == Z141CAERucE ) && ( A142CAETCFE == Z142CAETCFE ) && ( StringUtil.StrCmp(A143CAESerie, Z143CAESerie) == 0 ) && ( A144CAEDNro == Z144CAEDNro ) ) )
            {
               // The record exists, but the user edited the key after fetching it. The fetched key
               // is restored and an error is raised, so the user has to fetch the new key before
               // updating it.
               A1EmpresaId = Z1EmpresaId;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
               A141CAERucE = Z141CAERucE;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
               A142CAETCFE = Z142CAETCFE;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
               A143CAESerie = Z143CAESerie;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
               A144CAEDNro = Z144CAEDNro;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EMPRESAID");
               AnyError = 1;
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
            {
               // The key is unchanged and the mode is DLT, so the record that was fetched is
               // removed.
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               /* Update record */
               Update0318( ) ;
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // No record has this key, and the key differs from the fetched one, so this is a new
            // row whatever the mode is.
            if ( ! ( ( A1EmpresaId == Z1EmpresaId ) && ( A141CAERucE == Z141CAERucE ) && ( A142CAETCFE == Z142CAETCFE ) && ( StringUtil.StrCmp(A143CAESerie, Z143CAESerie) == 0 ) && ( A144CAEDNro == Z144CAEDNro ) ) )
            {
               GX_FocusControl = edtEmpresaId_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               /* Insert record */
               Insert0318( ) ;
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but the row is gone. In UPD mode that means another session
               // deleted it, so it is reported instead of being inserted again.
               if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EMPRESAID");
                  AnyError = 1;
                  GX_FocusControl = edtEmpresaId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  GX_FocusControl = edtEmpresaId_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert0318( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         AfterTrn( ) ;
         // After a successful update or delete the form signals a return to the caller through
         // nUserReturn. Inserts leave it unset.
         if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the key on screen is still the key that was fetched. Otherwise it
      /// restores the fetched key and asks the user to fetch before deleting.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ! ( ( A1EmpresaId == Z1EmpresaId ) && ( A141CAERucE == Z141CAERucE ) && ( A142CAETCFE == Z142CAETCFE ) && ( StringUtil.StrCmp(A143CAESerie, Z143CAESerie) == 0 ) && ( A144CAEDNro == Z144CAEDNro ) ) )
         {
            A1EmpresaId = Z1EmpresaId;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A141CAERucE = Z141CAERucE;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
            A142CAETCFE = Z142CAETCFE;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
            A143CAESerie = Z143CAESerie;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
            A144CAEDNro = Z144CAEDNro;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Re-reads the stored row and compares every non-key column with the values captured at
      /// fetch time (Z*). This catches changes made by other sessions between fetch and save.
      /// </summary>
      protected void CheckOptimisticConcurrency0318( )
      {
         // In insert mode there is no stored row to compare against, so the check is skipped.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000314 */
            pr_default.execute(12, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            // Status 103 is treated as a lock held by someone else. The save fails without any
            // column comparison.
            if ( (pr_default.getStatus(12) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAES"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A missing row (status 101) counts as changed. For example, if Z145CAEHNro is 500
               // and the database now holds 520, the save fails with RecordWasChanged. Gx_longc
               // only splits one long condition in two; both halves lead to the same error.
               if ( (pr_default.getStatus(12) == 101) || ( Z414CAESincronizado != T000314_A414CAESincronizado[0] ) || ( Z145CAEHNro != T000314_A145CAEHNro[0] ) || ( Z146CAENA != T000314_A146CAENA[0] ) || ( Z147CAEFA != T000314_A147CAEFA[0] ) || ( Z148CAEFVD != T000314_A148CAEFVD[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z149CAEUAS != T000314_A149CAEUAS[0] ) || ( StringUtil.StrCmp(Z150CAEEstado, T000314_A150CAEEstado[0]) != 0 ) || ( Z334CAEAvisoVencido != T000314_A334CAEAvisoVencido[0] ) || ( Z335CAEProximoVencimiento != T000314_A335CAEProximoVencimiento[0] ) || ( Z336CAEFinalizandoNumerador != T000314_A336CAEFinalizandoNumerador[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CAES"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert pipeline. Validation, extended-table checks, the concurrency check,
      /// confirmation and before-insert rules must each leave AnyError at 0 before the next one
      /// runs. Only then is the row written.
      /// </summary>
      protected void Insert0318( )
      {
         BeforeValidate0318( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable0318( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            // ZM0318 is called with 0 before the concurrency check, which in insert mode does
            // nothing.
            ZM0318( 0) ;
            CheckOptimisticConcurrency0318( ) ;
            if ( ( AnyError == 0 ) )
            {
               AfterConfirm0318( ) ;
               if ( ( AnyError == 0 ) )
               {
                  BeforeInsert0318( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T000315 */
                     pr_default.execute(13, new Object[] {A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, n414CAESincronizado, A414CAESincronizado, A145CAEHNro, A146CAENA, A147CAEFA, A148CAEFVD, A149CAEUAS, A150CAEEstado, A334CAEAvisoVencido, A335CAEProximoVencimiento, A336CAEFinalizandoNumerador, A1EmpresaId});
                     // Every field is passed as a parameter, with the null flag
                     // n414CAESincronizado right before its value. EmpresaId comes last, so the
                     // parameter order must match the cursor definition.
                     pr_default.close(13);
                     // The CAES table is marked as updated in the smart cache right after the
                     // write, before the status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("CAES");
                     // A status of 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( ( AnyError == 0 ) )
                     {
                        /* Start of After( insert) rules */
                        /* End of After( insert) rules */
                        if ( ( AnyError == 0 ) )
                        {
                           // The parent row is in, so the nested grid levels are processed under
                           // the same header key.
                           ProcessLevel0318( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
                              // On success a confirmation message is added and the captions are
                              // reset.
                              ResetCaption030( ) ;
                           }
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
               // Runs when the concurrency check failed, reloading the record.
               Load0318( ) ;
            }
            // EndLevel0318 runs whenever validation passed, whether or not the write succeeded.
            EndLevel0318( ) ;
         }
         // Closes the extended-table cursors on every path, including early validation failures.
         CloseExtendedTableCursors0318( ) ;
      }

      /// <summary>
      /// Same pipeline as Insert0318, but the write is an update keyed by the five key fields.
      /// Those fields come last in the parameter list, after the data columns.
      /// </summary>
      protected void Update0318( )
      {
         BeforeValidate0318( ) ;
         if ( ( AnyError == 0 ) )
         {
            CheckExtendedTable0318( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            /* Optimistic concurrency control */
            CheckOptimisticConcurrency0318( ) ;
            if ( ( AnyError == 0 ) )
            {
               AfterConfirm0318( ) ;
               if ( ( AnyError == 0 ) )
               {
                  BeforeUpdate0318( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T000316 */
                     pr_default.execute(14, new Object[] {n414CAESincronizado, A414CAESincronizado, A145CAEHNro, A146CAENA, A147CAEFA, A148CAEFVD, A149CAEUAS, A150CAEEstado, A334CAEAvisoVencido, A335CAEProximoVencimiento, A336CAEFinalizandoNumerador, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("CAES");
                     // A lock reported by the update itself (status 103) fails the save, even
                     // though the concurrency check passed just before.
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CAES"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // This hook has an empty body, so calling it changes no state.
                     DeferredUpdate0318( ) ;
                     if ( ( AnyError == 0 ) )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( ( AnyError == 0 ) )
                        {
                           ProcessLevel0318( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                              // A successful header update, nested levels included, sets
                              // nUserReturn so that the form returns.
                              if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
                              }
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
            }
            EndLevel0318( ) ;
         }
         CloseExtendedTableCursors0318( ) ;
      }

      protected void DeferredUpdate0318( )
      {
      }

      /// <summary>
      /// Deletes the header together with the rows of its two child levels (87 and 39). The
      /// children go first, each scanned and deleted by primary key, and the header row goes last.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0318( ) ;
         if ( ( AnyError == 0 ) )
         {
            /* Optimistic concurrency control */
            CheckOptimisticConcurrency0318( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            // Delete-mode controls run before AfterConfirm0318, and neither call is guarded by a
            // separate AnyError check between them.
            OnDeleteControls0318( ) ;
            AfterConfirm0318( ) ;
            if ( ( AnyError == 0 ) )
            {
               BeforeDelete0318( ) ;
               if ( ( AnyError == 0 ) )
               {
                  ScanStart0387( ) ;
                  // Each child row is reloaded by its key before Delete0387. The loop ends when
                  // the scan stops reporting rows.
                  while ( RcdFound87 != 0 )
                  {
                     getByPrimaryKey0387( ) ;
                     Delete0387( ) ;
                     ScanNext0387( ) ;
                  }
                  ScanEnd0387( ) ;
                  ScanStart0339( ) ;
                  while ( RcdFound39 != 0 )
                  {
                     getByPrimaryKey0339( ) ;
                     Delete0339( ) ;
                     ScanNext0339( ) ;
                  }
                  // The level-39 children are removed after the level-87 ones.
                  ScanEnd0339( ) ;
                  /* Start of After( delete) rules */
                  /* End of After( delete) rules */
                  if ( ( AnyError == 0 ) )
                  {
                     /* Using cursor T000318 */
                     pr_default.execute(15, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("CAES");
                     if ( AnyError == 0 )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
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
            }
         }
         // The mode is forced to DLT only for EndLevel0318 and is then restored. The client sees
         // both changes, so the form keeps its original mode afterwards.
         sMode18 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel0318( ) ;
         Gx_mode = sMode18;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal and then, if it raised no error, sets the program name that later
      /// delete logic reads.
      /// </summary>
      protected void OnDeleteControls0318( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            AV16Pgmname = "CAES";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16Pgmname", AV16Pgmname);
            /* No delete mode formulas found. */
         }
      }

      /// <summary>
      /// Applies the edits of every grid row to the level-87 child table. Insert, update or delete
      /// is chosen per row from the flags that ReadRow0387 loads. The loop depends on ReadRow0387
      /// to advance nGXsfl_116_idx, since nothing else in the loop body changes it.
      /// </summary>
      protected void ProcessNestedLevel0387( )
      {
         nGXsfl_116_idx = 0;
         while ( nGXsfl_116_idx < nRC_Gridcaes_caesasignados )
         {
            ReadRow0387( ) ;
            // Rows that never existed and were not modified are skipped entirely.
            if ( ( nRcdExists_87 != 0 ) || ( nIsMod_87 != 0 ) )
            {
               standaloneNotModal0387( ) ;
               GetKey0387( ) ;
               // A row that is not stored and not flagged deleted is inserted. A row added and
               // then removed in the grid has nRcdExists_87 0 and nRcdDeleted_87 1, matches no
               // branch below, and is ignored.
               if ( ( nRcdExists_87 == 0 ) && ( nRcdDeleted_87 == 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  Insert0387( ) ;
               }
               else
               {
                  // RcdFound87, as left by GetKey0387, tells whether the stored row is still
                  // there.
                  if ( RcdFound87 != 0 )
                  {
                     // The row exists in storage and is flagged deleted in the grid, so it is
                     // removed.
                     if ( ( nRcdDeleted_87 != 0 ) && ( nRcdExists_87 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0387( ) ;
                     }
                     else
                     {
                        // Only rows that exist and were modified are updated. Unchanged existing
                        // rows are left alone.
                        if ( ( nIsMod_87 != 0 ) && ( nRcdExists_87 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0387( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded into the grid but is no longer stored. This is an error,
                     // unless the user was deleting it anyway.
                     if ( nRcdDeleted_87 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAEASIGNID");
                        AnyError = 1;
                        GX_FocusControl = edtCAEAsignID_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Posts the row's current values back under the row's control names. The re-rendered
            // grid then shows them whatever happened above.
            ChangePostValue( edtCAEAsignID_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A387CAEAsignID), 4, 0, ",", ""))) ;
            ChangePostValue( edtCAEEmpresaInstalacionId_Internalname, StringUtil.RTrim( A388CAEEmpresaInstalacionId)) ;
            ChangePostValue( edtCAEInstalacionDNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A389CAEInstalacionDNumero), 7, 0, ",", ""))) ;
            ChangePostValue( edtCAEInstalacionHNumero_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A390CAEInstalacionHNumero), 7, 0, ",", ""))) ;
            ChangePostValue( edtCAEInstalacionUAS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A402CAEInstalacionUAS), 7, 0, ",", ""))) ;
            ChangePostValue( chkCAEInstalacionSincronizado_Internalname, StringUtil.BoolToStr( A412CAEInstalacionSincronizado)) ;
            // The old-value (Z) copies are posted under names built with the ZT_ prefix and the
            // row suffix, which keeps the values of different rows apart.
            ChangePostValue( "ZT_"+"Z387CAEAsignID_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z387CAEAsignID), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z388CAEEmpresaInstalacionId_"+sGXsfl_116_idx, StringUtil.RTrim( Z388CAEEmpresaInstalacionId)) ;
            ChangePostValue( "ZT_"+"Z389CAEInstalacionDNumero_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z389CAEInstalacionDNumero), 7, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z390CAEInstalacionHNumero_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z390CAEInstalacionHNumero), 7, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z402CAEInstalacionUAS_"+sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402CAEInstalacionUAS), 7, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z412CAEInstalacionSincronizado_"+sGXsfl_116_idx, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado)) ;
            // The row state flags go back to the client per row, so the next submit can choose
            // insert, update or delete again.
            ChangePostValue( "nRcdDeleted_87_" + sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_87), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_87_" + sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_87), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_87_" + sGXsfl_116_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_87), 4, 0, ",", ""))) ;
            // Enabled states are posted only for modified rows.
            if ( nIsMod_87 != 0 )
            {
               ChangePostValue( "CAEASIGNID_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEAsignID_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEEmpresaInstalacionId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionDNumero_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionHNumero_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAEINSTALACIONUAS_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionUAS_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCAEInstalacionSincronizado.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the loop the row buffers are cleared and all three flags are reset to 0. This
         // stops the last row's state from leaking into later processing.
         InitAll0387( ) ;
         nRcdExists_87 = 0;
         nIsMod_87 = 0;
         nRcdDeleted_87 = 0;
      }

   }

}
