/*
 * Builds a web page that shows, for one CAE range picked by six URL parameters, the installations
 * it is assigned to and the numbers already used from it. webExecute reads the parameters into the
 * key fields and then fills the assigned-rows grid in one of two ways: on a GET from cursor 0, or
 * on a post by reading back as many rows as the page reported. Either way it then walks cursor 28
 * and looks up each used number by its whole key with cursor 1, and Draw writes the HTML. All
 * database access goes through pr_default, which hands each cursor to caes__default and gets each
 * fetched row back in the one-element T000xx arrays. Each row in turn passes through the same A
 * fields, with Z copies of the values as loaded.
 */
using System;
using System.Data;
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
      /// <summary>
      /// Closes cursor 0 unless the mode is "INS". When AnyError is nonzero it empties
      /// context.wjLoc and sets context.nUserReturn to 0. webExecute calls it only on a post, after
      /// every posted row has been sent.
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
      /// Opens cursor 28 with the five range keys, so A1EmpresaId through A144CAEDNro must already
      /// hold the URL values. A found row leaves its date and number in A151CAEUtilizadoFecha and
      /// A152CAEUtilizadoNro, which webExecute then passes to cursor 1 as the last two keys.
      /// </summary>
      public void ScanStart0339( )
      {
         /* Using cursor T000330 */
         pr_default.execute(28, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
         RcdFound39 = 0 ;
         // Status 101 is handled here, and in every loop of this page, as "no row". RcdFound39
         // stays 0 in that case and the loop in webExecute never starts.
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound39 = 1 ;
            A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
            A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
         }
      }

      /// <summary>
      /// Moves cursor 28 to the next row, reusing the same one-element buffers. RcdFound39 is
      /// cleared before the status check, so the first 101 ends the caller's loop.
      /// </summary>
      protected void ScanNext0339( )
      {
         pr_default.readNext(28);
         RcdFound39 = 0 ;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound39 = 1 ;
            A151CAEUtilizadoFecha = T000330_A151CAEUtilizadoFecha[0];
            A152CAEUtilizadoNro = T000330_A152CAEUtilizadoNro[0];
         }
      }

      /// <summary>
      /// Releases cursor 28. It belongs after the RcdFound39 loop in webExecute, once no further
      /// readNext is needed.
      /// </summary>
      protected void ScanEnd0339( )
      {
         pr_default.close(28);
      }

      /// <summary>
      /// Has no body, and neither do the five Before hooks that follow. Calling any of them has no
      /// effect.
      /// </summary>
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
      /// Sets every used-number grid field to 0, which also turns off the synchronised checkbox of
      /// that grid. webExecute calls it before any used-number row is added.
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
      /// Moves to the next row of grid 136 and gives each of its seven controls a name built from
      /// the row number. It then draws the row from the current A and Z values.
      /// </summary>
      protected void AddRow03112( )
      {
         // On a GET the index starts at its field default of 0, so the first row becomes 1.
         nGXsfl_136_idx = (short)(nGXsfl_136_idx+1);
         // Str gives the number in 4 characters, LTrim drops the leading blanks and PadL puts
         // zeros back. So 7 becomes "0007" and 12 becomes "0012".
         sGXsfl_136_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_136_idx, 4, 0)), 4, "0");
         edtCAEEmpresaInstalacionId_Internalname = "CAEEMPRESAINSTALACIONID_"+sGXsfl_136_idx ;
         edtCAEInstalacionDNumero_Internalname = "CAEINSTALACIONDNUMERO_"+sGXsfl_136_idx ;
         edtCAEInstalacionHNumero_Internalname = "CAEINSTALACIONHNUMERO_"+sGXsfl_136_idx ;
         edtCAEInstalacionUAS_Internalname = "CAEINSTALACIONUAS_"+sGXsfl_136_idx ;
         chkCAEInstalacionSincronizado_Internalname = "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_136_idx ;
         edtCAEInstalacionFechaHora_Internalname = "CAEINSTALACIONFECHAHORA_"+sGXsfl_136_idx ;
         edtCAEInstalacionProcesoAlta_Internalname = "CAEINSTALACIONPROCESOALTA_"+sGXsfl_136_idx ;
         // SendRow03112 uses the names set just above, so the names must be set before it runs.
         SendRow03112( ) ;
      }

      /// <summary>
      /// Turns the current installation values into one grid row. It then writes that row's hidden
      /// fields, all suffixed with sGXsfl_136_idx, and appends the row to the container.
      /// </summary>
      protected void SendRow03112( )
      {
         Gridcaes_caesasignadosRow = GXWebRow.GetNew(context);
         // Backcolorstyle selects the row colouring. With 0 or 1 every row looks the same, with 2
         // every row is white, and with 3 odd and even rows alternate.
         if ( subGridcaes_caesasignados_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcaes_caesasignados_Backstyle = 0;
            // The lines class is set only when the grid class is non-empty. With an empty class it
            // keeps whatever the previous row left in it.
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
            subGridcaes_caesasignados_Backcolor = 0xFFFFFF;
         }
         else if ( subGridcaes_caesasignados_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcaes_caesasignados_Backstyle = 1;
            // For example, with the default class "Grid", row 2 gets back colour 0x0 and
            // "GridEven", and row 3 gets 0xFFFFFF and "GridOdd".
            if ( ( nGXsfl_136_idx % 2 ) == 0 )
            {
               subGridcaes_caesasignados_Backcolor = 0x0;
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
         // gxoch1 sets this row's nIsMod_112_ hidden field to 1 when the cell changes. onfocus
         // passes the control number (137 here, rising by one per cell up to 143) and the grid
         // number 136.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 137,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEEmpresaInstalacionId_Internalname,StringUtil.RTrim( A388CAEEmpresaInstalacionId),"",TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(137);\"","","","","","",edtCAEEmpresaInstalacionId_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEEmpresaInstalacionId_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)200,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)-1,true,"","left"});
         // NToC with width 7 gives the raw value and the "ZZZZZZ9" picture gives the shown value.
         // For this column the shown value is always left-trimmed, so 42 becomes "42".
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 138,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionDNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( A389CAEInstalacionDNumero, 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( A389CAEInstalacionDNumero, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(138);\"","","","","","",edtCAEInstalacionDNumero_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionDNumero_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,true,"","right"});
         // Here the shown value is left-trimmed only while the field is enabled. When it is
         // disabled, 42 keeps its picture padding as six blanks followed by 42.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 139,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionHNumero_Internalname,StringUtil.LTrim( StringUtil.NToC( A390CAEInstalacionHNumero, 7, 0, ",", "")),((edtCAEInstalacionHNumero_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A390CAEInstalacionHNumero, "ZZZZZZ9")) : context.localUtil.Format( A390CAEInstalacionHNumero, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(139);\"","","","","","",edtCAEInstalacionHNumero_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionHNumero_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,true,"","right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 140,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionUAS_Internalname,StringUtil.LTrim( StringUtil.NToC( A402CAEInstalacionUAS, 7, 0, ",", "")),((edtCAEInstalacionUAS_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( A402CAEInstalacionUAS, "ZZZZZZ9")) : context.localUtil.Format( A402CAEInstalacionUAS, "ZZZZZZ9")),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(140);\"","","","","","",edtCAEInstalacionUAS_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionUAS_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,true,"","right"});
         // The checkbox carries the flag as BoolToStr text. Its click handler toggles it between
         // 'true' and 'false' before firing the change event.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 141,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkCAEInstalacionSincronizado_Internalname,StringUtil.BoolToStr( A412CAEInstalacionSincronizado),"",(short)-1,chkCAEInstalacionSincronizado.Enabled,"true","",StyleString,ClassString,TempTags+" onclick=\"gx.fn.checkboxClick(141, this, 'true', 'false');gx.evt.onchange(this);\"  onblur=\";gx.evt.onblur(141);\""});
         // The date-time uses the picture "99/99/99 99:99", both for the value and for its
         // display. The client check validates it in day-month-year order.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 142,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionFechaHora_Internalname,context.localUtil.Format(A610CAEInstalacionFechaHora, "99/99/99 99:99"),context.localUtil.Format( A610CAEInstalacionFechaHora, "99/99/99 99:99"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(142);\"","","","","","",edtCAEInstalacionFechaHora_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionFechaHora_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)0,true,"","right"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_112_" + sGXsfl_136_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 143,'',false,'" + sGXsfl_136_idx + "',136)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         /* Subfile cell */
         Gridcaes_caesasignadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCAEInstalacionProcesoAlta_Internalname,StringUtil.RTrim( A611CAEInstalacionProcesoAlta),"",TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(143);\"","","","","","",edtCAEInstalacionProcesoAlta_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtCAEInstalacionProcesoAlta_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)136,(short)1,(short)-1,(short)-1,true,"","left"});
         // Everything written between this call and the matching call with null is bound to this
         // row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridcaes_caesasignadosRow);
         // The Z values are the row as it was loaded, stored under the row suffix, so the "0001"
         // row gets "Z389CAEInstalacionDNumero_0001". Hidden inputs travel with the form, so a
         // post carries them back.
         GXCCtl = "Z388CAEEmpresaInstalacionId_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z388CAEEmpresaInstalacionId));
         GXCCtl = "Z389CAEInstalacionDNumero_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z389CAEInstalacionDNumero, 7, 0, ",", "")));
         GXCCtl = "Z610CAEInstalacionFechaHora_" + sGXsfl_136_idx;
         // TToC formats the date with "/" and the time with ":", separated by a blank.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z610CAEInstalacionFechaHora, 10, 8, 0, 0, "/", ":", " "));
         GXCCtl = "Z390CAEInstalacionHNumero_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z390CAEInstalacionHNumero, 7, 0, ",", "")));
         GXCCtl = "Z402CAEInstalacionUAS_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z402CAEInstalacionUAS, 7, 0, ",", "")));
         GXCCtl = "Z412CAEInstalacionSincronizado_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.BoolToStr( Z412CAEInstalacionSincronizado));
         GXCCtl = "Z611CAEInstalacionProcesoAlta_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z611CAEInstalacionProcesoAlta));
         // These are the row state flags. On a GET nRcdExists_112 is 1 for each loaded row, and
         // nIsMod_112 is the field the client sets to 1 when a cell changes.
         GXCCtl = "nRcdDeleted_112_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_112, 4, 0, ",", "")));
         GXCCtl = "nRcdExists_112_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdExists_112, 4, 0, ",", "")));
         GXCCtl = "nIsMod_112_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nIsMod_112, 4, 0, ",", "")));
         // Each row repeats the mode and the five URL keys under its own suffix.
         GXCCtl = "vMODE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEMPRESAID_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GXCCtl = "vCAERUCE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV8CAERucE, 12, 0, ",", "")));
         GXCCtl = "vCAETCFE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV9CAETCFE, 3, 0, ",", "")));
         GXCCtl = "vCAESERIE_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CAESerie));
         GXCCtl = "vCAEDNRO_" + sGXsfl_136_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV11CAEDNro, 7, 0, ",", "")));
         // The enabled flags are formatted with "." as decimal separator, unlike the "," used for
         // the data values above.
         GxWebStd.gx_hidden_field( context, "CAEEMPRESAINSTALACIONID_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEEmpresaInstalacionId_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONDNUMERO_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionDNumero_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONHNUMERO_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionHNumero_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONUAS_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionUAS_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONSINCRONIZADO_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkCAEInstalacionSincronizado.Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONFECHAHORA_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionFechaHora_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CAEINSTALACIONPROCESOALTA_"+sGXsfl_136_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtCAEInstalacionProcesoAlta_Enabled, 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the container only here, at the end. Draw later renders the container as
         // a whole.
         Gridcaes_caesasignadosContainer.AddRow(Gridcaes_caesasignadosRow);
      }

      /// <summary>
      /// The start: caes.aspx?MODE,EmpresaId,CAERucE,CAETCFE,CAESerie,CAEDNro gives the mode and the
      /// range; a GET loads the installation rows, a post reads them back; both load the used
      /// numbers, then the page is drawn.
      /// </summary>
      public override void webExecute( )
      {
         // Must run first, because pr_default and both grid containers are created there.
         initialize( ) ;
         // The parameters are read in a fixed order: the mode, then EmpresaId, CAERucE, CAETCFE,
         // CAESerie and CAEDNro.
         Gx_mode = GetNextPar( ) ;
         // CToN parses with "," and "." as the separators, and the result is narrowed to the
         // field's type: long, short or int.
         AV7EmpresaId = (long)(context.localUtil.CToN( GetNextPar( ), ",", "."));
         AV8CAERucE = (long)(context.localUtil.CToN( GetNextPar( ), ",", "."));
         AV9CAETCFE = (short)(context.localUtil.CToN( GetNextPar( ), ",", "."));
         AV10CAESerie = GetNextPar( ) ;
         AV11CAEDNro = (int)(context.localUtil.CToN( GetNextPar( ), ",", "."));
         // The A fields are the parameters of all three cursors, so they are copied from the URL
         // before any query runs.
         A1EmpresaId = AV7EmpresaId ;
         A141CAERucE = AV8CAERucE ;
         A142CAETCFE = AV9CAETCFE ;
         A143CAESerie = AV10CAESerie ;
         A144CAEDNro = AV11CAEDNro ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The row count comes from the hidden field that Draw wrote on the previous response.
            nRC_GXsfl_136 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_136"), ",", "."));
            nGXsfl_136_idx = 0 ;
            // The loop ends only when nGXsfl_136_idx reaches the posted count. Each pass must
            // therefore advance that index, and SendRow03112 does not do so.
            while ( nGXsfl_136_idx < nRC_GXsfl_136 )
            {
               ReadRow03112( ) ;
               SendRow03112( ) ;
            }
            // On a post, EndLevel0339 runs after the rows and before the used numbers are loaded.
            EndLevel0339( ) ;
         }
         else
         {
            /* Using cursor T00032 */
            pr_default.execute(0, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            // Each fetched row is copied out of the one-element buffers before readNext overwrites
            // them.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A388CAEEmpresaInstalacionId = T00032_A388CAEEmpresaInstalacionId[0];
               A389CAEInstalacionDNumero = T00032_A389CAEInstalacionDNumero[0];
               A390CAEInstalacionHNumero = T00032_A390CAEInstalacionHNumero[0];
               A402CAEInstalacionUAS = T00032_A402CAEInstalacionUAS[0];
               A412CAEInstalacionSincronizado = T00032_A412CAEInstalacionSincronizado[0];
               n412CAEInstalacionSincronizado = T00032_n412CAEInstalacionSincronizado[0];
               A610CAEInstalacionFechaHora = T00032_A610CAEInstalacionFechaHora[0];
               n610CAEInstalacionFechaHora = T00032_n610CAEInstalacionFechaHora[0];
               A611CAEInstalacionProcesoAlta = T00032_A611CAEInstalacionProcesoAlta[0];
               n611CAEInstalacionProcesoAlta = T00032_n611CAEInstalacionProcesoAlta[0];
               // The Z copies start equal to the loaded values and are written to the page as the
               // row's original state.
               Z388CAEEmpresaInstalacionId = A388CAEEmpresaInstalacionId;
               Z389CAEInstalacionDNumero = A389CAEInstalacionDNumero;
               Z390CAEInstalacionHNumero = A390CAEInstalacionHNumero;
               Z402CAEInstalacionUAS = A402CAEInstalacionUAS;
               Z412CAEInstalacionSincronizado = A412CAEInstalacionSincronizado;
               Z610CAEInstalacionFechaHora = A610CAEInstalacionFechaHora;
               Z611CAEInstalacionProcesoAlta = A611CAEInstalacionProcesoAlta;
               nRcdExists_112 = 1 ;
               AddRow03112( ) ;
               pr_default.readNext(0);
            }
            // Cursor 0 is closed here on the GET path only; on a post EndLevel0339 closes it
            // instead.
            pr_default.close(0);
         }
         // The used-number grid is made read-only before its rows are built.
         DisableAttributes0339( ) ;
         ScanStart0339( ) ;
         // Each used number found by cursor 28 is completed through cursor 1, which looks it up by
         // the five range keys plus its date and number.
         while ( RcdFound39 != 0 )
         {
            /* Using cursor T00033 */
            pr_default.execute(1, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro});
            A153CAEUtilizadoEstado = T00033_A153CAEUtilizadoEstado[0];
            A413CAEUtilizadoSincronizado = T00033_A413CAEUtilizadoSincronizado[0];
            A541CAEUtilizadoTerminal = T00033_A541CAEUtilizadoTerminal[0];
            // Cursor 1 is closed on every pass, because the next pass opens it again with new
            // keys.
            pr_default.close(1);
            Z151CAEUtilizadoFecha = A151CAEUtilizadoFecha;
            Z152CAEUtilizadoNro = A152CAEUtilizadoNro;
            Z153CAEUtilizadoEstado = A153CAEUtilizadoEstado;
            Z413CAEUtilizadoSincronizado = A413CAEUtilizadoSincronizado;
            Z541CAEUtilizadoTerminal = A541CAEUtilizadoTerminal;
            // AddRow0339 adds the row to the used-number grid, the same way AddRow03112 fills the
            // other grid.
            nRcdExists_39 = 1 ;
            AddRow0339( ) ;
            ScanNext0339( ) ;
         }
         // Cursor 28 is released only after the loop has seen "no row".
         ScanEnd0339( ) ;
         // The page is written only after both grids are filled.
         Draw( ) ;
      }

      /// <summary>
      /// One page: a form that posts back to the same address, with the messages, both grids, the
      /// hidden fields a post needs and the confirm button.
      /// </summary>
      protected void Draw( )
      {
         // The form has no action attribute, so it posts back to the same URL, query string
         // included, and webExecute reads the same parameters again.
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>CAE</title></head><body><form id=\"MAINFORM\" method=\"post\">") ;
         // The heading values are HTML-encoded before they are written.
         context.WriteHtmlText( "<h1>CAE "+System.Web.HttpUtility.HtmlEncode( AV7EmpresaId+" "+AV8CAERucE+" "+AV9CAETCFE+" "+StringUtil.RTrim( AV10CAESerie)+" "+AV11CAEDNro)+"</h1>") ;
         context.WriteHtmlText( GX_msglist.ToHtml( )) ;
         context.WriteHtmlText( Gridcaes_caesasignadosContainer.ToHtml( "Gridcaes_caesasignados", subGridcaes_caesasignados_Class, new String[] {"Instalación", "Desde", "Hasta", "UAS", "Sincronizado", "Fecha Hora de alta", "Proceso de alta"})) ;
         context.WriteHtmlText( Gridcaes_caesutilizadosContainer.ToHtml( "Gridcaes_caesutilizados", subGridcaes_caesutilizados_Class, new String[] {"Fecha", "Número", "Estado", "Sincronizado", "Terminal"})) ;
         // After the last AddRow03112 the index equals the number of rows sent, so 3 rows are
         // written as "3". That number is the count the next post reads back.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_136", StringUtil.LTrim( StringUtil.NToC( nGXsfl_136_idx, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         context.WriteHtmlText( "<input type=\"submit\" name=\"BTNENTER\" value=\"Confirmar\"></form></body></html>") ;
      }

      /// <summary>
      /// Creates both grids and the data provider. The provider pairs caes__default with one group
      /// of buffer arrays per cursor.
      /// </summary>
      public void initialize( )
      {
         Gridcaes_caesasignadosContainer = new GXWebGrid( ) ;
         Gridcaes_caesutilizadosContainer = new GXWebGrid( ) ;
         // The groups follow the cursor order 0, 1, 28 of getCursors. Within each group, an
         // array's position is the buf index that getResults writes, so reordering either side
         // mixes up columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.caes__default(),
            new Object[][] {
                new Object[] {
               T00032_A388CAEEmpresaInstalacionId, T00032_A389CAEInstalacionDNumero, T00032_A390CAEInstalacionHNumero, T00032_A402CAEInstalacionUAS, T00032_A412CAEInstalacionSincronizado, T00032_n412CAEInstalacionSincronizado, T00032_A610CAEInstalacionFechaHora, T00032_n610CAEInstalacionFechaHora, T00032_A611CAEInstalacionProcesoAlta, T00032_n611CAEInstalacionProcesoAlta
               }
               , new Object[] {
               T00033_A153CAEUtilizadoEstado, T00033_A413CAEUtilizadoSincronizado, T00033_A541CAEUtilizadoTerminal
               }
               , new Object[] {
               T000330_A151CAEUtilizadoFecha, T000330_A152CAEUtilizadoNro
               }
            }
         );
      }

      /// <summary>
      /// This is the row count posted back in the nRC_GXsfl_136 hidden field.
      /// </summary>
      private short nRC_GXsfl_136 ;
      /// <summary>
      /// This is the 1-based number of the last assigned row added, and it also serves as the count
      /// that Draw writes.
      /// </summary>
      private short nGXsfl_136_idx ;
      private short nGXsfl_150_idx ;
      /// <summary>
      /// Set to 1 while cursor 28 has a current row and to 0 once it reports 101.
      /// </summary>
      private short RcdFound39 ;
      private short AnyError ;
      private short nRcdDeleted_112 ;
      /// <summary>
      /// Set to 1 for each row loaded on a GET and written into each row's hidden fields.
      /// </summary>
      private short nRcdExists_112 ;
      private short nIsMod_112 ;
      private short nRcdDeleted_39 ;
      private short nRcdExists_39 ;
      private short nIsMod_39 ;
      private short A142CAETCFE ;
      private short AV9CAETCFE ;
      private int A144CAEDNro ;
      private int AV11CAEDNro ;
      private int A152CAEUtilizadoNro ;
      private int Z152CAEUtilizadoNro ;
      private int A389CAEInstalacionDNumero ;
      private int Z389CAEInstalacionDNumero ;
      private int A390CAEInstalacionHNumero ;
      private int Z390CAEInstalacionHNumero ;
      private int A402CAEInstalacionUAS ;
      private int Z402CAEInstalacionUAS ;
      /// <summary>
      /// The installation grid starts enabled (1); the used-number fields start at 0, and
      /// DisableAttributes0339 sets them to 0 again.
      /// </summary>
      private int edtCAEEmpresaInstalacionId_Enabled = 1 ;
      private int edtCAEInstalacionDNumero_Enabled = 1 ;
      private int edtCAEInstalacionHNumero_Enabled = 1 ;
      private int edtCAEInstalacionUAS_Enabled = 1 ;
      private int edtCAEInstalacionFechaHora_Enabled = 1 ;
      private int edtCAEInstalacionProcesoAlta_Enabled = 1 ;
      private int edtCAEUtilizadoFecha_Enabled ;
      private int edtCAEUtilizadoNro_Enabled ;
      private int edtCAEUtilizadoEstado_Enabled ;
      private int edtCAEUtilizadoTerminal_Enabled ;
      private int subGridcaes_caesasignados_Backcolorstyle ;
      private int subGridcaes_caesasignados_Backstyle ;
      private int subGridcaes_caesasignados_Backcolor ;
      private int subGridcaes_caesasignados_Allbackcolor ;
      private int subGridcaes_caesutilizados_Backcolorstyle ;
      private int subGridcaes_caesutilizados_Backstyle ;
      private int subGridcaes_caesutilizados_Backcolor ;
      private int subGridcaes_caesutilizados_Allbackcolor ;
      /// <summary>
      /// The A fields hold the current row and the URL keys, the AV fields the parsed URL
      /// parameters, and the Z fields the values as loaded.
      /// </summary>
      private long A1EmpresaId ;
      private long AV7EmpresaId ;
      private long A141CAERucE ;
      private long AV8CAERucE ;
      private String Gx_mode ;
      private String A143CAESerie ;
      private String AV10CAESerie ;
      private String GX_FocusControl = "" ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String ROClassString ;
      private String GXCCtl ;
      private String sGXsfl_136_idx ;
      private String sGXsfl_150_idx ;
      /// <summary>
      /// Both grids default to the class "Grid", which SendRow03112 extends to names such as
      /// "GridOdd".
      /// </summary>
      private String subGridcaes_caesasignados_Class = "Grid" ;
      private String subGridcaes_caesasignados_Linesclass ;
      private String subGridcaes_caesutilizados_Class = "Grid" ;
      private String subGridcaes_caesutilizados_Linesclass ;
      private String A388CAEEmpresaInstalacionId ;
      private String Z388CAEEmpresaInstalacionId ;
      private String A611CAEInstalacionProcesoAlta ;
      private String Z611CAEInstalacionProcesoAlta ;
      private String A153CAEUtilizadoEstado ;
      private String Z153CAEUtilizadoEstado ;
      private String A541CAEUtilizadoTerminal ;
      private String Z541CAEUtilizadoTerminal ;
      private String edtCAEEmpresaInstalacionId_Internalname ;
      private String edtCAEInstalacionDNumero_Internalname ;
      private String edtCAEInstalacionHNumero_Internalname ;
      private String edtCAEInstalacionUAS_Internalname ;
      private String chkCAEInstalacionSincronizado_Internalname ;
      private String edtCAEInstalacionFechaHora_Internalname ;
      private String edtCAEInstalacionProcesoAlta_Internalname ;
      private String edtCAEUtilizadoFecha_Internalname ;
      private String edtCAEUtilizadoNro_Internalname ;
      private String edtCAEUtilizadoEstado_Internalname ;
      private String chkCAEUtilizadoSincronizado_Internalname ;
      private String edtCAEUtilizadoTerminal_Internalname ;
      private String edtCAEEmpresaInstalacionId_Jsonclick ;
      private String edtCAEInstalacionDNumero_Jsonclick ;
      private String edtCAEInstalacionHNumero_Jsonclick ;
      private String edtCAEInstalacionUAS_Jsonclick ;
      private String edtCAEInstalacionFechaHora_Jsonclick ;
      private String edtCAEInstalacionProcesoAlta_Jsonclick ;
      private String edtCAEUtilizadoFecha_Jsonclick ;
      private String edtCAEUtilizadoNro_Jsonclick ;
      private String edtCAEUtilizadoEstado_Jsonclick ;
      private String edtCAEUtilizadoTerminal_Jsonclick ;
      private DateTime A151CAEUtilizadoFecha ;
      private DateTime Z151CAEUtilizadoFecha ;
      private DateTime A610CAEInstalacionFechaHora ;
      private DateTime Z610CAEInstalacionFechaHora ;
      private bool wbErr ;
      private bool A412CAEInstalacionSincronizado ;
      private bool Z412CAEInstalacionSincronizado ;
      private bool n412CAEInstalacionSincronizado ;
      private bool n610CAEInstalacionFechaHora ;
      private bool n611CAEInstalacionProcesoAlta ;
      private bool A413CAEUtilizadoSincronizado ;
      private bool Z413CAEUtilizadoSincronizado ;
      private GXCheckbox chkCAEInstalacionSincronizado = new GXCheckbox( ) ;
      private GXCheckbox chkCAEUtilizadoSincronizado = new GXCheckbox( ) ;
      private GXWebRow Gridcaes_caesasignadosRow ;
      private GXWebRow Gridcaes_caesutilizadosRow ;
      private GXWebGrid Gridcaes_caesasignadosContainer ;
      private GXWebGrid Gridcaes_caesutilizadosContainer ;
      private DataStoreProvider pr_default ;
      /// <summary>
      /// These one-element arrays are the fetch buffers. caes__default writes each row into element
      /// 0, and the page copies it out before the next fetch.
      /// </summary>
      private String[] T00032_A388CAEEmpresaInstalacionId = new String[] {""} ;
      private int[] T00032_A389CAEInstalacionDNumero = new int[1] ;
      private int[] T00032_A390CAEInstalacionHNumero = new int[1] ;
      private int[] T00032_A402CAEInstalacionUAS = new int[1] ;
      private bool[] T00032_A412CAEInstalacionSincronizado = new bool[1] ;
      private bool[] T00032_n412CAEInstalacionSincronizado = new bool[1] ;
      private DateTime[] T00032_A610CAEInstalacionFechaHora = new DateTime[1] ;
      private bool[] T00032_n610CAEInstalacionFechaHora = new bool[1] ;
      private String[] T00032_A611CAEInstalacionProcesoAlta = new String[] {""} ;
      private bool[] T00032_n611CAEInstalacionProcesoAlta = new bool[1] ;
      private String[] T00033_A153CAEUtilizadoEstado = new String[] {""} ;
      private bool[] T00033_A413CAEUtilizadoSincronizado = new bool[1] ;
      private String[] T00033_A541CAEUtilizadoTerminal = new String[] {""} ;
      private DateTime[] T000330_A151CAEUtilizadoFecha = new DateTime[1] ;
      private int[] T000330_A152CAEUtilizadoNro = new int[1] ;
   }

   /// <summary>
   /// The data helper of the page: its cursors over the tables of schema.sql, and the copy of each
   /// fetched row into the buffers that the page hands the provider. Cursor 0 (T00032) is the
   /// installation rows of the range, cursor 1 (T00033) one used number by its whole key, and
   /// cursor 28 (T000330) the used numbers of the range.
   /// </summary>
   public class caes__default : IDataStoreHelper
   {
      /// <summary>
      /// Cursor numbers 0, 1 and 28 are the ids that the page passes to execute, readNext,
      /// getStatus and close. Each "?" is bound in the order of the Object array given to execute.
      /// </summary>
      public Cursor[] getCursors( )
      {
         // Cursor 0 returns installations ordered by installation id and then from-number. Cursor
         // 28 returns used numbers ordered by date and then number, which is the order their rows
         // are added to the grid.
         return new Cursor[] {
             new Cursor(0, "SELECT CAEEmpresaInstalacionId, CAEInstalacionDNumero, CAEInstalacionHNumero, CAEInstalacionUAS, CAEInstalacionSincronizado, CAEInstalacionFechaHora, CAEInstalacionProcesoAlta FROM CAEsAsignados WHERE EmpresaId = ? and CAERucE = ? and CAETCFE = ? and CAESerie = ? and CAEDNro = ? ORDER BY CAEEmpresaInstalacionId, CAEInstalacionDNumero")
            ,new Cursor(1, "SELECT CAEUtilizadoEstado, CAEUtilizadoSincronizado, CAEUtilizadoTerminal FROM CAEsUtilizados WHERE EmpresaId = ? and CAERucE = ? and CAETCFE = ? and CAESerie = ? and CAEDNro = ? and CAEUtilizadoFecha = date(?) and CAEUtilizadoNro = ?")
            ,new Cursor(28, "SELECT CAEUtilizadoFecha, CAEUtilizadoNro FROM CAEsUtilizados WHERE EmpresaId = ? and CAERucE = ? and CAETCFE = ? and CAESerie = ? and CAEDNro = ? ORDER BY CAEUtilizadoFecha, CAEUtilizadoNro")
         };
      }

      /// <summary>
      /// Copies the current record of the given cursor into element 0 of the buffers registered for
      /// it. An unknown cursor number writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IDataRecord rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 0 to 3 are read as they are. A null synchronised flag becomes false with
               // its null flag in buf[5] set. A null date becomes DateTime.MinValue, and a null
               // process name becomes an empty string.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.GetString(0) ;
                  ((int[]) buf[1])[0] = rslt.GetInt32(1) ;
                  ((int[]) buf[2])[0] = rslt.GetInt32(2) ;
                  ((int[]) buf[3])[0] = rslt.GetInt32(3) ;
                  ((bool[]) buf[5])[0] = rslt.IsDBNull(4) ;
                  ((bool[]) buf[4])[0] = !rslt.IsDBNull(4) && rslt.GetBoolean(4) ;
                  ((bool[]) buf[7])[0] = rslt.IsDBNull(5) ;
                  ((DateTime[]) buf[6])[0] = rslt.IsDBNull(5) ? DateTime.MinValue : rslt.GetDateTime(5) ;
                  ((bool[]) buf[9])[0] = rslt.IsDBNull(6) ;
                  ((String[]) buf[8])[0] = rslt.IsDBNull(6) ? "" : rslt.GetString(6) ;
                  return;
               // Only the synchronised column is checked for null, which reads as false. The state
               // and terminal are read directly.
               case 1 :
                  ((String[]) buf[0])[0] = rslt.GetString(0) ;
                  ((bool[]) buf[1])[0] = !rslt.IsDBNull(1) && rslt.GetBoolean(1) ;
                  ((String[]) buf[2])[0] = rslt.GetString(2) ;
                  return;
               // The date and number are read directly and become the last two keys of cursor 1.
               case 28 :
                  ((DateTime[]) buf[0])[0] = rslt.GetDateTime(0) ;
                  ((int[]) buf[1])[0] = rslt.GetInt32(1) ;
                  return;
         }
      }
   }

}
