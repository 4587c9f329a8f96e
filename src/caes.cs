using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Reports;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Management;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class caes : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void EndLevel0339( )
      {
         // Cursor 0 is closed only outside insert mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         // After any error, the pending redirect location and user-return flag are cleared so the
         // page stays on the data entry form.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      public void ScanStart0339( )
      {
         /* Using cursor T000330 */
         pr_default.execute(28, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         RcdFound39 = 0 ;
         // Status 101 means the cursor returned no row. RcdFound39 is reset to 0 beforehand so it
         // only reads 1 when a used-number row was actually fetched.
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound39 = 1 ;
            A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
            A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
         }
      }

      protected void ScanNext0339( )
      {
         // Advances the same cursor opened in ScanStart0339. The fields are overwritten only when
         // a row arrives, so after the last row they keep the previous values.
         pr_default.readNext(28);
         RcdFound39 = 0 ;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound39 = 1 ;
            A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
            A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
         }
      }

      protected void ScanEnd0339( )
      {
         pr_default.close(1);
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
      /// The used-number fields (date, number, state, sync flag, terminal) are always made
      /// read-only here.
      /// </summary>
      protected void DisableAttributes0339( )
      {
         edtCAEUtilizadoFecha_Enabled = 0;
         edtCAEUtilizadoNro_Enabled = 0;
         edtCAEUtilizadoEstado_Enabled = 0;
         chkCAEUtilizadoSincronizado.Enabled = 0;
         edtCAEUtilizadoTerminal_Enabled = 0;
      }

      /// <summary>
      /// Increments the row counter, renames every grid control for the new row and then renders
      /// it. The names must be set before SendRow03112, which reads them.
      /// </summary>
      protected void AddRow03112( )
      {
         nGXsfl_136_idx = (short)(nGXsfl_136_idx+1);
         // Row suffix is the 1-based row number left-padded to four digits, so row 7 gives "0007"
         // and every control in that row gets names such as "CAEINSTALACIONDNUMERO_0007". The
         // counter is incremented first, so the first row sent is "0001".
         sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_136_idx), 4, 0)), 4, "0");
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_136_idx ;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_136_idx ;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_136_idx ;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_136_idx ;
         chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_136_idx ;
         edtCAEInstalacionFechaHora_Internalname = "CAEINSTALACIONFECHAHORA_"+sGXsfl_136_idx ;
         edtCAEInstalacionProcesoAlta_Internalname = "CAEINSTALACIONPROCESOALTA_"+sGXsfl_136_idx ;
         SendRow03112( ) ;
      }

      /// <summary>
      /// Builds one grid row: first the background style, then one cell per column in display
      /// order, then the hidden per-row fields. The cell order must match the grid's column
      /// definitions.
      /// </summary>
      protected void SendRow03112( )
      {
         Gridcaes_caesasignadosRow = GXWebRow.GetNew(context);
         // The line class is built only when a grid class is set, so with an empty class no line
         // class is assigned.
         if ( subGridcaes_caesasignados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcaes_caesasignados_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
            {
               subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
            }
         }
         else if ( subGridcaes_caesasignados_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridcaes_caesasignados_Backstyle = 0;
            subGridcaes_caesasignados_Backcolor = subGridcaes_caesasignados_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
            {
               subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Uniform";
            }
         }
         else if ( subGridcaes_caesasignados_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridcaes_caesasignados_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
            {
               subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
            }
            // Header style sets a white background for every row, with no alternation.
            subGridcaes_caesasignados_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridcaes_caesasignados_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcaes_caesasignados_Backstyle = 1;
            // Report style alternates by row number: even rows get back color 0x0 and the "Even"
            // class, odd rows get 0xFFFFFF and "Odd". Row 1 is therefore odd.
            if ( ((int)((nGXsfl_136_idx) % (2))) == 0 )
            {
               subGridcaes_caesasignados_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
               {
                  subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Even";
               }
            }
            else
            {
               subGridcaes_caesasignados_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridcaes_caesasignados_Class, "") != 0 )
               {
                  subGridcaes_caesasignados_Linesclass = subGridcaes_caesasignados_Class+"Odd";
               }
            }
         }
         // Focusing or changing any cell sets that row's nIsMod_112 hidden field to 1, which marks
         // the row as edited when the page is posted back. Each cell's TempTags differs only in
         // the control number (137 to 143) passed to the focus and blur handlers, so that number
         // must stay matched to its column.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 137,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEEmpresaInstalacionId_Internalname,StringUtil.RTrim( A388CAEEmpresaInstalacionId),(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(137);\"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtCAEEmpresaInstalacionId_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtCAEEmpresaInstalacionId_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)200,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 138,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionDNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A389CAEInstalacionDNumero), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A389CAEInstalacionDNumero), "ZZZZZZ9")),(string)TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(138);\"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtCAEInstalacionDNumero_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtCAEInstalacionDNumero_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 139,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionHNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A390CAEInstalacionHNumero), 7, 0, ",", "")),((edtCAEInstalacionHNumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A390CAEInstalacionHNumero), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A390CAEInstalacionHNumero), "ZZZZZZ9")),(string)TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(139);\"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtCAEInstalacionHNumero_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtCAEInstalacionHNumero_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 140,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionUAS_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A402CAEInstalacionUAS), 7, 0, ",", "")),((edtCAEInstalacionUAS_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(A402CAEInstalacionUAS), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(A402CAEInstalacionUAS), "ZZZZZZ9")),(string)TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(140);\"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtCAEInstalacionUAS_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtCAEInstalacionUAS_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 141,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkCAEInstalacionSincronizado_Internalname,StringUtil.BoolToStr( A412CAEInstalacionSincronizado),(string)"",(short)-1,chkCAEInstalacionSincronizado.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)TempTags+" onclick=\"gx.fn.checkboxClick(141, this, 'true', 'false');gx.evt.onchange(this);\"  onblur=\";gx.evt.onblur(141);\""});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 142,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionFechaHora_Internalname,context.localUtil.Format(A610CAEInstalacionFechaHora, "99/99/99 99:99"),context.localUtil.Format( A610CAEInstalacionFechaHora, "99/99/99 99:99"),(string)TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(142);\"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtCAEInstalacionFechaHora_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtCAEInstalacionFechaHora_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)14,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 143,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCAEInstalacionProcesoAlta_Internalname,StringUtil.RTrim( A611CAEInstalacionProcesoAlta),(string)"",(string)TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(143);\"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtCAEInstalacionProcesoAlta_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(short)-1,(int)edtCAEInstalacionProcesoAlta_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
         // Opens the row context: the hidden fields sent until the matching call with null belong
         // to this row in an Ajax response. Fields written after that call would not be attached
         // to the row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridcaes_caesasignadosRow);
         // The Z fields carry the values the row had when it was sent. On post-back they can be
         // compared with the edited cells, so each must use the same format as its visible cell,
         // such as 7 digits with no decimals for the number columns.
         GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z388CAEEmpresaInstalacionId));
         GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z389CAEInstalacionDNumero), 7, 0, ",", "")));
         GXCCtl = "Z610CAEInstalacionFechaHora_" + sGXsfl_136_idx;
         // The date-time is written with 10 date characters and 8 time characters, which is wider
         // than the "99/99/99 99:99" display in the visible cell.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z610CAEInstalacionFechaHora, 10, 8, 0, 0, "/", ":", " "));
         GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z390CAEInstalacionHNumero), 7, 0, ",", "")));
         GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z402CAEInstalacionUAS), 7, 0, ",", "")));
         GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado));
         GXCCtl = "Z611CAEInstalacionProcesoAlta_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z611CAEInstalacionProcesoAlta));
         // Per-row state flags (deleted, exists, modified) round-trip through hidden fields, so a
         // row's status survives the post-back. nIsMod_112 is the field the client handlers set to
         // 1.
         GXCCtl = "nRcdDeleted_112_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_112), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_112_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_112), 4, 0, ",", "")));
         GXCCtl = "nIsMod_112_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_112), 4, 0, ",", "")));
         // Mode and the parent range key (company, RUC, CFE type, series, starting number) are
         // repeated under every row's suffix. This lets each row be handled on its own during
         // post-back. The widths used here (18, 12, 3 and 7 digits) set how large a key value can
         // be written.
         GXCCtl = "vMODE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEMPRESAID_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpresaId), 18, 0, ",", "")));
         GXCCtl = "vCAERUCE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CAERucE), 12, 0, ",", "")));
         GXCCtl = "vCAETCFE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CAETCFE), 3, 0, ",", "")));
         GXCCtl = "vCAESERIE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
         GXCCtl = "vCAEDNRO_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11CAEDNro), 7, 0, ",", "")));
         // Each column's enabled state is sent per row so the client knows which cells of this row
         // accept input.
         GxWebStd.gx_hidden_field( context, "CAEEMPRESAINSTALACIONID_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEEmpresaInstalacionId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONDNUMERO_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionDNumero_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONHNUMERO_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionHNumero_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONUAS_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionUAS_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCAEInstalacionSincronizado.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONFECHAHORA_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionFechaHora_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONPROCESOALTA_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCAEInstalacionProcesoAlta_Enabled), 5, 0, ".", "")));
         // Ends the row context opened above; the row itself is added to the container only after
         // its hidden fields are written.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridcaes_caesasignadosContainer.AddRow(Gridcaes_caesasignadosRow);
      }

   }

}
