/*
 * Builds the rows of one editable web grid and reads them back when the form is posted.
 * SendRow0387 renders the row at the current index: it picks a row style, adds six cells (a
 * 4-digit number, a text value, three 7-digit numbers and a checkbox), then writes hidden fields
 * for that row. The hidden fields hold the Z-prefixed values, the record-state flags, several AV
 * variables and each cell's Enabled state. ReadRow0387 does the reverse, rebuilding the same field
 * names from the shared row counter, range-checking the numbers and restoring the hidden values.
 * Both methods depend on nGXsfl_116_idx and sGXsfl_116_idx, the shared row counter and its
 * four-character suffix, which tie every field to its row.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class caes : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Renders one row at the current index without advancing it, so the caller must have set
		/// sGXsfl_116_idx and the *_Internalname fields for this row beforehand; the finished row
		/// is appended to Gridcaes_caesasignadosContainer at the end.
		/// </summary>
		protected void SendRow0387( )
		{
			/* Gridcaes_caesasignados Option */
			Gridcaes_caesasignadosRow = GXWebRow.GetNew(context);
			// Backcolorstyle selects the striping: 0 gives no colour and the "Odd" class, 1 a
			// uniform Allbackcolor, 2 a fixed white background, and 3 alternates by row parity.
			// Linesclass is only assigned when Class is non-empty; with an empty Class it keeps
			// whatever value it already had.
			if ( subGridcaes_caesasignados_Backcolorstyle == 0 )
			{
				subGridcaes_caesasignados_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
				{
					subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
				}
			}
			else if ( subGridcaes_caesasignados_Backcolorstyle == 1 )
			{
				subGridcaes_caesasignados_Backstyle = 0;
				subGridcaes_caesasignados_Backcolor = subGridcaes_caesasignados_Allbackcolor;
				if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
				{
					subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Uniform";
				}
			}
			else if ( subGridcaes_caesasignados_Backcolorstyle == 2 )
			{
				subGridcaes_caesasignados_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
				{
					subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
				}
				subGridcaes_caesasignados_Backcolor = 0xFFFFFF;
			}
			else if ( subGridcaes_caesasignados_Backcolorstyle == 3 )
			{
				subGridcaes_caesasignados_Backstyle = 1;
				// Parity of the numeric index drives the alternation: row 4 gets back colour
				// 0x000000 and class Class+"Even", while row 3 gets 0xFFFFFF and Class+"Odd".
				if ( (nGXsfl_116_idx%2) == 0 )
				{
					subGridcaes_caesasignados_Backcolor = 0x000000;
					if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
					{
						subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Even";
					}
				}
				else
				{
					subGridcaes_caesasignados_Backcolor = 0xFFFFFF;
					if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
					{
						subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
					}
				}
			}
			// Each cell's TempTags sets this row's hidden nIsMod_87 field to 1 when the cell
			// changes, which is how ReadRow0387 later sees the row as modified. The onfocus
			// handler passes the cell's control number (117 to 122, one per column) and grid
			// number 116. The first cell shows the value through picture "ZZZ9", and its onblur
			// validates it as an integer.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_116_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 117,'',false,'" + sGXsfl_116_idx + "',116)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			/* Single line edit */
			Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEAsignID_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A387CAEAsignID), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A387CAEAsignID), "ZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(117);\"","","","","","",edtCAEAsignID_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEAsignID_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right"});
			// The second cell is plain text: its value is right-trimmed and its onblur does no
			// numeric validation.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_116_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 118,'',false,'" + sGXsfl_116_idx + "',116)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			/* Single line edit */
			Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEEmpresaInstalacionId_Internalname,StringUtil.RTrim( A388CAEEmpresaInstalacionId),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(118);\"","","","","","",edtCAEEmpresaInstalacionId_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEEmpresaInstalacionId_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)-1,true,"","left"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_116_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 119,'',false,'" + sGXsfl_116_idx + "',116)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			/* Single line edit */
			Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionDNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A389CAEInstalacionDNumero), 7, 0, ",", "")),((edtCAEInstalacionDNumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A389CAEInstalacionDNumero), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A389CAEInstalacionDNumero), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(119);\"","","","","","",edtCAEInstalacionDNumero_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionDNumero_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right"});
			// For this cell and the two after it, the displayed value from picture "ZZZZZZ9" is
			// left-trimmed only while the column is enabled. A disabled cell keeps whatever
			// leading padding the picture produces.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_116_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 120,'',false,'" + sGXsfl_116_idx + "',116)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			/* Single line edit */
			Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionHNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A390CAEInstalacionHNumero), 7, 0, ",", "")),((edtCAEInstalacionHNumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A390CAEInstalacionHNumero), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A390CAEInstalacionHNumero), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(120);\"","","","","","",edtCAEInstalacionHNumero_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionHNumero_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_116_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 121,'',false,'" + sGXsfl_116_idx + "',116)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			/* Subfile cell */
			/* Single line edit */
			Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionUAS_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A402CAEInstalacionUAS), 7, 0, ",", "")),((edtCAEInstalacionUAS_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A402CAEInstalacionUAS), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A402CAEInstalacionUAS), "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(121);\"","","","","","",edtCAEInstalacionUAS_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionUAS_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)116,(short)1,(short)-1,(short)0,true,"","right"});
			// The checkbox cell sends the strings 'true' and 'false' on click, and ReadRow0387
			// parses them back with StrToBool. Unlike the edit cells, no ROClassString is passed.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_87_" + sGXsfl_116_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 122,'',false,'" + sGXsfl_116_idx + "',116)\"";
			ClassString = "Attribute";
			StyleString = "";
			/* Subfile cell */
			/* Check box */
			Gridcaes_caesasignadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkCAEInstalacionSincronizado_Internalname,StringUtil.BoolToStr( A412CAEInstalacionSincronizado),"",(short)-1,chkCAEInstalacionSincronizado.Enabled,"true","",StyleString,ClassString,TempTags+" onclick=\"gx.fn.checkboxClick(122, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\";gx.evt.onblur(122);\""});
			/* End of Columns property logic. */
			context.httpAjaxContext.ajax_sending_grid_row(Gridcaes_caesasignadosRow);
			// The Z-prefixed hidden fields carry the row's Z values separately from the editable A
			// values. ReadRow0387 restores them by the same suffixed names. They are written after
			// the row is announced with ajax_sending_grid_row and before it is cleared with null.
			GXCCtl = "Z387CAEAsignID_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z387CAEAsignID), 4, 0, ",", "")));
			GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z388CAEEmpresaInstalacionId));
			GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z389CAEInstalacionDNumero), 7, 0, ",", "")));
			GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z390CAEInstalacionHNumero), 7, 0, ",", "")));
			GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402CAEInstalacionUAS), 7, 0, ",", "")));
			GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado));
			// Per-row record state is written next: deleted, exists and modified. The modified
			// flag is the one the client-side change handlers set to 1.
			GXCCtl = "nRcdDeleted_87_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_87), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_87_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_87), 4, 0, ",", "")));
			GXCCtl = "nIsMod_87_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_87), 4, 0, ",", "")));
			// Mode and the AV variables are repeated for every row under row-suffixed names.
			// ReadRow0387 reads all of them back except vMODE.
			GXCCtl = "vMODE_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vEMPRESAID_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpresaId), 18, 0, ",", "")));
			GXCCtl = "vCAERUCE_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CAERucE), 12, 0, ",", "")));
			GXCCtl = "vCAETCFE_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CAETCFE), 3, 0, ",", "")));
			GXCCtl = "vCAESERIE_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
			GXCCtl = "vCAEDNRO_" + sGXsfl_116_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CAEDNro), 7, 0, ",", "")));
			// Each column's Enabled value is written with "." as the decimal separator.
			// ReadRow0387 reads these first, so a cell disabled on the server stays disabled on
			// the next round trip.
			GxWebStd.gx_hidden_field( context, "CAEASIGNID_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEAsignID_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEEmpresaInstalacionId_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionDNumero_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionHNumero_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEINSTALACIONUAS_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionUAS_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCAEInstalacionSincronizado.Enabled), 5, 0, ".", "")));
			// Clears the current row context before the row object is added to the grid container.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridcaes_caesasignadosContainer.AddRow(Gridcaes_caesasignadosRow);
		}

		/// <summary>
		/// Reads one posted row back into the A, Z, flag and AV fields. It increments the shared
		/// counter before building names, so the caller must start nGXsfl_116_idx one below the
		/// first row. For example, from 0 it becomes 1 and the suffix "0001", giving names such as
		/// CAEASIGNID_0001.
		/// </summary>
		protected void ReadRow0387( )
		{
			nGXsfl_116_idx = (short)(nGXsfl_116_idx+1);
			// The suffix is padded on the left with "0" to four characters, so index 12 becomes
			// "0012", matching the names SendRow0387 wrote.
			sGXsfl_116_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_116_idx), 4, 0), 4, "0");
			edtCAEAsignID_Internalname = "CAEASIGNID_"+sGXsfl_116_idx;
			edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx;
			edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx;
			edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx;
			edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_116_idx;
			chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx;
			// The Enabled states are restored before the values, using the row-suffixed names that
			// SendRow0387 wrote.
			edtCAEAsignID_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEASIGNID_"+sGXsfl_116_idx+"Enabled"), ",", "."));
			edtCAEEmpresaInstalacionId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEEMPRESAINSTALACIONID_"+sGXsfl_116_idx+"Enabled"), ",", "."));
			edtCAEInstalacionDNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONDNUMERO_"+sGXsfl_116_idx+"Enabled"), ",", "."));
			edtCAEInstalacionHNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONHNUMERO_"+sGXsfl_116_idx+"Enabled"), ",", "."));
			edtCAEInstalacionUAS_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONUAS_"+sGXsfl_116_idx+"Enabled"), ",", "."));
			chkCAEInstalacionSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_116_idx+"Enabled"), ",", "."));
			// The posted value must lie in 0..9999, the range of the 4-digit cell. Out of range,
			// it queues the GXM_badnum message, sets AnyError and wbErr, and moves focus to the
			// cell. The attribute is then set to 0 rather than truncated, so "12345" yields an
			// error and A387CAEAsignID = 0.
			if ( context.localUtil.CToN( cgiGet( edtCAEAsignID_Internalname), ",", ".") < 0 || context.localUtil.CToN( cgiGet( edtCAEAsignID_Internalname), ",", ".") > 9999 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEASIGNID");
				AnyError = 1;
				GX_FocusControl = edtCAEAsignID_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A387CAEAsignID = 0;
			}
			else
			{
				// Only reached when the range check passed, so the cast to short cannot receive a
				// value above 9999.
				A387CAEAsignID = (short)(context.localUtil.CToN( cgiGet( edtCAEAsignID_Internalname), ",", "."));
			}
			// The text column is taken as posted, with no trimming or validation.
			A388CAEEmpresaInstalacionId = cgiGet( edtCAEEmpresaInstalacionId_Internalname);
			// The three 7-digit columns use the same pattern with the limit 9999999. Each failure
			// adds its own message, so one bad row can report several fields, and every failing
			// field is stored as 0.
			if ( context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") < 0 || context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") > 9999999 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONDNUMERO");
				AnyError = 1;
				GX_FocusControl = edtCAEInstalacionDNumero_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A389CAEInstalacionDNumero = 0;
			}
			else
			{
				// Within range, the value is cast to int; a posted "0012345" parses to 12345.
				A389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", "."));
			}
			if ( context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") < 0 || context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") > 9999999 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONHNUMERO");
				AnyError = 1;
				GX_FocusControl = edtCAEInstalacionHNumero_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A390CAEInstalacionHNumero = 0;
			}
			else
			{
				A390CAEInstalacionHNumero = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", "."));
			}
			if ( context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") < 0 || context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") > 9999999 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONUAS");
				AnyError = 1;
				GX_FocusControl = edtCAEInstalacionUAS_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A402CAEInstalacionUAS = 0;
			}
			else
			{
				A402CAEInstalacionUAS = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", "."));
			}
			// An unchecked or unparsable checkbox gives false, and the n412 flag is then set to
			// true. A false value is therefore flagged with n412 = true; the assignment of false
			// just before is immediately overwritten.
			A412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( chkCAEInstalacionSincronizado_Internalname));
			n412CAEInstalacionSincronizado = false;
			n412CAEInstalacionSincronizado = ((false==A412CAEInstalacionSincronizado) ? true : false);
			// The Z values come straight from hidden fields without the range checks applied to
			// the editable cells.
			GXCCtl = "Z387CAEAsignID_" + sGXsfl_116_idx;
			Z387CAEAsignID = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_116_idx;
			Z388CAEEmpresaInstalacionId = cgiGet( GXCCtl);
			GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_116_idx;
			Z389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_116_idx;
			Z390CAEInstalacionHNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_116_idx;
			Z402CAEInstalacionUAS = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_116_idx;
			Z412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
			// This recomputes the n412 flag from A412CAEInstalacionSincronizado, not from the Z
			// value just read, so it gives the same result as the earlier assignment.
			n412CAEInstalacionSincronizado = ((false==A412CAEInstalacionSincronizado) ? true : false);
			// The record-state flags are restored so later processing knows whether this row was
			// deleted, already existed or was modified on the client.
			GXCCtl = "nRcdDeleted_87_" + sGXsfl_116_idx;
			nRcdDeleted_87 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_87_" + sGXsfl_116_idx;
			nRcdExists_87 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_87_" + sGXsfl_116_idx;
			nIsMod_87 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The AV variables are taken from this row's copies. Every row overwrites the same
			// fields, so after the last row they hold that row's posted values.
			GXCCtl = "vEMPRESAID_" + sGXsfl_116_idx;
			AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "vCAERUCE_" + sGXsfl_116_idx;
			AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "vCAETCFE_" + sGXsfl_116_idx;
			AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "vCAESERIE_" + sGXsfl_116_idx;
			AV10CAESerie = cgiGet( GXCCtl);
			GXCCtl = "vCAEDNRO_" + sGXsfl_116_idx;
			AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

	}

}
