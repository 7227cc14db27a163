/*
 * Puts the CAE authorization-range page into a known empty state and connects it to its data
 * layer. Text fields start as empty strings and date fields as DateTime.MinValue. The form, the
 * two grids (assigned sub-ranges and used numbers), the transaction context and the session are
 * created next. One-element output arrays are then allocated for every column each cursor returns.
 * These arrays are grouped per cursor and passed to a DataStoreProvider built over caes__default.
 * The arrays must therefore all exist before pr_default is constructed, and the program name is
 * set as the very last step.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls.WebControlsExt;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.ExtControls.COMBOBOX;
using GeneXus.WebControls.ExtControls.DUALBOXLIST;
using GeneXus.WebControls.ExtControls.PROGRESSINDICATOR;
using GeneXus.WebControls.ExtControls.TEXTBLOCK;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class caes : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
   /// <summary>
   /// Overrides the GXDataArea initialization hook and only assigns fields: it runs no query and
   /// reads no request data, so it can run before any cursor is opened. Every buffer that
   /// pr_default binds must be allocated above the provider's construction; an array created after
   /// that point would never be seen by the provider.
   /// </summary>
   public override void initialize( )
   {
      // Text fields start as "" rather than null, so later concatenation, comparison or rendering
      // of an untouched field works on an empty value instead of failing on null.
      sPrefix = "";
      wcpOGx_mode = "";
      wcpOAV10CAESerie = "";
      scmdbuf = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      GXKey = "";
      GXCCtl = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      // A fresh GXWebForm is created on each initialization, so nothing set on a previous form
      // instance carries over into this one.
      Form = new GXWebForm();
      GX_FocusControl = "";
      sStyleString = "";
      ClassString = "";
      StyleString = "";
      TempTags = "";
      bttBtn_enter_Jsonclick = "";
      bttBtn_cancel_Jsonclick = "";
      bttBtn_delete_Jsonclick = "";
      lblTextblockempresaid_Jsonclick = "";
      lblTextblockcaeruce_Jsonclick = "";
      lblTextblockcaetcfe_Jsonclick = "";
      lblTextblockcaeserie_Jsonclick = "";
      // Record fields get the empty value of their type: "" for text such as the series and the
      // status, and DateTime.MinValue for dates, as on the next date fields.
      A143CAESerie = "";
      lblTextblockcaednro_Jsonclick = "";
      lblTextblockcaehnro_Jsonclick = "";
      lblTextblockcaena_Jsonclick = "";
      lblTextblockcaefa_Jsonclick = "";
      // DateTime.MinValue is the date used throughout this method as "no date yet", both for the
      // record's date fields and for the date output buffers below.
      A147CAEFA = DateTime.MinValue;
      lblTextblockcaefvd_Jsonclick = "";
      A148CAEFVD = DateTime.MinValue;
      lblTextblockcaeuas_Jsonclick = "";
      lblTextblockcaeestado_Jsonclick = "";
      A150CAEEstado = "";
      lblTextblockcaeavisovencido_Jsonclick = "";
      lblTextblockcaeproximovencimiento_Jsonclick = "";
      lblTextblockcaefinalizandonumerador_Jsonclick = "";
      lblTextblockcaesincronizado_Jsonclick = "";
      // The assigned sub-ranges grid gets its own container and column objects, both bound to the
      // current request context. The used-numbers grid below gets a separate pair, so the two
      // grids never share rendering state.
      Gridcaes_caesasignadosContainer = new GXWebGrid( context);
      Gridcaes_caesasignadosColumn = new GXWebColumn();
      A388CAEEmpresaInstalacionId = "";
      sMode87 = "";
      edtCAEAsignID_Internalname = "";
      // The container and column pair for the grid of numbers already used.
      Gridcaes_caesutilizadosContainer = new GXWebGrid( context);
      Gridcaes_caesutilizadosColumn = new GXWebColumn();
      A151CAEUtilizadoFecha = DateTime.MinValue;
      A153CAEUtilizadoEstado = "";
      sMode39 = "";
      edtCAEUtilizadoFecha_Internalname = "";
      lblTitlecaesutilizados_Jsonclick = "";
      lblTitlecaesasignados_Jsonclick = "";
      imgBtn_first_Jsonclick = "";
      imgBtn_first_separator_Jsonclick = "";
      imgBtn_previous_Jsonclick = "";
      imgBtn_previous_separator_Jsonclick = "";
      imgBtn_next_Jsonclick = "";
      imgBtn_next_separator_Jsonclick = "";
      imgBtn_last_Jsonclick = "";
      imgBtn_last_separator_Jsonclick = "";
      imgBtn_select_Jsonclick = "";
      imgBtn_select_separator_Jsonclick = "";
      imgBtn_enter2_Jsonclick = "";
      imgBtn_enter2_separator_Jsonclick = "";
      imgBtn_cancel2_Jsonclick = "";
      imgBtn_cancel2_separator_Jsonclick = "";
      imgBtn_delete2_Jsonclick = "";
      imgBtn_delete2_separator_Jsonclick = "";
      // The Z-prefixed fields start with exactly the values of their A-prefixed partners ("" for
      // text, DateTime.MinValue for dates). A comparison of each pair straight after
      // initialization therefore finds no difference.
      Z143CAESerie = "";
      Z147CAEFA = DateTime.MinValue;
      Z148CAEFVD = DateTime.MinValue;
      Z150CAEEstado = "";
      // Cleared here only as part of the blanket reset; the final statement of this method sets
      // the real program name.
      AV16Pgmname = "";
      sMode18 = "";
      // The event-dispatch fields (event name, grid id, row id, event type) start empty, so no
      // event from an earlier request is seen as pending.
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      edtCAEUtilizadoNro_Internalname = "";
      edtCAEUtilizadoEstado_Internalname = "";
      chkCAEUtilizadoSincronizado_Internalname = "";
      Z151CAEUtilizadoFecha = DateTime.MinValue;
      Z153CAEUtilizadoEstado = "";
      edtCAEEmpresaInstalacionId_Internalname = "";
      edtCAEInstalacionDNumero_Internalname = "";
      edtCAEInstalacionHNumero_Internalname = "";
      edtCAEInstalacionUAS_Internalname = "";
      chkCAEInstalacionSincronizado_Internalname = "";
      Z388CAEEmpresaInstalacionId = "";
      // The transaction context is built with the same request context as the grids and the
      // provider, so all of them work against one request.
      AV14TrnContext = new SdtTransactionContext(context);
      // The page class implements IRequiresSessionState, so ASP.NET provides a session to this
      // request, and context.GetSession() hands that session to AV15WebSession.
      AV15WebSession = context.GetSession();
      // Each output column of a cursor gets its own one-element array. The provider is given these
      // array objects themselves, so reassigning any of these fields after pr_default is built
      // would detach that field from its cursor. This group holds the sixteen columns of a CAE
      // header row, with EmpresaId last.
      T00039_A141CAERucE = new long[1] ;
      T00039_A142CAETCFE = new short[1] ;
      T00039_A143CAESerie = new string[] {""} ;
      T00039_A144CAEDNro = new int[1] ;
      // Each Sincronizado column gets a second bool array with the n prefix. It is listed directly
      // after its A-prefixed partner in every cursor group, so the two must stay adjacent and in
      // that order.
      T00039_A414CAESincronizado = new bool[] {false} ;
      T00039_n414CAESincronizado = new bool[] {false} ;
      T00039_A145CAEHNro = new int[1] ;
      T00039_A146CAENA = new long[1] ;
      T00039_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
      T00039_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
      T00039_A149CAEUAS = new int[1] ;
      T00039_A150CAEEstado = new string[] {""} ;
      T00039_A334CAEAvisoVencido = new short[1] ;
      T00039_A335CAEProximoVencimiento = new short[1] ;
      T00039_A336CAEFinalizandoNumerador = new short[1] ;
      T00039_A1EmpresaId = new long[1] ;
      // T00038 and T000310 return only EmpresaId, as does T000331 further down.
      T00038_A1EmpresaId = new long[1] ;
      T000310_A1EmpresaId = new long[1] ;
      // Cursors T000311 to T000313 and T000318 return only the five columns EmpresaId, CAERucE,
      // CAETCFE, CAESerie and CAEDNro. These five columns lead every sub-range and used-number
      // cursor below.
      T000311_A1EmpresaId = new long[1] ;
      T000311_A141CAERucE = new long[1] ;
      T000311_A142CAETCFE = new short[1] ;
      T000311_A143CAESerie = new string[] {""} ;
      T000311_A144CAEDNro = new int[1] ;
      // T00036, T00037 and T000314 use the same sixteen header columns in the same order as T00039,
      // with EmpresaId last. Header cursors are the only ones that do not start with EmpresaId.
      T00036_A141CAERucE = new long[1] ;
      T00036_A142CAETCFE = new short[1] ;
      T00036_A143CAESerie = new string[] {""} ;
      T00036_A144CAEDNro = new int[1] ;
      T00036_A414CAESincronizado = new bool[] {false} ;
      T00036_n414CAESincronizado = new bool[] {false} ;
      T00036_A145CAEHNro = new int[1] ;
      T00036_A146CAENA = new long[1] ;
      T00036_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
      T00036_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
      T00036_A149CAEUAS = new int[1] ;
      T00036_A150CAEEstado = new string[] {""} ;
      T00036_A334CAEAvisoVencido = new short[1] ;
      T00036_A335CAEProximoVencimiento = new short[1] ;
      T00036_A336CAEFinalizandoNumerador = new short[1] ;
      T00036_A1EmpresaId = new long[1] ;
      T00037_A141CAERucE = new long[1] ;
      T00037_A142CAETCFE = new short[1] ;
      T00037_A143CAESerie = new string[] {""} ;
      T00037_A144CAEDNro = new int[1] ;
      T00037_A414CAESincronizado = new bool[] {false} ;
      T00037_n414CAESincronizado = new bool[] {false} ;
      T00037_A145CAEHNro = new int[1] ;
      T00037_A146CAENA = new long[1] ;
      T00037_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
      T00037_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
      T00037_A149CAEUAS = new int[1] ;
      T00037_A150CAEEstado = new string[] {""} ;
      T00037_A334CAEAvisoVencido = new short[1] ;
      T00037_A335CAEProximoVencimiento = new short[1] ;
      T00037_A336CAEFinalizandoNumerador = new short[1] ;
      T00037_A1EmpresaId = new long[1] ;
      T000312_A1EmpresaId = new long[1] ;
      T000312_A141CAERucE = new long[1] ;
      T000312_A142CAETCFE = new short[1] ;
      T000312_A143CAESerie = new string[] {""} ;
      T000312_A144CAEDNro = new int[1] ;
      T000313_A1EmpresaId = new long[1] ;
      T000313_A141CAERucE = new long[1] ;
      T000313_A142CAETCFE = new short[1] ;
      T000313_A143CAESerie = new string[] {""} ;
      T000313_A144CAEDNro = new int[1] ;
      T000314_A141CAERucE = new long[1] ;
      T000314_A142CAETCFE = new short[1] ;
      T000314_A143CAESerie = new string[] {""} ;
      T000314_A144CAEDNro = new int[1] ;
      T000314_A414CAESincronizado = new bool[] {false} ;
      T000314_n414CAESincronizado = new bool[] {false} ;
      T000314_A145CAEHNro = new int[1] ;
      T000314_A146CAENA = new long[1] ;
      T000314_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
      T000314_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
      T000314_A149CAEUAS = new int[1] ;
      T000314_A150CAEEstado = new string[] {""} ;
      T000314_A334CAEAvisoVencido = new short[1] ;
      T000314_A335CAEProximoVencimiento = new short[1] ;
      T000314_A336CAEFinalizandoNumerador = new short[1] ;
      T000314_A1EmpresaId = new long[1] ;
      T000318_A1EmpresaId = new long[1] ;
      T000318_A141CAERucE = new long[1] ;
      T000318_A142CAETCFE = new short[1] ;
      T000318_A143CAESerie = new string[] {""} ;
      T000318_A144CAEDNro = new int[1] ;
      T000319_A1EmpresaId = new long[1] ;
      T000319_A141CAERucE = new long[1] ;
      T000319_A142CAETCFE = new short[1] ;
      T000319_A143CAESerie = new string[] {""} ;
      T000319_A144CAEDNro = new int[1] ;
      // Assigned sub-range cursors (T000319, T00035, T00034) add six columns after the five shared
      // ones: CAEAsignID, the installation id, the from and to numbers, the installation UAS
      // value, and the Sincronizado pair. That makes twelve arrays in total.
      T000319_A387CAEAsignID = new short[1] ;
      T000319_A388CAEEmpresaInstalacionId = new string[] {""} ;
      T000319_A389CAEInstalacionDNumero = new int[1] ;
      T000319_A390CAEInstalacionHNumero = new int[1] ;
      T000319_A402CAEInstalacionUAS = new int[1] ;
      T000319_A412CAEInstalacionSincronizado = new bool[] {false} ;
      T000319_n412CAEInstalacionSincronizado = new bool[] {false} ;
      T000320_A1EmpresaId = new long[1] ;
      T000320_A141CAERucE = new long[1] ;
      T000320_A142CAETCFE = new short[1] ;
      T000320_A143CAESerie = new string[] {""} ;
      T000320_A144CAEDNro = new int[1] ;
      // T000320, and later T000324, return just the five shared columns plus CAEAsignID.
      T000320_A387CAEAsignID = new short[1] ;
      T00035_A1EmpresaId = new long[1] ;
      T00035_A141CAERucE = new long[1] ;
      T00035_A142CAETCFE = new short[1] ;
      T00035_A143CAESerie = new string[] {""} ;
      T00035_A144CAEDNro = new int[1] ;
      T00035_A387CAEAsignID = new short[1] ;
      T00035_A388CAEEmpresaInstalacionId = new string[] {""} ;
      T00035_A389CAEInstalacionDNumero = new int[1] ;
      T00035_A390CAEInstalacionHNumero = new int[1] ;
      T00035_A402CAEInstalacionUAS = new int[1] ;
      T00035_A412CAEInstalacionSincronizado = new bool[] {false} ;
      T00035_n412CAEInstalacionSincronizado = new bool[] {false} ;
      T00034_A1EmpresaId = new long[1] ;
      T00034_A141CAERucE = new long[1] ;
      T00034_A142CAETCFE = new short[1] ;
      T00034_A143CAESerie = new string[] {""} ;
      T00034_A144CAEDNro = new int[1] ;
      T00034_A387CAEAsignID = new short[1] ;
      T00034_A388CAEEmpresaInstalacionId = new string[] {""} ;
      T00034_A389CAEInstalacionDNumero = new int[1] ;
      T00034_A390CAEInstalacionHNumero = new int[1] ;
      T00034_A402CAEInstalacionUAS = new int[1] ;
      T00034_A412CAEInstalacionSincronizado = new bool[] {false} ;
      T00034_n412CAEInstalacionSincronizado = new bool[] {false} ;
      T000324_A1EmpresaId = new long[1] ;
      T000324_A141CAERucE = new long[1] ;
      T000324_A142CAETCFE = new short[1] ;
      T000324_A143CAESerie = new string[] {""} ;
      T000324_A144CAEDNro = new int[1] ;
      T000324_A387CAEAsignID = new short[1] ;
      T000325_A1EmpresaId = new long[1] ;
      T000325_A141CAERucE = new long[1] ;
      T000325_A142CAETCFE = new short[1] ;
      T000325_A143CAESerie = new string[] {""} ;
      T000325_A144CAEDNro = new int[1] ;
      // Used-number cursors (T000325, T00033, T00032) add the use date, the number, the status and
      // the Sincronizado pair to the shared five, for ten arrays. T000326 and T000330 stop after
      // the date and the number.
      T000325_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
      T000325_A152CAEUtilizadoNro = new int[1] ;
      T000325_A153CAEUtilizadoEstado = new string[] {""} ;
      T000325_A413CAEUtilizadoSincronizado = new bool[] {false} ;
      T000325_n413CAEUtilizadoSincronizado = new bool[] {false} ;
      T000326_A1EmpresaId = new long[1] ;
      T000326_A141CAERucE = new long[1] ;
      T000326_A142CAETCFE = new short[1] ;
      T000326_A143CAESerie = new string[] {""} ;
      T000326_A144CAEDNro = new int[1] ;
      T000326_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
      T000326_A152CAEUtilizadoNro = new int[1] ;
      T00033_A1EmpresaId = new long[1] ;
      T00033_A141CAERucE = new long[1] ;
      T00033_A142CAETCFE = new short[1] ;
      T00033_A143CAESerie = new string[] {""} ;
      T00033_A144CAEDNro = new int[1] ;
      T00033_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
      T00033_A152CAEUtilizadoNro = new int[1] ;
      T00033_A153CAEUtilizadoEstado = new string[] {""} ;
      T00033_A413CAEUtilizadoSincronizado = new bool[] {false} ;
      T00033_n413CAEUtilizadoSincronizado = new bool[] {false} ;
      T00032_A1EmpresaId = new long[1] ;
      T00032_A141CAERucE = new long[1] ;
      T00032_A142CAETCFE = new short[1] ;
      T00032_A143CAESerie = new string[] {""} ;
      T00032_A144CAEDNro = new int[1] ;
      T00032_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
      T00032_A152CAEUtilizadoNro = new int[1] ;
      T00032_A153CAEUtilizadoEstado = new string[] {""} ;
      T00032_A413CAEUtilizadoSincronizado = new bool[] {false} ;
      T00032_n413CAEUtilizadoSincronizado = new bool[] {false} ;
      T000330_A1EmpresaId = new long[1] ;
      T000330_A141CAERucE = new long[1] ;
      T000330_A142CAETCFE = new short[1] ;
      T000330_A143CAESerie = new string[] {""} ;
      T000330_A144CAEDNro = new int[1] ;
      T000330_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
      T000330_A152CAEUtilizadoNro = new int[1] ;
      // Each grid gets a reusable row object and an empty line class, so row rendering starts from
      // no style.
      Gridcaes_caesasignadosRow = new GXWebRow();
      subGridcaes_caesasignados_Linesclass = "";
      ROClassString = "";
      Gridcaes_caesutilizadosRow = new GXWebRow();
      subGridcaes_caesutilizados_Linesclass = "";
      sDynURL = "";
      FormProcess = "";
      T000331_A1EmpresaId = new long[1] ;
      // Starts as an empty collection.
      isValidOutput = new GxUnknownObjectCollection();
      // The provider takes one Object[] per cursor slot, in slot order, and the position in the
      // outer array is the slot. The T-number suffix maps to the slot: T00032 is slot 0, T000311
      // is slot 9 (11 minus 2), and T000331 is slot 29. Slots 13 to 15, 19 to 21 and 25 to 27 get
      // empty arrays, so no output arrays are bound for them. Inserting or removing any group
      // shifts every later slot and puts the arrays on the wrong cursor.
      pr_default = new DataStoreProvider(context, new caes__default(),
         new Object[][] {
             new Object[] {
            T00032_A1EmpresaId, T00032_A141CAERucE, T00032_A142CAETCFE, T00032_A143CAESerie, T00032_A144CAEDNro, T00032_A151CAEUtilizadoFecha, T00032_A152CAEUtilizadoNro, T00032_A153CAEUtilizadoEstado, T00032_A413CAEUtilizadoSincronizado, T00032_n413CAEUtilizadoSincronizado
            }
            , new Object[] {
            T00033_A1EmpresaId, T00033_A141CAERucE, T00033_A142CAETCFE, T00033_A143CAESerie, T00033_A144CAEDNro, T00033_A151CAEUtilizadoFecha, T00033_A152CAEUtilizadoNro, T00033_A153CAEUtilizadoEstado, T00033_A413CAEUtilizadoSincronizado, T00033_n413CAEUtilizadoSincronizado
            }
            , new Object[] {
            T00034_A1EmpresaId, T00034_A141CAERucE, T00034_A142CAETCFE, T00034_A143CAESerie, T00034_A144CAEDNro, T00034_A387CAEAsignID, T00034_A388CAEEmpresaInstalacionId, T00034_A389CAEInstalacionDNumero, T00034_A390CAEInstalacionHNumero, T00034_A402CAEInstalacionUAS,
            T00034_A412CAEInstalacionSincronizado, T00034_n412CAEInstalacionSincronizado
            }
            , new Object[] {
            T00035_A1EmpresaId, T00035_A141CAERucE, T00035_A142CAETCFE, T00035_A143CAESerie, T00035_A144CAEDNro, T00035_A387CAEAsignID, T00035_A388CAEEmpresaInstalacionId, T00035_A389CAEInstalacionDNumero, T00035_A390CAEInstalacionHNumero, T00035_A402CAEInstalacionUAS,
            T00035_A412CAEInstalacionSincronizado, T00035_n412CAEInstalacionSincronizado
            }
            , new Object[] {
            T00036_A141CAERucE, T00036_A142CAETCFE, T00036_A143CAESerie, T00036_A144CAEDNro, T00036_A414CAESincronizado, T00036_n414CAESincronizado, T00036_A145CAEHNro, T00036_A146CAENA, T00036_A147CAEFA, T00036_A148CAEFVD,
            T00036_A149CAEUAS, T00036_A150CAEEstado, T00036_A334CAEAvisoVencido, T00036_A335CAEProximoVencimiento, T00036_A336CAEFinalizandoNumerador, T00036_A1EmpresaId
            }
            , new Object[] {
            T00037_A141CAERucE, T00037_A142CAETCFE, T00037_A143CAESerie, T00037_A144CAEDNro, T00037_A414CAESincronizado, T00037_n414CAESincronizado, T00037_A145CAEHNro, T00037_A146CAENA, T00037_A147CAEFA, T00037_A148CAEFVD,
            T00037_A149CAEUAS, T00037_A150CAEEstado, T00037_A334CAEAvisoVencido, T00037_A335CAEProximoVencimiento, T00037_A336CAEFinalizandoNumerador, T00037_A1EmpresaId
            }
            , new Object[] {
            T00038_A1EmpresaId
            }
            , new Object[] {
            T00039_A141CAERucE, T00039_A142CAETCFE, T00039_A143CAESerie, T00039_A144CAEDNro, T00039_A414CAESincronizado, T00039_n414CAESincronizado, T00039_A145CAEHNro, T00039_A146CAENA, T00039_A147CAEFA, T00039_A148CAEFVD,
            T00039_A149CAEUAS, T00039_A150CAEEstado, T00039_A334CAEAvisoVencido, T00039_A335CAEProximoVencimiento, T00039_A336CAEFinalizandoNumerador, T00039_A1EmpresaId
            }
            , new Object[] {
            T000310_A1EmpresaId
            }
            , new Object[] {
            T000311_A1EmpresaId, T000311_A141CAERucE, T000311_A142CAETCFE, T000311_A143CAESerie, T000311_A144CAEDNro
            }
            , new Object[] {
            T000312_A1EmpresaId, T000312_A141CAERucE, T000312_A142CAETCFE, T000312_A143CAESerie, T000312_A144CAEDNro
            }
            , new Object[] {
            T000313_A1EmpresaId, T000313_A141CAERucE, T000313_A142CAETCFE, T000313_A143CAESerie, T000313_A144CAEDNro
            }
            , new Object[] {
            T000314_A141CAERucE, T000314_A142CAETCFE, T000314_A143CAESerie, T000314_A144CAEDNro, T000314_A414CAESincronizado, T000314_n414CAESincronizado, T000314_A145CAEHNro, T000314_A146CAENA, T000314_A147CAEFA, T000314_A148CAEFVD,
            T000314_A149CAEUAS, T000314_A150CAEEstado, T000314_A334CAEAvisoVencido, T000314_A335CAEProximoVencimiento, T000314_A336CAEFinalizandoNumerador, T000314_A1EmpresaId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000318_A1EmpresaId, T000318_A141CAERucE, T000318_A142CAETCFE, T000318_A143CAESerie, T000318_A144CAEDNro
            }
            , new Object[] {
            T000319_A1EmpresaId, T000319_A141CAERucE, T000319_A142CAETCFE, T000319_A143CAESerie, T000319_A144CAEDNro, T000319_A387CAEAsignID, T000319_A388CAEEmpresaInstalacionId, T000319_A389CAEInstalacionDNumero, T000319_A390CAEInstalacionHNumero, T000319_A402CAEInstalacionUAS,
            T000319_A412CAEInstalacionSincronizado, T000319_n412CAEInstalacionSincronizado
            }
            , new Object[] {
            T000320_A1EmpresaId, T000320_A141CAERucE, T000320_A142CAETCFE, T000320_A143CAESerie, T000320_A144CAEDNro, T000320_A387CAEAsignID
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000324_A1EmpresaId, T000324_A141CAERucE, T000324_A142CAETCFE, T000324_A143CAESerie, T000324_A144CAEDNro, T000324_A387CAEAsignID
            }
            , new Object[] {
            T000325_A1EmpresaId, T000325_A141CAERucE, T000325_A142CAETCFE, T000325_A143CAESerie, T000325_A144CAEDNro, T000325_A151CAEUtilizadoFecha, T000325_A152CAEUtilizadoNro, T000325_A153CAEUtilizadoEstado, T000325_A413CAEUtilizadoSincronizado, T000325_n413CAEUtilizadoSincronizado
            }
            , new Object[] {
            T000326_A1EmpresaId, T000326_A141CAERucE, T000326_A142CAETCFE, T000326_A143CAESerie, T000326_A144CAEDNro, T000326_A151CAEUtilizadoFecha, T000326_A152CAEUtilizadoNro
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000330_A1EmpresaId, T000330_A141CAERucE, T000330_A142CAETCFE, T000330_A143CAESerie, T000330_A144CAEDNro, T000330_A151CAEUtilizadoFecha, T000330_A152CAEUtilizadoNro
            }
            , new Object[] {
            T000331_A1EmpresaId
            }
         }
      );
      // As the last statement, this assignment overrides the earlier reset, so AV16Pgmname holds
      // "CAES" once initialization returns.
      AV16Pgmname = "CAES";
   }

   }

}
