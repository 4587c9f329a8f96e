/*
   Replacement of the GeneXus .NET runtime, which no package registry serves: the web page base,
   its request context, the string and local-format utilities and the grid controls, with only the
   members that src/ calls, written from those callers. No Ajax client: every request draws HTML.
*/
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Utils;
using GeneXus.WebControls;
using Mono.Data.Sqlite;

namespace GeneXus.Application { }
namespace GeneXus.Core.genexus.common { }
namespace GeneXus.Data.NTier { }
namespace GeneXus.Encryption { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Management { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Reports { }
namespace GeneXus.Search { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }
namespace GeneXus.Web.Security { }
namespace GeneXus.XML { }

namespace GeneXus.Http
{
   /* A page: one new instance a request, which gets its context, runs webExecute and ends the connection. */
   public abstract class GXDataArea : IHttpHandler
   {
      protected GxContext context ;
      protected msglist GX_msglist ;
      private String[] GXParms ;
      private int GXParmIdx ;

      public bool IsReusable
      {
         get { return false ; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         context = new GxContext( httpContext) ;
         GX_msglist = new msglist( ) ;
         GXParms = httpContext.Request.Url.Query.TrimStart( '?').Split( ',') ;
         try
         {
            webExecute( ) ;
         }
         finally
         {
            context.CloseConnections( ) ;
         }
      }

      public abstract void webExecute( ) ;

      /* The next comma-separated parameter of the address, "" past the last one. */
      protected String GetNextPar( )
      {
         return (GXParmIdx < GXParms.Length) ? HttpUtility.UrlDecode( GXParms[GXParmIdx++]) : "" ;
      }

      /* The posted value; the first one where a name is posted twice; "" when absent. */
      protected String cgiGet( String name )
      {
         String[] values = context.HttpContext.Request.Form.GetValues( name) ;
         return (values == null) ? "" : values[0] ;
      }

      /// <summary>
      /// Always false in this stub, which has no Ajax client; the GeneXus runtime gives true for a
      /// request made by its Ajax client.
      /// </summary>
      protected bool isAjaxCallMode( )
      {
         return false ;
      }
   }

   public class GxContext
   {
      public HttpContext HttpContext ;
      public LocalUtil localUtil = new LocalUtil( ) ;
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext( ) ;
      public String wjLoc = "" ;
      public short nUserReturn ;
      private SqliteConnection connection ;
      private static Dictionary<String, String> messages = new Dictionary<String, String> {
         {"GXM_badnum", "Número no válido"},
         {"GXM_baddatetime", "Fecha u hora no válida en %1"}
      } ;

      public GxContext( HttpContext httpContext )
      {
         HttpContext = httpContext ;
      }

      /// <summary>
      /// This stub ignores the language and always gives the Spanish text; the GeneXus runtime
      /// looks the text up for the language given.
      /// </summary>
      public String GetMessage( String id ,
                                String language )
      {
         return GetMessage( id, new Object[] {}) ;
      }

      /* The Spanish text of the message id, with %1, %2... filled from the arguments. */
      public String GetMessage( String id ,
                                Object[] args )
      {
         String text = messages[id] ;
         for ( int i = 0 ; i < args.Length ; i++ )
         {
            text = text.Replace( "%" + (i+1), Convert.ToString( args[i])) ;
         }
         return text ;
      }

      public String GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod ;
      }

      public void WriteHtmlText( String text )
      {
         HttpContext.Response.Write( text) ;
      }

      /* The SQLite file that web.config's DataSource names (environment variables expanded), opened once a request. */
      public IDbConnection GetConnection( )
      {
         if ( connection == null )
         {
            connection = new SqliteConnection( "Data Source=" + Environment.ExpandEnvironmentVariables( ConfigurationManager.AppSettings["DataSource"])) ;
            connection.Open( ) ;
         }
         return connection ;
      }

      public void CloseConnections( )
      {
         if ( connection != null )
         {
            connection.Close( ) ;
         }
      }
   }

   /* Groups the hidden fields written while a grid row is current with that row. */
   public class HttpAjaxContext
   {
      public GXWebRow Row ;

      public void ajax_sending_grid_row( GXWebRow row )
      {
         Row = row ;
      }

