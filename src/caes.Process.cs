/*
 * Handles the server side of a data-entry page for one record identified by A1EmpresaId,
 * A141CAERucE, A142CAETCFE, A143CAESerie and A144CAEDNro. On a POST, standaloneStartupServer runs
 * E11032 and then parses and range-checks every visible input. It also reads the hidden saved
 * values, the page state and the mode. On other requests it either opens the record read-only for
 * a "viewer" call or loads it by primary key for the current mode. Process splits the posted event
 * name and routes ENTER and DELETE to btn_enter and btn_delete except in DSP mode, and AfterTrn
 * runs E12032 once a transaction has ended. All steps share AnyError, Gx_mode and the A, Z and AV
 * fields.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Workwith
		/// <summary>
		/// Runs E11032 first, then the defaults, and only if no error has been raised so far takes
		/// either the POST path that parses the form or the load path that fetches a record for the
		/// mode. A failed field check never stops parsing: every bad field adds its own message, so
		/// one POST can report several fields at once.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 only while E11032 runs and becomes 1 as soon as it returns.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E11032 */
			E11032 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// An error raised by E11032 or assign_properties_default skips both the form read and
			// the record lookup, leaving every A field as it was.
			if ( AnyError == 0 )
			{
				// Only a POST carries user input; any other request method takes the load path
				// further down.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read variables values. */
					if ( ( ( context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", ".") > 999999999999999999L) ) )
					{
						// Every numeric field follows this pattern: the posted text is parsed and
						// must lie between 0 and the field's ceiling, here 999999999999999999.
						// Outside it, GXM_badnum is attached to the field, focus moves there,
						// AnyError and wbErr are set, and the value is forced to 0 and echoed to
						// the client.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMPRESAID");
						AnyError = 1;
						GX_FocusControl = edtEmpresaId_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1EmpresaId = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
					}
					else
					{
						// An in-range value with a fraction is truncated by the cast to long, so
						// 12.7 becomes 12. The echo back to the client then shows 12, formatted to
						// 18 digits and left-trimmed.
						A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
					}
					// The same check with a 12-digit ceiling: 999999999999 passes, while
					// 1000000000000 is rejected and A141CAERucE becomes 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAERucE_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAERucE_Internalname), ",", ".") > 999999999999L) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAERUCE");
						AnyError = 1;
						GX_FocusControl = edtCAERucE_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A141CAERucE = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
					}
					else
					{
						A141CAERucE = (long)(context.localUtil.CToN( cgiGet( edtCAERucE_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
					}
					// A142CAETCFE accepts 0 to 999 and is stored as a short; an entry of 1000
					// raises GXM_badnum and resets it to 0, while 101 passes unchanged.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAETCFE_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAETCFE_Internalname), ",", ".") > 999) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAETCFE");
						AnyError = 1;
						GX_FocusControl = edtCAETCFE_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A142CAETCFE = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
					}
					else
					{
						A142CAETCFE = (short)(context.localUtil.CToN( cgiGet( edtCAETCFE_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
					}
					// The series text is taken exactly as posted, with no range or format check.
					A143CAESerie = cgiGet( edtCAESerie_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
					// A144CAEDNro and A145CAEHNro each accept 0 to 9999999 and are cast to int,
					// which holds that range with room to spare.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAEDNro_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEDNro_Internalname), ",", ".") > 9999999) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEDNRO");
						AnyError = 1;
						GX_FocusControl = edtCAEDNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A144CAEDNro = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
					}
					else
					{
						A144CAEDNro = (int)(context.localUtil.CToN( cgiGet( edtCAEDNro_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
					}
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAEHNro_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEHNro_Internalname), ",", ".") > 9999999) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEHNRO");
						AnyError = 1;
						GX_FocusControl = edtCAEHNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A145CAEHNro = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
					}
					else
					{
						A145CAEHNro = (int)(context.localUtil.CToN( cgiGet( edtCAEHNro_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A145CAEHNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A145CAEHNro), 7, 0)));
					}
					// A146CAENA allows up to eleven digits, so it is kept in a long; 99999999999
					// passes and 100000000000 is rejected.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAENA_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAENA_Internalname), ",", ".") > 99999999999L) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAENA");
						AnyError = 1;
						GX_FocusControl = edtCAENA_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A146CAENA = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
					}
					else
					{
						A146CAENA = (long)(context.localUtil.CToN( cgiGet( edtCAENA_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A146CAENA), 11, 0)));
					}
					// VCDate uses the same format code that CToD uses below, and a result of 0
					// marks text that is not a valid date. The field is then set to
					// DateTime.MinValue, and GXM_faildate is raised with the field's caption
					// filled into the message.
					if ( context.localUtil.VCDate( cgiGet( edtCAEFA_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de autorización del CAE"}), 1, "CAEFA");
						AnyError = 1;
						GX_FocusControl = edtCAEFA_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A147CAEFA = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
					}
					else
					{
						// Only text that passed VCDate reaches CToD, and the value sent back to
						// the client uses the 99/99/99 picture.
						A147CAEFA = context.localUtil.CToD( cgiGet( edtCAEFA_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CAEFA", context.localUtil.Format(A147CAEFA, "99/99/99"));
					}
					if ( context.localUtil.VCDate( cgiGet( edtCAEFVD_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de vencimiento del CAE"}), 1, "CAEFVD");
						AnyError = 1;
						GX_FocusControl = edtCAEFVD_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A148CAEFVD = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
					}
					else
					{
						A148CAEFVD = context.localUtil.CToD( cgiGet( edtCAEFVD_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A148CAEFVD", context.localUtil.Format(A148CAEFVD, "99/99/99"));
					}
					// A149CAEUAS shares the 0 to 9999999 limit and int storage of the range
					// numbers above.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAEUAS_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEUAS_Internalname), ",", ".") > 9999999) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEUAS");
						AnyError = 1;
						GX_FocusControl = edtCAEUAS_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A149CAEUAS = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
					}
					else
					{
						A149CAEUAS = (int)(context.localUtil.CToN( cgiGet( edtCAEUAS_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A149CAEUAS", StringUtil.LTrim( StringUtil.Str( (decimal)(A149CAEUAS), 7, 0)));
					}
					// A150CAEEstado is free text copied as posted, like A143CAESerie.
					A150CAEEstado = cgiGet( edtCAEEstado_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CAEEstado", A150CAEEstado);
					// A334CAEAvisoVencido, A335CAEProximoVencimiento and
					// A336CAEFinalizandoNumerador accept only 0 to 9. Their echo is formatted to
					// width 1 without LTrim, because a single digit carries no padding.
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAEAvisoVencido_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEAvisoVencido_Internalname), ",", ".") > 9) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEAVISOVENCIDO");
						AnyError = 1;
						GX_FocusControl = edtCAEAvisoVencido_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A334CAEAvisoVencido = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
					}
					else
					{
						A334CAEAvisoVencido = (short)(context.localUtil.CToN( cgiGet( edtCAEAvisoVencido_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334CAEAvisoVencido", StringUtil.Str( (decimal)(A334CAEAvisoVencido), 1, 0));
					}
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAEProximoVencimiento_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEProximoVencimiento_Internalname), ",", ".") > 9) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEPROXIMOVENCIMIENTO");
						AnyError = 1;
						GX_FocusControl = edtCAEProximoVencimiento_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A335CAEProximoVencimiento = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
					}
					else
					{
						A335CAEProximoVencimiento = (short)(context.localUtil.CToN( cgiGet( edtCAEProximoVencimiento_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A335CAEProximoVencimiento", StringUtil.Str( (decimal)(A335CAEProximoVencimiento), 1, 0));
					}
					if ( ( ( context.localUtil.CToN( cgiGet( edtCAEFinalizandoNumerador_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEFinalizandoNumerador_Internalname), ",", ".") > 9) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEFINALIZANDONUMERADOR");
						AnyError = 1;
						GX_FocusControl = edtCAEFinalizandoNumerador_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A336CAEFinalizandoNumerador = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
					}
					else
					{
						A336CAEFinalizandoNumerador = (short)(context.localUtil.CToN( cgiGet( edtCAEFinalizandoNumerador_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A336CAEFinalizandoNumerador", StringUtil.Str( (decimal)(A336CAEFinalizandoNumerador), 1, 0));
					}
					// StrToBool turns the posted checkbox text into a bool. n414CAESincronizado is
					// first cleared and then recomputed, so after this step it is true exactly
					// when A414CAESincronizado is false.
					A414CAESincronizado = StringUtil.StrToBool( cgiGet( chkCAESincronizado_Internalname));
					n414CAESincronizado = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414CAESincronizado", StringUtil.BoolToStr( A414CAESincronizado));
					n414CAESincronizado = ((false==A414CAESincronizado) ? true : false);
					/* Read saved values. */
					Z1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z1EmpresaId"), ",", "."));
					// The Z fields are parsed from hidden inputs without any range check or error
					// message, unlike the visible fields above, so bad hidden text never adds to
					// AnyError.
					Z141CAERucE = (long)(context.localUtil.CToN( cgiGet( "Z141CAERucE"), ",", "."));
					Z142CAETCFE = (short)(context.localUtil.CToN( cgiGet( "Z142CAETCFE"), ",", "."));
					Z143CAESerie = cgiGet( "Z143CAESerie");
					Z144CAEDNro = (int)(context.localUtil.CToN( cgiGet( "Z144CAEDNro"), ",", "."));
					Z414CAESincronizado = StringUtil.StrToBool( cgiGet( "Z414CAESincronizado"));
					n414CAESincronizado = ((false==A414CAESincronizado) ? true : false);
					Z145CAEHNro = (int)(context.localUtil.CToN( cgiGet( "Z145CAEHNro"), ",", "."));
					Z146CAENA = (long)(context.localUtil.CToN( cgiGet( "Z146CAENA"), ",", "."));
					// The hidden date values are parsed with format code 0, not the code 2 used
					// for the visible date inputs.
					Z147CAEFA = context.localUtil.CToD( cgiGet( "Z147CAEFA"), 0);
					Z148CAEFVD = context.localUtil.CToD( cgiGet( "Z148CAEFVD"), 0);
					Z149CAEUAS = (int)(context.localUtil.CToN( cgiGet( "Z149CAEUAS"), ",", "."));
					Z150CAEEstado = cgiGet( "Z150CAEEstado");
					Z334CAEAvisoVencido = (short)(context.localUtil.CToN( cgiGet( "Z334CAEAvisoVencido"), ",", "."));
					Z335CAEProximoVencimiento = (short)(context.localUtil.CToN( cgiGet( "Z335CAEProximoVencimiento"), ",", "."));
					Z336CAEFinalizandoNumerador = (short)(context.localUtil.CToN( cgiGet( "Z336CAEFinalizandoNumerador"), ",", "."));
					// IsConfirmed and IsModified are carried between requests only through these
					// hidden fields.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// Gx_mode is read here from "Mode" and read again from "vMODE" a few lines
					// below, so the vMODE value is the one that remains.
					Gx_mode = cgiGet( "Mode");
					// These hidden counts give the number of rows in the two grids on the page.
					nRC_Gridcaes_caesasignados = (short)(context.localUtil.CToN( cgiGet( "nRC_Gridcaes_caesasignados"), ",", "."));
					nRC_Gridcaes_caesutilizados = (short)(context.localUtil.CToN( cgiGet( "nRC_Gridcaes_caesutilizados"), ",", "."));
					// The AV variables come from their own hidden v fields and are kept separate
					// from the A fields the user edits.
					AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( "vEMPRESAID"), ",", "."));
					AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( "vCAERUCE"), ",", "."));
					AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( "vCAETCFE"), ",", "."));
					AV10CAESerie = cgiGet( "vCAESERIE");
					AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( "vCAEDNRO"), ",", "."));
					AV16Pgmname = cgiGet( "vPGMNAME");
					Gx_mode = cgiGet( "vMODE");
					// GXKey is decrypted from the GX_SESSION_ID cookie with the server key.
					// standaloneNotModal runs only after every posted value, the mode and GXKey
					// are in place.
					GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					standaloneNotModal( ) ;
				}
				else
				{
					// On the load path standaloneNotModal runs before any mode branch, so it never
					// sees values from a record lookup.
					standaloneNotModal( ) ;
					// For a "viewer" request, the next five URL parameters, in this order, fill
					// A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie and A144CAEDNro. The
					// record is then fetched with getEqualNoModal and shown read-only with the
					// standard buttons disabled; reordering the parameters puts each value into a
					// different field.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The numeric parameters are parsed with "." as the separator and cast, so
						// any fraction is truncated toward zero.
						A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
						A141CAERucE = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CAERucE", StringUtil.LTrim( StringUtil.Str( (decimal)(A141CAERucE), 12, 0)));
						A142CAETCFE = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CAETCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A142CAETCFE), 3, 0)));
						A143CAESerie = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CAESerie", A143CAESerie);
						A144CAEDNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CAEDNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CAEDNro), 7, 0)));
						getEqualNoModal( ) ;
						// Mode is set to DSP again after getEqualNoModal, so the view stays
						// read-only even if that lookup changed Gx_mode.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// In DSP mode, UPD is assigned and sent, then DSP is restored and sent
						// again. The field and the last value the client receives are therefore
						// both DSP.
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							sMode18 = Gx_mode;
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Gx_mode = sMode18;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Every mode other than INS needs an existing record: getByPrimaryKey
						// loads it and sets RcdFound18 to 1 when it is found. In DLT mode,
						// CONFIRM_030 runs immediately, and if it raises no error, focus moves to
						// the Enter button.
						if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound18 == 1 )
							{
								if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
								{
									CONFIRM_030( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// A record that is not found in any mode other than INS reports
								// GXM_noinsert against EMPRESAID and sets AnyError.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "EMPRESAID");
								AnyError = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Dispatches the posted _EventName, and only on a POST; other requests pass through this
		/// method without effect.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Variables from Form. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event kind and is cut off. For "EENTER." the kind
					// is E and sEvt becomes "ENTER."; the trailing dot is then removed, leaving
					// "ENTER". Kind M leaves wbHandled unchanged.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// START and AFTER TRN both call dynload_actions before their
									// own event runs.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E11032 */
									E11032 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E12032 */
									E12032 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// ENTER and DELETE are marked handled in every mode, but in
									// DSP the button routine is skipped, so a display-only page
									// neither saves nor deletes.
									if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
									{
										btn_enter( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									context.wbHandled = 1;
									btn_first( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
									btn_previous( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
									btn_next( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
									btn_last( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									// SELECT is only marked handled: its list is another page.
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
									{
										btn_delete( ) ;
									}
								}
							}
						}
						else
						{
							// For kinds other than E and M, the last four characters are split
							// off: "ABC1234" gives sEvtType "1234" and sEvt "ABC".
							sEvtType = StringUtil.Right( sEvt, 4);
							sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
						}
						// Every event of a kind other than M ends up marked handled, including
						// names that matched none of the branches above.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// Runs only after a transaction has finished, with trnEnded at 1. The flag is cleared
			// right after E12032, so a repeated call does nothing until the next transaction ends.
			if ( trnEnded == 1 )
			{
				/* Execute user event: E12032 */
				E12032 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In INS mode InitAll0318 runs first, and both standalone steps then run again so
				// that they act on the reinitialized values.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll0318( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Returns an empty string in every case.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Always returns null, so no content information is supplied for this page.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return  null ;
		}

		#endregion
	}
}
