/*
 * Holds the server-side state of a web form page that edits one range record alongside two child
 * grids: ranges assigned to installations, and used numbers. The class derives from GXDataArea and
 * implements IRequiresSessionState, so ASP.NET gives each request read-write session state, which
 * is reachable here through AV15WebSession. Every value the page shows, edits or reads from
 * storage sits in a private field. These include the record's columns, a same-typed Z-prefixed
 * twin for most of them, control names with their enabled and visible flags, per-grid paging and
 * style settings, and result arrays grouped by a shared T-prefix. INITENV is the only method in
 * this part, and it does nothing beyond testing GxWebError.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns at once when GxWebError is nonzero; when it is zero, control falls through to
		/// the closing brace. Either way the method changes no field, so calling it in any order
		/// relative to other members has no effect on state.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Each wcpO-prefixed field has the same type as the AV-prefixed field of the same name.
		/// Together they form a second copy of the five values EmpresaId, CAERucE, CAETCFE,
		/// CAESerie and CAEDNro, plus the mode string wcpOGx_mode. Changing the type of one of
		/// these values means changing both copies.
		/// </summary>
		private short wcpOAV9CAETCFE ;
		/// <summary>
		/// A short that INITENV tests only for zero versus nonzero; any nonzero value takes the
		/// early return.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Row counts for the two grids are shorts, so each can hold at most 32,767; a count of
		/// 32,768 does not fit the type.
		/// </summary>
		private short nRC_Gridcaes_caesasignados ;
		private short nRC_Gridcaes_caesutilizados ;
		private short nGXsfl_116_idx ;
		private short nGXsfl_129_idx ;
		/// <summary>
		/// CAETCFE is a short here and in A142CAETCFE, Z142CAETCFE and every result array that
		/// carries it. A document type must therefore lie in -32,768..32,767 wherever it is stored.
		/// </summary>
		private short AV9CAETCFE ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A142CAETCFE ;
		/// <summary>
		/// The three alert columns CAEAvisoVencido, CAEProximoVencimiento and
		/// CAEFinalizandoNumerador are shorts. Each has a Z-prefixed twin, an _Enabled flag, and a
		/// slot in the full-record result groups.
		/// </summary>
		private short A334CAEAvisoVencido ;
		private short A335CAEProximoVencimiento ;
		private short A336CAEFinalizandoNumerador ;
		/// <summary>
		/// The assigned grid and the used grid each get their own identical set of Backcolorstyle,
		/// Allowselection, Allowhovering, Allowcollapsing and Collapsed fields. A change to how one
		/// grid looks or behaves does not carry over to the other.
		/// </summary>
		private short subGridcaes_caesasignados_Backcolorstyle ;
		/// <summary>
		/// CAEAsignID is a short, so an assigned-range identifier stays within -32,768..32,767. It
		/// is the only column that the assigned-grid result groups add to the five shared values
		/// before their installation columns.
		/// </summary>
		private short A387CAEAsignID ;
		private short subGridcaes_caesasignados_Allowselection ;
		private short subGridcaes_caesasignados_Allowhovering ;
		private short subGridcaes_caesasignados_Allowcollapsing ;
		private short subGridcaes_caesasignados_Collapsed ;
		/// <summary>
		/// Fields ending in 87 sit with the assigned grid's fields, and fields ending in 39 sit
		/// with the used grid's. Each set has its own blank count, exists flag, found flag,
		/// modified flag and blank-user count, so the two grids are tracked independently.
		/// </summary>
		private short nBlankRcdCount87 ;
		private short nRcdExists_87 ;
		private short RcdFound87 ;
		private short nIsMod_87 ;
		private short nBlankRcdUsr87 ;
		private short subGridcaes_caesutilizados_Backcolorstyle ;
		private short subGridcaes_caesutilizados_Allowselection ;
		private short subGridcaes_caesutilizados_Allowhovering ;
		private short subGridcaes_caesutilizados_Allowcollapsing ;
		private short subGridcaes_caesutilizados_Collapsed ;
		private short nBlankRcdCount39 ;
		private short nRcdExists_39 ;
		private short RcdFound39 ;
		private short nIsMod_39 ;
		private short nBlankRcdUsr39 ;
		/// <summary>
		/// For most A-prefixed columns there is a Z-prefixed field of identical type. Adding a
		/// column to the record means adding both fields, plus an array in each result group that
		/// reads that column.
		/// </summary>
		private short Z142CAETCFE ;
		private short Z334CAEAvisoVencido ;
		private short Z335CAEProximoVencimiento ;
		private short Z336CAEFinalizandoNumerador ;
		/// <summary>
		/// RcdFound18 and sMode18 form a third suffix set alongside the 87 and 39 sets; they carry
		/// no grid name.
		/// </summary>
		private short RcdFound18 ;
		private short nRcdDeleted_39 ;
		private short nRcdDeleted_87 ;
		private short Z387CAEAsignID ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short subGridcaes_caesasignados_Backstyle ;
		private short subGridcaes_caesutilizados_Backstyle ;
		private short gxajaxcallmode ;
		private short wbTemp ;
		/// <summary>
		/// CAEDNro is an int here, in A144CAEDNro and in every result group. That makes it the
		/// widest of the five shared values that is not a long.
		/// </summary>
		private int wcpOAV11CAEDNro ;
		private int AV11CAEDNro ;
		private int trnEnded ;
		/// <summary>
		/// Button visibility and every edt*_Enabled flag are held as int rather than bool.
		/// </summary>
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int edtEmpresaId_Enabled ;
		private int imgprompt_1_Visible ;
		private int edtCAERucE_Enabled ;
		private int edtCAETCFE_Enabled ;
		private int edtCAESerie_Enabled ;
		/// <summary>
		/// A144CAEDNro and A145CAEHNro are both int, so a range can reach 2,147,483,647. For
		/// example, a range from 1 to 2,147,483,647 fits, but an upper end of 2,147,483,648 cannot
		/// be held.
		/// </summary>
		private int A144CAEDNro ;
		private int edtCAEDNro_Enabled ;
		private int A145CAEHNro ;
		private int edtCAEHNro_Enabled ;
		private int edtCAENA_Enabled ;
		private int edtCAEFA_Enabled ;
		private int edtCAEFVD_Enabled ;
		/// <summary>
		/// CAEUAS is an int while CAENA is a long. A value copied from CAENA into CAEUAS must stay
		/// within int range.
		/// </summary>
		private int A149CAEUAS ;
		private int edtCAEUAS_Enabled ;
		private int edtCAEEstado_Enabled ;
		private int edtCAEAvisoVencido_Enabled ;
		private int edtCAEProximoVencimiento_Enabled ;
		private int edtCAEFinalizandoNumerador_Enabled ;
		private int edtCAEAsignID_Enabled ;
		private int edtCAEEmpresaInstalacionId_Enabled ;
		/// <summary>
		/// The installation range columns CAEInstalacionDNumero, CAEInstalacionHNumero and
		/// CAEInstalacionUAS are ints, matching the widths of CAEDNro, CAEHNro and CAEUAS on the
		/// main record.
		/// </summary>
		private int A389CAEInstalacionDNumero ;
		private int edtCAEInstalacionDNumero_Enabled ;
		private int A390CAEInstalacionHNumero ;
		private int edtCAEInstalacionHNumero_Enabled ;
		private int A402CAEInstalacionUAS ;
		private int edtCAEInstalacionUAS_Enabled ;
		/// <summary>
		/// Selection and hovering colors are ints, one pair per grid, kept next to each grid's
		/// Allowselection and Allowhovering shorts.
		/// </summary>
		private int subGridcaes_caesasignados_Selectioncolor ;
		private int subGridcaes_caesasignados_Hoveringcolor ;
		private int fRowAdded ;
		private int edtCAEUtilizadoFecha_Enabled ;
		/// <summary>
		/// CAEUtilizadoNro is an int, the same width as CAEDNro and CAEHNro, so any number inside
		/// an int range can be recorded as used.
		/// </summary>
		private int A152CAEUtilizadoNro ;
		private int edtCAEUtilizadoNro_Enabled ;
		private int edtCAEUtilizadoEstado_Enabled ;
		private int subGridcaes_caesutilizados_Selectioncolor ;
		private int subGridcaes_caesutilizados_Hoveringcolor ;
		/// <summary>
		/// Each toolbar image button has a Visible flag and a separate separator Visible flag, so
		/// hiding a button leaves its separator as set. Only enter2 and delete2 also carry an
		/// Enabled flag.
		/// </summary>
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		private int Z144CAEDNro ;
		private int Z145CAEHNro ;
		private int Z149CAEUAS ;
		/// <summary>
		/// Each grid keeps its own first-record-on-page int, so paging one grid leaves the other's
		/// position unchanged.
		/// </summary>
		private int GRIDCAES_CAESASIGNADOS_nFirstRecordOnPage ;
		private int GRIDCAES_CAESUTILIZADOS_nFirstRecordOnPage ;
		private int Z152CAEUtilizadoNro ;
		private int Z389CAEInstalacionDNumero ;
		private int Z390CAEInstalacionHNumero ;
		private int Z402CAEInstalacionUAS ;
		/// <summary>
		/// Back colors for the rows and for all rows are ints, one pair per grid, sitting beside
		/// the Backcolorstyle and Backstyle shorts of the same grid.
		/// </summary>
		private int subGridcaes_caesasignados_Backcolor ;
		private int subGridcaes_caesasignados_Allbackcolor ;
		private int subGridcaes_caesutilizados_Backcolor ;
		private int subGridcaes_caesutilizados_Allbackcolor ;
		/// <summary>
		/// A second enabled value is kept for three grid columns: CAEUtilizadoNro,
		/// CAEUtilizadoFecha and CAEAsignID. No other edit control has such a def-prefixed copy.
		/// </summary>
		private int defedtCAEUtilizadoNro_Enabled ;
		private int defedtCAEUtilizadoFecha_Enabled ;
		private int defedtCAEAsignID_Enabled ;
		private int idxLst ;
		/// <summary>
		/// EmpresaId and CAERucE are longs in every copy: wcpO, AV, A, Z and each result array. A
		/// tax ID with more than ten digits, such as 12,345,678,901, still fits.
		/// </summary>
		private long wcpOAV7EmpresaId ;
		private long wcpOAV8CAERucE ;
		private long A1EmpresaId ;
		private long AV7EmpresaId ;
		private long AV8CAERucE ;
		private long A141CAERucE ;
		/// <summary>
		/// CAENA is a long, unlike CAEDNro and CAEHNro, which are int.
		/// </summary>
		private long A146CAENA ;
		private long Z1EmpresaId ;
		private long Z141CAERucE ;
		private long Z146CAENA ;
		/// <summary>
		/// Most string fields come in Internalname/Jsonclick pairs, one pair per label, edit box or
		/// image. Adding a control to the form means adding both strings.
		/// </summary>
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sGXsfl_116_idx ;
		private string sGXsfl_129_idx ;
		/// <summary>
		/// Gx_mode is a string paired with wcpOGx_mode, in the same way the five AV values are
		/// paired with their wcpO copies.
		/// </summary>
		private string Gx_mode ;
		private string GXKey ;
		private string chkCAESincronizado_Internalname ;
		private string GXCCtl ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtEmpresaId_Internalname ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string grpGroupdata_Internalname ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblockempresaid_Internalname ;
		private string lblTextblockempresaid_Jsonclick ;
		private string edtEmpresaId_Jsonclick ;
		private string imgprompt_1_Internalname ;
		private string imgprompt_1_Link ;
		private string lblTextblockcaeruce_Internalname ;
		private string lblTextblockcaeruce_Jsonclick ;
		private string edtCAERucE_Internalname ;
		private string edtCAERucE_Jsonclick ;
		private string lblTextblockcaetcfe_Internalname ;
		private string lblTextblockcaetcfe_Jsonclick ;
		private string edtCAETCFE_Internalname ;
		private string edtCAETCFE_Jsonclick ;
		private string lblTextblockcaeserie_Internalname ;
		private string lblTextblockcaeserie_Jsonclick ;
		private string edtCAESerie_Internalname ;
		private string edtCAESerie_Jsonclick ;
		private string lblTextblockcaednro_Internalname ;
		private string lblTextblockcaednro_Jsonclick ;
		private string edtCAEDNro_Internalname ;
		private string edtCAEDNro_Jsonclick ;
		private string lblTextblockcaehnro_Internalname ;
		private string lblTextblockcaehnro_Jsonclick ;
		private string edtCAEHNro_Internalname ;
		private string edtCAEHNro_Jsonclick ;
		private string lblTextblockcaena_Internalname ;
		private string lblTextblockcaena_Jsonclick ;
		private string edtCAENA_Internalname ;
		private string edtCAENA_Jsonclick ;
		private string lblTextblockcaefa_Internalname ;
		private string lblTextblockcaefa_Jsonclick ;
		private string edtCAEFA_Internalname ;
		private string edtCAEFA_Jsonclick ;
		private string lblTextblockcaefvd_Internalname ;
		private string lblTextblockcaefvd_Jsonclick ;
		private string edtCAEFVD_Internalname ;
		private string edtCAEFVD_Jsonclick ;
		private string lblTextblockcaeuas_Internalname ;
		private string lblTextblockcaeuas_Jsonclick ;
		private string edtCAEUAS_Internalname ;
		private string edtCAEUAS_Jsonclick ;
		private string lblTextblockcaeestado_Internalname ;
		private string lblTextblockcaeestado_Jsonclick ;
		private string edtCAEEstado_Internalname ;
		private string edtCAEEstado_Jsonclick ;
		private string lblTextblockcaeavisovencido_Internalname ;
		private string lblTextblockcaeavisovencido_Jsonclick ;
		private string edtCAEAvisoVencido_Internalname ;
		private string edtCAEAvisoVencido_Jsonclick ;
		private string lblTextblockcaeproximovencimiento_Internalname ;
		private string lblTextblockcaeproximovencimiento_Jsonclick ;
		private string edtCAEProximoVencimiento_Internalname ;
		private string edtCAEProximoVencimiento_Jsonclick ;
		private string lblTextblockcaefinalizandonumerador_Internalname ;
		private string lblTextblockcaefinalizandonumerador_Jsonclick ;
		private string edtCAEFinalizandoNumerador_Internalname ;
		private string edtCAEFinalizandoNumerador_Jsonclick ;
		private string lblTextblockcaesincronizado_Internalname ;
		private string lblTextblockcaesincronizado_Jsonclick ;
		/// <summary>
		/// sMode87, sMode39 and sMode18 are separate mode strings, one for each suffix set, so each
		/// grid and the main record hold a mode of their own.
		/// </summary>
		private string sMode87 ;
		private string edtCAEAsignID_Internalname ;
		private string sMode39 ;
		private string edtCAEUtilizadoFecha_Internalname ;
		private string tblTable4_Internalname ;
		private string lblTitlecaesutilizados_Internalname ;
		private string lblTitlecaesutilizados_Jsonclick ;
		private string tblTable3_Internalname ;
		private string lblTitlecaesasignados_Internalname ;
		private string lblTitlecaesasignados_Jsonclick ;
		private string tblTabletoolbar_Internalname ;
		private string divSectiontoolbar_Internalname ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		/// <summary>
		/// AV16Pgmname is a plain string field set nowhere in this part.
		/// </summary>
		private string AV16Pgmname ;
		private string sMode18 ;
		/// <summary>
		/// Four strings hold an event name, a grid id, a row id and an event type, giving separate
		/// slots for telling apart events raised from grid rows.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtCAEUtilizadoNro_Internalname ;
		private string edtCAEUtilizadoEstado_Internalname ;
		private string chkCAEUtilizadoSincronizado_Internalname ;
		private string edtCAEEmpresaInstalacionId_Internalname ;
		private string edtCAEInstalacionDNumero_Internalname ;
		private string edtCAEInstalacionHNumero_Internalname ;
		private string edtCAEInstalacionUAS_Internalname ;
		private string chkCAEInstalacionSincronizado_Internalname ;
		private string subGridcaes_caesasignados_Class ;
		private string subGridcaes_caesasignados_Linesclass ;
		private string ROClassString ;
		private string edtCAEAsignID_Jsonclick ;
		private string edtCAEEmpresaInstalacionId_Jsonclick ;
		private string edtCAEInstalacionDNumero_Jsonclick ;
		private string edtCAEInstalacionHNumero_Jsonclick ;
		private string edtCAEInstalacionUAS_Jsonclick ;
		private string subGridcaes_caesutilizados_Class ;
		private string subGridcaes_caesutilizados_Linesclass ;
		private string edtCAEUtilizadoFecha_Jsonclick ;
		private string edtCAEUtilizadoNro_Jsonclick ;
		private string edtCAEUtilizadoEstado_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string subGridcaes_caesasignados_Internalname ;
		private string subGridcaes_caesutilizados_Internalname ;
		/// <summary>
		/// The two range dates CAEFA and CAEFVD and the used-number date CAEUtilizadoFecha are
		/// DateTime values, each with a Z-prefixed twin.
		/// </summary>
		private DateTime A147CAEFA ;
		private DateTime A148CAEFVD ;
		private DateTime A151CAEUtilizadoFecha ;
		private DateTime Z147CAEFA ;
		private DateTime Z148CAEFVD ;
		private DateTime Z151CAEUtilizadoFecha ;
		private bool entryPointCalled ;
		private bool wbErr ;
		/// <summary>
		/// Each sync flag (CAESincronizado, CAEInstalacionSincronizado, CAEUtilizadoSincronizado)
		/// has an A, an n and a Z bool. CAESincronizado alone also has an i-prefixed copy. The
		/// result arrays carry the same A/n pairs.
		/// </summary>
		private bool A414CAESincronizado ;
		private bool A412CAEInstalacionSincronizado ;
		private bool A413CAEUtilizadoSincronizado ;
		private bool n414CAESincronizado ;
		private bool Z414CAESincronizado ;
		private bool Z413CAEUtilizadoSincronizado ;
		private bool Z412CAEInstalacionSincronizado ;
		/// <summary>
		/// AV13IsAuthorized is a bool kept alongside returnInSub and Gx_longc, which are flags of
		/// the same type.
		/// </summary>
		private bool AV13IsAuthorized ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private bool n412CAEInstalacionSincronizado ;
		private bool n413CAEUtilizadoSincronizado ;
		private bool i414CAESincronizado ;
		/// <summary>
		/// CAESerie is a string in its wcpO, AV, A and Z copies and in every result group. It is
		/// the only string among the five shared values.
		/// </summary>
		private string wcpOAV10CAESerie ;
		private string AV10CAESerie ;
		private string A143CAESerie ;
		private string A150CAEEstado ;
		/// <summary>
		/// CAEEmpresaInstalacionId is a string, while EmpresaId on the main record is a long, so
		/// the two are not assignable to each other without conversion.
		/// </summary>
		private string A388CAEEmpresaInstalacionId ;
		private string A153CAEUtilizadoEstado ;
		private string Z143CAESerie ;
		private string Z150CAEEstado ;
		private string Z153CAEUtilizadoEstado ;
		private string Z388CAEEmpresaInstalacionId ;
		/// <summary>
		/// Session object typed IGxSession. Because the class implements IRequiresSessionState,
		/// session data stays available on every request this page serves.
		/// </summary>
		private IGxSession AV15WebSession ;
		private GxUnknownObjectCollection isValidOutput ;
		private GXMasterPage MasterPageObj ;
		/// <summary>
		/// Each grid has one container, one row and one column field. Since each row and column is
		/// a single field, at most one row object and one column object per grid are referenced at
		/// any time.
		/// </summary>
		private GXWebGrid Gridcaes_caesasignadosContainer ;
		private GXWebGrid Gridcaes_caesutilizadosContainer ;
		private GXWebRow Gridcaes_caesasignadosRow ;
		private GXWebRow Gridcaes_caesutilizadosRow ;
		private GXWebColumn Gridcaes_caesasignadosColumn ;
		private GXWebColumn Gridcaes_caesutilizadosColumn ;
		/// <summary>
		/// Two data fields are declared: dsDefault typed IGxDataStore and pr_default typed
		/// IDataStoreProvider. The T-prefixed arrays below are grouped by a shared prefix beside
		/// them.
		/// </summary>
		private IGxDataStore dsDefault ;
		private GXCheckbox chkCAESincronizado ;
		private GXCheckbox chkCAEInstalacionSincronizado ;
		private GXCheckbox chkCAEUtilizadoSincronizado ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// T00039 carries the full main-record column set, including the CAESincronizado A/n pair
		/// and EmpresaId. T00037 and T000314 carry the same set in the same order, and T00036 does
		/// too, though it lists n414CAESincronizado last.
		/// </summary>
		private long[] T00039_A141CAERucE ;
		private short[] T00039_A142CAETCFE ;
		private string[] T00039_A143CAESerie ;
		private int[] T00039_A144CAEDNro ;
		private bool[] T00039_A414CAESincronizado ;
		private bool[] T00039_n414CAESincronizado ;
		private int[] T00039_A145CAEHNro ;
		private long[] T00039_A146CAENA ;
		private DateTime[] T00039_A147CAEFA ;
		private DateTime[] T00039_A148CAEFVD ;
		private int[] T00039_A149CAEUAS ;
		private string[] T00039_A150CAEEstado ;
		private short[] T00039_A334CAEAvisoVencido ;
		private short[] T00039_A335CAEProximoVencimiento ;
		private short[] T00039_A336CAEFinalizandoNumerador ;
		private long[] T00039_A1EmpresaId ;
		/// <summary>
		/// T00038, T000310 and T000331 each hold only an EmpresaId array.
		/// </summary>
		private long[] T00038_A1EmpresaId ;
		private long[] T000310_A1EmpresaId ;
		/// <summary>
		/// T000311, T000312, T000313 and T000318 hold only the five shared values EmpresaId,
		/// CAERucE, CAETCFE, CAESerie and CAEDNro, and no other column.
		/// </summary>
		private long[] T000311_A1EmpresaId ;
		private long[] T000311_A141CAERucE ;
		private short[] T000311_A142CAETCFE ;
		private string[] T000311_A143CAESerie ;
		private int[] T000311_A144CAEDNro ;
		private long[] T00037_A141CAERucE ;
		private short[] T00037_A142CAETCFE ;
		private string[] T00037_A143CAESerie ;
		private int[] T00037_A144CAEDNro ;
		private bool[] T00037_A414CAESincronizado ;
		private bool[] T00037_n414CAESincronizado ;
		private int[] T00037_A145CAEHNro ;
		private long[] T00037_A146CAENA ;
		private DateTime[] T00037_A147CAEFA ;
		private DateTime[] T00037_A148CAEFVD ;
		private int[] T00037_A149CAEUAS ;
		private string[] T00037_A150CAEEstado ;
		private short[] T00037_A334CAEAvisoVencido ;
		private short[] T00037_A335CAEProximoVencimiento ;
		private short[] T00037_A336CAEFinalizandoNumerador ;
		private long[] T00037_A1EmpresaId ;
		private long[] T000312_A1EmpresaId ;
		private long[] T000312_A141CAERucE ;
		private short[] T000312_A142CAETCFE ;
		private string[] T000312_A143CAESerie ;
		private int[] T000312_A144CAEDNro ;
		private long[] T000313_A1EmpresaId ;
		private long[] T000313_A141CAERucE ;
		private short[] T000313_A142CAETCFE ;
		private string[] T000313_A143CAESerie ;
		private int[] T000313_A144CAEDNro ;
		private long[] T000314_A141CAERucE ;
		private short[] T000314_A142CAETCFE ;
		private string[] T000314_A143CAESerie ;
		private int[] T000314_A144CAEDNro ;
		private bool[] T000314_A414CAESincronizado ;
		private bool[] T000314_n414CAESincronizado ;
		private int[] T000314_A145CAEHNro ;
		private long[] T000314_A146CAENA ;
		private DateTime[] T000314_A147CAEFA ;
		private DateTime[] T000314_A148CAEFVD ;
		private int[] T000314_A149CAEUAS ;
		private string[] T000314_A150CAEEstado ;
		private short[] T000314_A334CAEAvisoVencido ;
		private short[] T000314_A335CAEProximoVencimiento ;
		private short[] T000314_A336CAEFinalizandoNumerador ;
		private long[] T000314_A1EmpresaId ;
		private long[] T000318_A1EmpresaId ;
		private long[] T000318_A141CAERucE ;
		private short[] T000318_A142CAETCFE ;
		private string[] T000318_A143CAESerie ;
		private int[] T000318_A144CAEDNro ;
		/// <summary>
		/// T000319, T00035 and T00034 carry the full assigned-grid set. That set is the five shared
		/// values, CAEAsignID, the installation id and number columns, and the
		/// CAEInstalacionSincronizado A/n pair.
		/// </summary>
		private long[] T000319_A1EmpresaId ;
		private long[] T000319_A141CAERucE ;
		private short[] T000319_A142CAETCFE ;
		private string[] T000319_A143CAESerie ;
		private int[] T000319_A144CAEDNro ;
		private short[] T000319_A387CAEAsignID ;
		private string[] T000319_A388CAEEmpresaInstalacionId ;
		private int[] T000319_A389CAEInstalacionDNumero ;
		private int[] T000319_A390CAEInstalacionHNumero ;
		private int[] T000319_A402CAEInstalacionUAS ;
		private bool[] T000319_A412CAEInstalacionSincronizado ;
		private bool[] T000319_n412CAEInstalacionSincronizado ;
		/// <summary>
		/// T000320 and T000324 stop after CAEAsignID, holding the five shared values plus that id
		/// and no installation columns.
		/// </summary>
		private long[] T000320_A1EmpresaId ;
		private long[] T000320_A141CAERucE ;
		private short[] T000320_A142CAETCFE ;
		private string[] T000320_A143CAESerie ;
		private int[] T000320_A144CAEDNro ;
		private short[] T000320_A387CAEAsignID ;
		private long[] T00035_A1EmpresaId ;
		private long[] T00035_A141CAERucE ;
		private short[] T00035_A142CAETCFE ;
		private string[] T00035_A143CAESerie ;
		private int[] T00035_A144CAEDNro ;
		private short[] T00035_A387CAEAsignID ;
		private string[] T00035_A388CAEEmpresaInstalacionId ;
		private int[] T00035_A389CAEInstalacionDNumero ;
		private int[] T00035_A390CAEInstalacionHNumero ;
		private int[] T00035_A402CAEInstalacionUAS ;
		private bool[] T00035_A412CAEInstalacionSincronizado ;
		private bool[] T00035_n412CAEInstalacionSincronizado ;
		private long[] T00034_A1EmpresaId ;
		private long[] T00034_A141CAERucE ;
		private short[] T00034_A142CAETCFE ;
		private string[] T00034_A143CAESerie ;
		private int[] T00034_A144CAEDNro ;
		private short[] T00034_A387CAEAsignID ;
		private string[] T00034_A388CAEEmpresaInstalacionId ;
		private int[] T00034_A389CAEInstalacionDNumero ;
		private int[] T00034_A390CAEInstalacionHNumero ;
		private int[] T00034_A402CAEInstalacionUAS ;
		private bool[] T00034_A412CAEInstalacionSincronizado ;
		private bool[] T00034_n412CAEInstalacionSincronizado ;
		private long[] T000324_A1EmpresaId ;
		private long[] T000324_A141CAERucE ;
		private short[] T000324_A142CAETCFE ;
		private string[] T000324_A143CAESerie ;
		private int[] T000324_A144CAEDNro ;
		private short[] T000324_A387CAEAsignID ;
		/// <summary>
		/// T000325, T00033 and T00032 carry the full used-grid set. That set is the five shared
		/// values, the date, the number, the state, and the CAEUtilizadoSincronizado A/n pair.
		/// </summary>
		private long[] T000325_A1EmpresaId ;
		private long[] T000325_A141CAERucE ;
		private short[] T000325_A142CAETCFE ;
		private string[] T000325_A143CAESerie ;
		private int[] T000325_A144CAEDNro ;
		private DateTime[] T000325_A151CAEUtilizadoFecha ;
		private int[] T000325_A152CAEUtilizadoNro ;
		private string[] T000325_A153CAEUtilizadoEstado ;
		private bool[] T000325_A413CAEUtilizadoSincronizado ;
		private bool[] T000325_n413CAEUtilizadoSincronizado ;
		/// <summary>
		/// T000326 and T000330 stop after CAEUtilizadoNro, holding the five shared values plus the
		/// used date and number.
		/// </summary>
		private long[] T000326_A1EmpresaId ;
		private long[] T000326_A141CAERucE ;
		private short[] T000326_A142CAETCFE ;
		private string[] T000326_A143CAESerie ;
		private int[] T000326_A144CAEDNro ;
		private DateTime[] T000326_A151CAEUtilizadoFecha ;
		private int[] T000326_A152CAEUtilizadoNro ;
		private long[] T00033_A1EmpresaId ;
		private long[] T00033_A141CAERucE ;
		private short[] T00033_A142CAETCFE ;
		private string[] T00033_A143CAESerie ;
		private int[] T00033_A144CAEDNro ;
		private DateTime[] T00033_A151CAEUtilizadoFecha ;
		private int[] T00033_A152CAEUtilizadoNro ;
		private string[] T00033_A153CAEUtilizadoEstado ;
		private bool[] T00033_A413CAEUtilizadoSincronizado ;
		private bool[] T00033_n413CAEUtilizadoSincronizado ;
		private long[] T00032_A1EmpresaId ;
		private long[] T00032_A141CAERucE ;
		private short[] T00032_A142CAETCFE ;
		private string[] T00032_A143CAESerie ;
		private int[] T00032_A144CAEDNro ;
		private DateTime[] T00032_A151CAEUtilizadoFecha ;
		private int[] T00032_A152CAEUtilizadoNro ;
		private string[] T00032_A153CAEUtilizadoEstado ;
		private bool[] T00032_A413CAEUtilizadoSincronizado ;
		private bool[] T00032_n413CAEUtilizadoSincronizado ;
		private long[] T000330_A1EmpresaId ;
		private long[] T000330_A141CAERucE ;
		private short[] T000330_A142CAETCFE ;
		private string[] T000330_A143CAESerie ;
		private int[] T000330_A144CAEDNro ;
		private DateTime[] T000330_A151CAEUtilizadoFecha ;
		private int[] T000330_A152CAEUtilizadoNro ;
		private long[] T000331_A1EmpresaId ;
		/// <summary>
		/// T00036 repeats the full main-record set, placing EmpresaId before n414CAESincronizado.
		/// </summary>
		private long[] T00036_A141CAERucE ;
		private short[] T00036_A142CAETCFE ;
		private string[] T00036_A143CAESerie ;
		private int[] T00036_A144CAEDNro ;
		private bool[] T00036_A414CAESincronizado ;
		private int[] T00036_A145CAEHNro ;
		private long[] T00036_A146CAENA ;
		private DateTime[] T00036_A147CAEFA ;
		private DateTime[] T00036_A148CAEFVD ;
		private int[] T00036_A149CAEUAS ;
		private string[] T00036_A150CAEEstado ;
		private short[] T00036_A334CAEAvisoVencido ;
		private short[] T00036_A335CAEProximoVencimiento ;
		private short[] T00036_A336CAEFinalizandoNumerador ;
		private long[] T00036_A1EmpresaId ;
		private bool[] T00036_n414CAESincronizado ;
		/// <summary>
		/// AV14TrnContext is typed SdtTransactionContext and is kept beside the page's GXWebForm.
		/// </summary>
		private GXWebForm Form ;
		private SdtTransactionContext AV14TrnContext ;
	}
}