      /* No Ajax client: nothing is sent apart from the page. */
      public void ajax_rsp_assign_attri( String cmpContext ,
                                         bool isMasterPage ,
                                         String name ,
                                         Object value )
      {
      }
   }
}

namespace GeneXus.Utils
{
   public class StringUtil
   {
      public static int StrCmp( String a ,
                                String b )
      {
         return String.CompareOrdinal( a, b) ;
      }

      public static String PadL( String text ,
                                 int length ,
                                 String fill )
      {
         return text.PadLeft( length, fill[0]) ;
      }

      public static String LTrim( String text )
      {
         return (text == null) ? "" : text.TrimStart( ' ') ;
      }

      public static String RTrim( String text )
      {
         return (text == null) ? "" : text.TrimEnd( ' ') ;
      }

      /* The number with that many decimals, right-aligned to the length. */
      public static String Str( decimal value ,
                                int length ,
                                int decimals )
      {
         return value.ToString( "F" + decimals, CultureInfo.InvariantCulture).PadLeft( length) ;
      }

      public static String LTrimStr( decimal value ,
                                     int length ,
                                     int decimals )
      {
         return LTrim( Str( value, length, decimals)) ;
      }

      public static String NToC( decimal value ,
                                 int length ,
                                 int decimals ,
                                 String decimalSeparator ,
                                 String thousandsSeparator )
      {
         NumberFormatInfo format = new NumberFormatInfo( ) ;
         format.NumberDecimalSeparator = decimalSeparator ;
         format.NumberGroupSeparator = thousandsSeparator ;
         return value.ToString( "N" + decimals, format).PadLeft( length) ;
      }

      public static String BoolToStr( bool value )
      {
         return value ? "true" : "false" ;
      }

      public static bool StrToBool( String text )
      {
         return text.Trim( ).ToLower( ) == "true" ;
      }
   }

   /*
      Day-month-year dates. Two-digit years 00 to 49 read as 2000 to 2049, 50 to 99 as 1950 to 1999.
      The empty date is DateTime.MinValue: it is written as blanks and read back from blanks.
   */
   public class LocalUtil
   {
      private static CultureInfo culture = DMYCulture( ) ;
      private static String[] dateTimeFormats = new String[] {"d/M/yy H:m", "d/M/yyyy H:m:s"} ;

      private static CultureInfo DMYCulture( )
      {
         CultureInfo dmy = (CultureInfo)(CultureInfo.InvariantCulture.Clone( )) ;
         dmy.DateTimeFormat.Calendar.TwoDigitYearMax = 2049 ;
         return dmy ;
      }

      /* The number in the text, 0 when there is none. */
      public decimal CToN( String text ,
                           String decimalSeparator ,
                           String thousandsSeparator )
      {
         decimal value ;
         decimal.TryParse( text.Replace( thousandsSeparator, "").Replace( decimalSeparator, ".").Trim( ), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ;
         return value ;
      }

      /* A picture of Z's and a last 9: the whole number right-aligned to its length. */
      public String Format( decimal value ,
                            String picture )
      {
         return Math.Truncate( value).ToString( CultureInfo.InvariantCulture).PadLeft( picture.Length) ;
      }

      /* "99/99/99" as dd/mm/yy, "99/99/99 99:99" as dd/mm/yy hh:mm. */
      public String Format( DateTime value ,
                            String picture )
      {
         if ( value == DateTime.MinValue )
         {
            return picture.Replace( '9', ' ') ;
         }
         return value.ToString( "dd/MM/yy HH:mm:ss", culture).Substring( 0, picture.Length) ;
      }

      public String DToC( DateTime value ,
                          int format ,
                          String separator )
      {
         return (value == DateTime.MinValue) ? "" : value.ToString( "dd'" + separator + "'MM'" + separator + "'yyyy", culture) ;
      }

      /* As the page calls it: 10 date characters and 8 time characters. */
      public String TToC( DateTime value ,
                          int dateLength ,
                          int timeLength ,
                          int format ,
                          int hourFormat ,
                          String dateSeparator ,
                          String timeSeparator ,
                          String separator )
      {
         return (value == DateTime.MinValue) ? "" : value.ToString( "dd'" + dateSeparator + "'MM'" + dateSeparator + "'yyyy'" + separator + "'HH'" + timeSeparator + "'mm'" + timeSeparator + "'ss", culture) ;
      }

      public DateTime CToT( String text )
      {
         DateTime value ;
         ParseDateTime( text, out value) ;
         return value ;
      }

      public DateTime CToT( String text ,
                            int format )
      {
         return CToT( text) ;
      }

      /* 1 when the text is a date-time of the page's form or blank, 0 when it is not. */
      public int VCDateTime( String text ,
                             int yearDigits ,
                             int format )
      {
         DateTime value ;
         return ParseDateTime( text, out value) ? 1 : 0 ;
      }

      private bool ParseDateTime( String text ,
                                  out DateTime value )
      {
         value = DateTime.MinValue ;
         text = text.Trim( ' ', '/', ':') ;
         return (text.Length == 0) || DateTime.TryParseExact( text, dateTimeFormats, culture, DateTimeStyles.None, out value) ;
      }
   }

