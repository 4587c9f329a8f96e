/*
 * Moves the rows of two grids between the page and this class's fields, one row per call, using
 * each grid's row counter to build the control names. ReadRow03112 advances the counter of grid
 * 136 and reads the posted values for that row into A (edited), Z (earlier) and n (null) fields,
 * plus row-state flags and a few page variables. Bad numbers or dates add a message, set AnyError
 * and wbErr, and move focus to the failing control. AddRow0339 advances the counter of grid 150,
 * names that row's controls and calls SendRow0339. SendRow0339 builds the row's columns and hidden
 * fields and adds the row to the grid container.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class caes : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads one posted row of grid 136. The row is chosen by incrementing nGXsfl_136_idx first,
      /// so the caller must set the counter to the index just before the wanted row; each call
      /// reads the next row.
      /// </summary>
      protected void ReadRow03112( )
      {
         nGXsfl_136_idx = (short)(nGXsfl_136_idx+1);
         // Builds the four-digit row suffix used in every control name: index 7 gives LTrimStr
         // "7", then PadL to "0007", so the D number box is "CAEINSTALACIONDNUMERO_0007".
         sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_136_idx, 4, 0), 4, "0");
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_136_idx ;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_136_idx ;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_136_idx ;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_136_idx ;
         chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_136_idx ;
         edtCAEInstalacionFechaHora_Internalname = "CAEINSTALACIONFECHAHORA_"+sGXsfl_136_idx ;
         edtCAEInstalacionProcesoAlta_Internalname = "CAEINSTALACIONPROCESOALTA_"+sGXsfl_136_idx ;
         // Restores each control's enabled state from the hidden field named after the control
         // plus "Enabled". This is the same naming that SendRow0339 uses when it writes these
         // flags for its own grid.
         edtCAEEmpresaInstalacionId_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEEMPRESAINSTALACIONID_"+sGXsfl_136_idx+"Enabled"), ",", "."));
         edtCAEInstalacionDNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONDNUMERO_"+sGXsfl_136_idx+"Enabled"), ",", "."));
         edtCAEInstalacionHNumero_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONHNUMERO_"+sGXsfl_136_idx+"Enabled"), ",", "."));
         edtCAEInstalacionUAS_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONUAS_"+sGXsfl_136_idx+"Enabled"), ",", "."));
         chkCAEInstalacionSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_136_idx+"Enabled"), ",", "."));
         edtCAEInstalacionFechaHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONFECHAHORA_"+sGXsfl_136_idx+"Enabled"), ",", "."));
         edtCAEInstalacionProcesoAlta_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAEINSTALACIONPROCESOALTA_"+sGXsfl_136_idx+"Enabled"), ",", "."));
         A388CAEEmpresaInstalacionId = cgiGet( edtCAEEmpresaInstalacionId_Internalname);
         // Accepts only values from 0 to 9999999. For example, "12345678" fails, queues GXM_badnum
         // for this field and leaves A389CAEInstalacionDNumero at 0. The method still reads the
         // remaining fields, so one call can report several errors.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", ".") > 9999999) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CAEINSTALACIONDNUMERO");
            AnyError = 1;
            // Focus goes to the failing control and is sent in the Ajax response. A later failing
            // field in the same row overwrites GX_FocusControl, so focus ends on the last bad
            // field read.
            GX_FocusControl = edtCAEInstalacionDNumero_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A389CAEInstalacionDNumero = 0;
         }
         else
         {
            A389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( edtCAEInstalacionDNumero_Internalname), ",", "."));
         }
         // Applies the same 0 to 9999999 check to the H number. On failure it queues a message,
         // sets focus, and stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionHNumero_Internalname), ",", ".") > 9999999) ) )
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
         // Applies the same range check to the UAS value. Out-of-range input is stored as 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtCAEInstalacionUAS_Internalname), ",", ".") > 9999999) ) )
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
         A412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( chkCAEInstalacionSincronizado_Internalname));
         n412CAEInstalacionSincronizado = false;
         // An unchecked box is treated as null. The null flag is true exactly when the parsed
         // value is false, so "false" is never kept as a distinct stored value.
         n412CAEInstalacionSincronizado = ((false==A412CAEInstalacionSincronizado) ? true : false);
         // VCDateTime returning 0 marks the posted text as an invalid date-time. The field then
         // falls back to DateTime.MinValue.
         if ( context.localUtil.VCDateTime( cgiGet( edtCAEInstalacionFechaHora_Internalname), 2, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha Hora de alta"}), 1, "CAEINSTALACIONFECHAHORA");
            AnyError = 1;
            GX_FocusControl = edtCAEInstalacionFechaHora_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A610CAEInstalacionFechaHora = DateTime.MinValue;
            n610CAEInstalacionFechaHora = false;
         }
         else
         {
            A610CAEInstalacionFechaHora = context.localUtil.CToT( cgiGet( edtCAEInstalacionFechaHora_Internalname));
            n610CAEInstalacionFechaHora = false;
         }
         // Recomputes the null flag from the value after either branch, overriding the false set
         // inside the branches. An invalid or empty date ends as MinValue with the flag true.
         n610CAEInstalacionFechaHora = ((DateTime.MinValue==A610CAEInstalacionFechaHora) ? true : false);
         A611CAEInstalacionProcesoAlta = cgiGet( edtCAEInstalacionProcesoAlta_Internalname);
         n611CAEInstalacionProcesoAlta = false;
         // The process text counts as null when it is empty or only trailing spaces. For example,
         // "   " right-trims to "" and sets the flag.
         n611CAEInstalacionProcesoAlta = (String.IsNullOrEmpty(StringUtil.RTrim( A611CAEInstalacionProcesoAlta)) ? true : false);
         // Reads the earlier copy of each field from hidden inputs named with a Z prefix and the
         // same row suffix. These values are kept apart from the A fields, so both the edited and
         // the earlier values are available for this row.
         GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_136_idx;
         Z388CAEEmpresaInstalacionId = cgiGet( GXCCtl);
         GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_136_idx;
         Z389CAEInstalacionDNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z610CAEInstalacionFechaHora_" + sGXsfl_136_idx;
         Z610CAEInstalacionFechaHora = context.localUtil.CToT( cgiGet( GXCCtl), 0);
         // These repeated null-flag assignments depend only on the A values read above, not on the
         // Z values. They give the same results as the earlier assignments.
         n610CAEInstalacionFechaHora = ((DateTime.MinValue==A610CAEInstalacionFechaHora) ? true : false);
         GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_136_idx;
         Z390CAEInstalacionHNumero = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_136_idx;
         Z402CAEInstalacionUAS = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_136_idx;
         Z412CAEInstalacionSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
         n412CAEInstalacionSincronizado = ((false==A412CAEInstalacionSincronizado) ? true : false);
         GXCCtl = "Z611CAEInstalacionProcesoAlta_" + sGXsfl_136_idx;
         Z611CAEInstalacionProcesoAlta = cgiGet( GXCCtl);
         n611CAEInstalacionProcesoAlta = (String.IsNullOrEmpty(StringUtil.RTrim( A611CAEInstalacionProcesoAlta)) ? true : false);
         // Row-state flags for this row are read as shorts: deleted, exists and modified. They use
         // the _112 family of hidden names, not the _39 family that SendRow0339 writes.
         GXCCtl = "nRcdDeleted_112_" + sGXsfl_136_idx;
         nRcdDeleted_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_112_" + sGXsfl_136_idx;
         nRcdExists_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_112_" + sGXsfl_136_idx;
         nIsMod_112 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // These page variables are posted once per row. Every call overwrites the same fields, so
         // after reading several rows they hold the last row's values.
         GXCCtl = "vEMPRESAID_" + sGXsfl_136_idx;
         AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAERUCE_" + sGXsfl_136_idx;
         AV8CAERucE = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAETCFE_" + sGXsfl_136_idx;
         AV9CAETCFE = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vCAESERIE_" + sGXsfl_136_idx;
         AV10CAESerie = cgiGet( GXCCtl);
         GXCCtl = "vCAEDNRO_" + sGXsfl_136_idx;
         AV11CAEDNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Appends the next row of grid 150. It advances nGXsfl_150_idx, builds that row's control
      /// names from the four-digit suffix, and only then calls SendRow0339, which reads those
      /// names.
      /// </summary>
      protected void AddRow0339( )
      {
         nGXsfl_150_idx = (short)(nGXsfl_150_idx+1);
         sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_150_idx, 4, 0), 4, "0");
         edtCAEUtilizadoFecha_Internalname = "CAEUTILIZADOFECHA_"+sGXsfl_150_idx ;
         edtCAEUtilizadoNro_Internalname = "CAEUTILIZADONRO_"+sGXsfl_150_idx ;
         edtCAEUtilizadoEstado_Internalname = "CAEUTILIZADOESTADO_"+sGXsfl_150_idx ;
         chkCAEUtilizadoSincronizado_Internalname = "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_150_idx ;
         edtCAEUtilizadoTerminal_Internalname = "CAEUTILIZADOTERMINAL_"+sGXsfl_150_idx ;
         SendRow0339( ) ;
      }

      /// <summary>
      /// Builds one row of grid 150 from the current A, Z and variable fields. It writes the row's
      /// hidden state and then adds the row to Gridcaes_caesutilizadosContainer.
      /// </summary>
      protected void SendRow0339( )
      {
         Gridcaes_caesutilizadosRow = GXWebRow.GetNew(context);
         // Chooses row styling from Backcolorstyle. Value 0 uses the "Odd" class, 1 the "Uniform"
         // class with the grid-wide color, 2 a fixed 0xFFFFFF, and 3 alternates by row index. Any
         // other value leaves backstyle, color and class as they were.
         if ( subGridcaes_caesutilizados_Backcolorstyle == 0 )
         {
            subGridcaes_caesutilizados_Backstyle = 0;
            // Line classes are only suffixed when a base class is set. With an empty Class,
            // Linesclass keeps whatever value it already had.
            if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
            {
               subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
            }
         }
         else if ( subGridcaes_caesutilizados_Backcolorstyle == 1 )
         {
            subGridcaes_caesutilizados_Backstyle = 0;
            subGridcaes_caesutilizados_Backcolor = subGridcaes_caesutilizados_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
            {
               subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Uniform";
            }
         }
         else if ( subGridcaes_caesutilizados_Backcolorstyle == 2 )
         {
            subGridcaes_caesutilizados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
            {
               subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
            }
            subGridcaes_caesutilizados_Backcolor = 0xFFFFFF;
         }
         else if ( subGridcaes_caesutilizados_Backcolorstyle == 3 )
         {
            subGridcaes_caesutilizados_Backstyle = 1;
            // With alternating style, even indexes get 0x0 and the "Even" suffix, and odd ones get
            // 0xFFFFFF and "Odd". Row 4 is even; row 5 is odd.
            if ( ( nGXsfl_150_idx % 2 ) == 0 )
            {
               subGridcaes_caesutilizados_Backcolor = 0x0;
               if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
               {
                  subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Even";
               }
            }
            else
            {
               subGridcaes_caesutilizados_Backcolor = 0xFFFFFF;
               if ( StringUtil.StrCmp(subGridcaes_caesutilizados_Class, "") != 0 )
               {
                  subGridcaes_caesutilizados_Linesclass = subGridcaes_caesutilizados_Class+"Odd";
               }
            }
         }
         // In the browser, a change in this cell sets the row's nIsMod_39 hidden field to 1, so
         // the posted row is marked modified. The onfocus call passes this column's number, 151,
         // and the grid number, 150.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_150_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 151,'',false,'" + sGXsfl_150_idx + "',150)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Adds the date cell, shown with the "99/99/99" picture. On blur it is checked as a
         // day-month-year date.
         Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoFecha_Internalname,context.localUtil.Format(A151CAEUtilizadoFecha, "99/99/99"),context.localUtil.Format( A151CAEUtilizadoFecha, "99/99/99"),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);;gx.evt.onblur(151);\"","","","","","",edtCAEUtilizadoFecha_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoFecha_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)150,(short)1,(short)-1,(short)0,true,"","right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_150_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 152,'',false,'" + sGXsfl_150_idx + "',150)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Adds the number cell. The value is formatted with up to 7 digits for the input, and the
         // display uses the "ZZZZZZ9" picture, so leading zeros are blanked.
         Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoNro_Internalname,StringUtil.LTrim( StringUtil.NToC( A152CAEUtilizadoNro, 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( A152CAEUtilizadoNro, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(152);\"","","","","","",edtCAEUtilizadoNro_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoNro_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)150,(short)1,(short)-1,(short)0,true,"","right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_150_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 153,'',false,'" + sGXsfl_150_idx + "',150)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The state cell is filled from the right-trimmed text and is left aligned.
         Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoEstado_Internalname,StringUtil.RTrim( A153CAEUtilizadoEstado),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(153);\"","","","","","",edtCAEUtilizadoEstado_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoEstado_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)150,(short)1,(short)-1,(short)-1,true,"","left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_150_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 154,'',false,'" + sGXsfl_150_idx + "',150)\"";
         ClassString = "Attribute";
         StyleString = "";
         // The checkbox posts "true" or "false". Its click handler passes the same column number
         // as its focus handler, 154.
         Gridcaes_caesutilizadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkCAEUtilizadoSincronizado_Internalname,StringUtil.BoolToStr( A413CAEUtilizadoSincronizado),"",(short)-1,chkCAEUtilizadoSincronizado.Enabled,"true","",StyleString,ClassString,TempTags+" onclick=\"gx.fn.checkboxClick(154, this, 'true', 'false');gx.evt.onchange(this);\" "+" onblur=\""+";gx.evt.onblur(154);\""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_39_" + sGXsfl_150_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 155,'',false,'" + sGXsfl_150_idx + "',150)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The terminal cell is right-trimmed and left aligned.
         Gridcaes_caesutilizadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEUtilizadoTerminal_Internalname,StringUtil.RTrim( A541CAEUtilizadoTerminal),"",TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(155);\"","","","","","",edtCAEUtilizadoTerminal_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEUtilizadoTerminal_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)150,(short)1,(short)-1,(short)-1,true,"","left"});
         // Marks this row as current in the Ajax context. The hidden fields written from here
         // until the call with null are emitted while the row is set.
         context.httpAjaxContext.ajax_sending_grid_row(Gridcaes_caesutilizadosRow);
         // Writes the Z copies of the row's values into hidden fields, formatted the same way as
         // the visible cells: date with "/", number with 7 digits, and text right-trimmed.
         GXCCtl = "Z151CAEUtilizadoFecha_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z151CAEUtilizadoFecha, 0, "/"));
         GXCCtl = "Z152CAEUtilizadoNro_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z152CAEUtilizadoNro, 7, 0, ",", "")));
         GXCCtl = "Z153CAEUtilizadoEstado_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z153CAEUtilizadoEstado));
         GXCCtl = "Z413CAEUtilizadoSincronizado_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z413CAEUtilizadoSincronizado));
         GXCCtl = "Z541CAEUtilizadoTerminal_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z541CAEUtilizadoTerminal));
         // Writes the row-state flags in the _39 family. nIsMod_39 starts from the field value and
         // can be raised to 1 by the cell handlers above.
         GXCCtl = "nRcdDeleted_39_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_39, 4, 0, ",", "")));
         GXCCtl = "nRcdExists_39_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdExists_39, 4, 0, ",", "")));
         GXCCtl = "nIsMod_39_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nIsMod_39, 4, 0, ",", "")));
         // Repeats the form mode and the page variables in hidden fields for every row, using the
         // row suffix. The number widths are 18, 12, 3 and 7 digits.
         GXCCtl = "vMODE_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEMPRESAID_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GXCCtl = "vCAERUCE_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV8CAERucE, 12, 0, ",", "")));
         GXCCtl = "vCAETCFE_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV9CAETCFE, 3, 0, ",", "")));
         GXCCtl = "vCAESERIE_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
         GXCCtl = "vCAEDNRO_" + sGXsfl_150_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV11CAEDNro, 7, 0, ",", "")));
         // Writes each control's enabled state with a "." separator, under the control name plus
         // "Enabled".
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADOFECHA_"+sGXsfl_150_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoFecha_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADONRO_"+sGXsfl_150_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoNro_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADOESTADO_"+sGXsfl_150_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoEstado_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADOSINCRONIZADO_"+sGXsfl_150_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkCAEUtilizadoSincronizado.Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEUTILIZADOTERMINAL_"+sGXsfl_150_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEUtilizadoTerminal_Enabled, 5, 0, ".", "")));
         // Clears the current Ajax row so that later hidden fields are not tied to this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container last, after all its columns and hidden fields are
         // set.
         Gridcaes_caesutilizadosContainer.AddRow(Gridcaes_caesutilizadosRow);
      }
   }
}