   public class msglist
   {
      private StringBuilder items = new StringBuilder( ) ;

      public void addItem( String text ,
                           int type ,
                           String attribute )
      {
         items.Append( "<li data-att=\"" + attribute + "\">" + HttpUtility.HtmlEncode( text) + "</li>") ;
      }

      public String ToHtml( )
      {
         return "<ul id=\"gxErrorViewer\" class=\"ErrorViewer\">" + items + "</ul>" ;
      }
   }
}

namespace GeneXus.WebControls
{
   public class GxWebStd
   {
      /* A hidden input: in the current grid row while there is one, else in the form. */
      public static void gx_hidden_field( GeneXus.Http.GxContext context ,
                                          String name ,
                                          String value )
      {
         String html = "<input type=\"hidden\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode( value) + "\">" ;
         if ( context.httpAjaxContext.Row != null )
         {
            context.httpAjaxContext.Row.Hidden.Append( html) ;
         }
         else
         {
            context.WriteHtmlText( html) ;
         }
      }
   }

   public class GXCheckbox
   {
      public int Enabled = 1 ;
   }

   public class GXWebRow
   {
      public StringBuilder Cells = new StringBuilder( ) ;
      public StringBuilder Hidden = new StringBuilder( ) ;

      public static GXWebRow GetNew( GeneXus.Http.GxContext context )
      {
         return new GXWebRow( ) ;
      }

      /*
         "edit": props[0] name, [1] value, [15] enabled, [23] length: a text input, read-only when not enabled.
         "checkbox": props[0] name, [1] "true"/"false", [4] enabled, [5] the checked value.
      */
      public void AddColumnProperties( String type ,
                                       int n ,
                                       bool ajax ,
                                       Object[] props )
      {
         if ( type == "checkbox" )
         {
            Cells.Append( "<td><input type=\"checkbox\" name=\"" + props[0] + "\" value=\"" + HttpUtility.HtmlAttributeEncode( (String)props[5]) + "\"" + ((props[1].Equals( props[5])) ? " checked" : "") + ((Convert.ToInt32( props[4]) == 0) ? " disabled" : "") + "></td>") ;
         }
         else
         {
            Cells.Append( "<td><input type=\"text\" name=\"" + props[0] + "\" value=\"" + HttpUtility.HtmlAttributeEncode( (String)props[1]) + "\" maxlength=\"" + props[23] + "\"" + ((Convert.ToInt32( props[15]) == 0) ? " readonly" : "") + "></td>") ;
         }
      }
   }

   public class GXWebGrid
   {
      private StringBuilder rows = new StringBuilder( ) ;

      public void AddRow( GXWebRow row )
      {
         rows.Append( "<tr>" + row.Cells + "<td hidden>" + row.Hidden + "</td></tr>") ;
      }

      /* The grid as a table with one title a column. */
      public String ToHtml( String name ,
                            String cssClass ,
                            String[] titles )
      {
         return "<table id=\"" + name + "\" class=\"" + cssClass + "\"><tr><th>" + String.Join( "</th><th>", titles) + "</th></tr>" + rows + "</table>" ;
      }
   }
}
