/*
 * Integration tests that run the caes page as a real web server and check the HTML it sends back.
 * Host starts the server once, and CaesTests shares that one server and one database across every
 * test through IClassFixture. The tests read the page with Get, fill the form back from the
 * returned inputs with Post, and pull a grid or an input value out of the HTML with regular
 * expressions. After the server first answers, seed.sql is loaded into a temporary SQLite file,
 * which is deleted on Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/* Starts the page with ../start on free loopback ports and its own database, seeded from seed.sql. */
public class Host : IDisposable
{
   /// <summary>
   /// Query parameters separated by commas, which GXDataArea.GetNextPar hands to the page in order.
   /// </summary>
   public const String Range = "caes.aspx?UPD,1,211234560018,101,A,1" ;
   /// <summary>
   /// Four directories above the test binary's folder, where ./start and tests/seed.sql are looked
   /// for.
   /// </summary>
   static String root = Path.GetFullPath( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "../../../..")) ;
   String url ;
   /// <summary>
   /// A unique file for each fixture, so parallel runs never share a database.
   /// </summary>
   String db = Path.Combine( Path.GetTempPath( ), "caes-test-" + Guid.NewGuid( ) + ".db") ;
   Process start ;

   public Host( )
   {
      // Port 0 makes the OS pick a free port, which is read back from LocalEndpoint.
      TcpListener web = new TcpListener( IPAddress.Loopback, 0), fcgi = new TcpListener( IPAddress.Loopback, 0) ;
      web.Start( ) ;
      fcgi.Start( ) ;
      url = "http://127.0.0.1:" + ((IPEndPoint)web.LocalEndpoint).Port + "/" ;
      ProcessStartInfo info = new ProcessStartInfo( Path.Combine( root, "start")) { UseShellExecute = false } ;
      info.EnvironmentVariables["PORT"] = ((IPEndPoint)web.LocalEndpoint).Port.ToString( ) ;
      info.EnvironmentVariables["FCGI_PORT"] = ((IPEndPoint)fcgi.LocalEndpoint).Port.ToString( ) ;
      info.EnvironmentVariables["CAES_DB"] = db ;
      // The listeners are stopped before the process starts, so the server can bind the same
      // ports.
      web.Stop( ) ;
      fcgi.Stop( ) ;
      start = Process.Start( info) ;
      // The loop polls once a second until the page answers. When i reaches 180 the exception
      // filter no longer matches, and the WebException ends the constructor.
      for ( int i = 0 ; ; i++ )
      {
         try
         {
            Get( "caes.aspx") ;
            break ;
         }
         catch ( WebException ) when ( i < 180 )
         {
            Thread.Sleep( 1000) ;
         }
      }
      // The seed runs only after the first successful response, so the database file is loaded
      // while the server is running.
      Process.Start( "sqlite3", "\"" + db + "\" \".read '" + root + "/tests/seed.sql'\"").WaitForExit( ) ;
   }

   public String Get( String page )
   {
      return new WebClient { Encoding = Encoding.UTF8 }.DownloadString( url + page) ;
   }

   /* Posts the page's form as a browser does: every input but unchecked or disabled boxes, some values changed. */
   public String Post( String page , String html , params String[] changes )
   {
      StringBuilder form = new StringBuilder( ) ;
      // The pattern relies on the attribute order that gx_hidden_field and AddColumnProperties
      // write: type, name, value, then the rest.
      foreach ( Match input in Regex.Matches( html, "<input type=\"(\\w+)\" name=\"(\\w+)\" value=\"([^\"]*)\"([^>]*)>") )
      {
         String value = WebUtility.HtmlDecode( input.Groups[3].Value) ;
         int changed = Array.IndexOf( changes, input.Groups[2].Value) ;
         // A box whose rest is exactly " checked" is sent. An unchecked box, or a box with "
         // checked disabled", is left out. Read-only text inputs are still sent.
         if ( input.Groups[1].Value != "checkbox" || input.Groups[4].Value == " checked" )
         {
            // changes holds name-value pairs, so the replacement value sits just after the matched
            // name. Every field ends with "&", including the last.
            form.Append( input.Groups[2].Value + "=" + Uri.EscapeDataString( (changed >= 0) ? changes[changed+1] : value) + "&") ;
         }
      }
      WebClient client = new WebClient { Encoding = Encoding.UTF8 } ;
      client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded" ;
      return client.UploadString( url + page, form.ToString( )) ;
   }

   /* How many files the running processes hold open on the database. */
   public int OpenHandles( )
   {
      // Each open descriptor is a link /proc/<pid>/fd/<n>, three levels deep, that points at the
      // file. The count depends on Linux /proc.
      Process find = Process.Start( new ProcessStartInfo( "find", "/proc -maxdepth 3 -path /proc/*/fd/* -lname \"" + db + "\"") { UseShellExecute = false, RedirectStandardOutput = true }) ;
      String files = find.StandardOutput.ReadToEnd( ) ;
      find.WaitForExit( ) ;
      return files.Split( new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries).Length ;
   }

   public void Dispose( )
   {
      // kill without a signal option sends SIGTERM to the start process.
      Process.Start( "kill", start.Id.ToString( )).WaitForExit( ) ;
      start.WaitForExit( ) ;
      File.Delete( db) ;
   }
}

/// <summary>
/// One Host is built for the whole class, so the tests see the same seeded rows.
/// </summary>
public class CaesTests : IClassFixture<Host>
{
   Host host ;

   public CaesTests( Host host )
   {
      this.host = host ;
   }

   /* The grid's table; an input's value by name (a box's: checked, disabled). */
   static String Grid( String html , String name )
   {
      // Without Singleline, "." does not cross line breaks. This works because GXWebGrid.ToHtml
      // writes the table on one line.
      return Regex.Match( html, "<table id=\"" + name + "\".*?</table>").Value ;
   }

   static String Value( String html , String name )
   {
      Match input = Regex.Match( html, "<input type=\"(\\w+)\" name=\"" + name + "\" value=\"([^\"]*)\"([^>]*)>") ;
      Assert.True( input.Success, name) ;
      // For a checkbox the result is its trailing flags, so "checked disabled", "checked",
      // "disabled" or "" can be compared directly.
      return (input.Groups[1].Value == "checkbox") ? input.Groups[3].Value.Trim( ) : WebUtility.HtmlDecode( input.Groups[2].Value) ;
   }

   [Fact]
   public void PageShowsTheFormWithBothGrids( )
   {
      // Parameters that match no rows: both grids should show only their title rows, 7 and 5
      // titles.
      String page = host.Get( "caes.aspx?UPD,9,9,9,Z,9") ;
      Assert.Contains( "<form id=\"MAINFORM\" method=\"post\">", page) ;
      Assert.Matches( "<table id=\"Gridcaes_caesasignados\" class=\"Grid\"><tr>(<th>[^<]+</th>){7}</tr></table>", page) ;
      Assert.Matches( "<table id=\"Gridcaes_caesutilizados\" class=\"Grid\"><tr>(<th>[^<]+</th>){5}</tr></table>", page) ;
      Assert.Equal( "0", Value( page, "nRC_GXsfl_136")) ;
   }

   [Fact]
   public void UsedNumbersOfTheRangeShowReadOnlyInDateAndNumberOrder( )
   {
      String grid = Grid( host.Get( Host.Range), "Gridcaes_caesutilizados") ;
      // The grid shows dates in the picture form dd/mm/yy, while the Z hidden fields use DToC's
      // four-digit year.
      Assert.Equal( "01/12/26", Value( grid, "CAEUTILIZADOFECHA_0001")) ;
      Assert.Equal( "9", Value( grid, "CAEUTILIZADONRO_0001")) ;
      Assert.Equal( "A", Value( grid, "CAEUTILIZADOESTADO_0001")) ;
      Assert.Equal( "disabled", Value( grid, "CAEUTILIZADOSINCRONIZADO_0001")) ;
      Assert.Equal( "CAJA 2", Value( grid, "CAEUTILIZADOTERMINAL_0001")) ;
      Assert.Equal( "02/12/26", Value( grid, "CAEUTILIZADOFECHA_0002")) ;
      Assert.Equal( "7", Value( grid, "CAEUTILIZADONRO_0002")) ;
      Assert.Equal( "checked disabled", Value( grid, "CAEUTILIZADOSINCRONIZADO_0002")) ;
      Assert.Equal( "CAJA 1", Value( grid, "CAEUTILIZADOTERMINAL_0002")) ;
      Assert.Equal( "02/12/2026", Value( grid, "Z151CAEUtilizadoFecha_0002")) ;
      Assert.Equal( "U", Value( grid, "Z153CAEUtilizadoEstado_0002")) ;
      Assert.Equal( "1", Value( grid, "nRcdExists_39_0002")) ;
      Assert.Equal( "A", Value( grid, "vCAESERIE_0002")) ;
      Assert.Equal( "0", Value( grid, "CAEUTILIZADOTERMINAL_0002Enabled")) ;
      // Two rows with four text columns each (date, number, state, terminal) make 8 read-only
      // inputs.
      Assert.Equal( 8, Regex.Matches( grid, "type=\"text\"[^>]* readonly>").Count) ;
      Assert.DoesNotContain( "_0003", grid) ;
      Assert.DoesNotContain( "OTRA", grid) ;
      // Zero open handles after the response shows that the cursors' readers and the connection
      // were closed when the request ended.
      Assert.Equal( 0, host.OpenHandles( )) ;
   }

   [Fact]
   public void InstallationsOfTheRangeShowEditable( )
   {
      String grid = Grid( host.Get( Host.Range), "Gridcaes_caesasignados") ;
      Assert.Equal( "INST-1", Value( grid, "CAEEMPRESAINSTALACIONID_0001")) ;
      Assert.Equal( "1", Value( grid, "CAEINSTALACIONDNUMERO_0001")) ;
      Assert.Equal( "100", Value( grid, "CAEINSTALACIONHNUMERO_0001")) ;
      Assert.Equal( "5", Value( grid, "CAEINSTALACIONUAS_0001")) ;
      Assert.Equal( "checked", Value( grid, "CAEINSTALACIONSINCRONIZADO_0001")) ;
      Assert.Equal( "01/12/26 10:30", Value( grid, "CAEINSTALACIONFECHAHORA_0001")) ;
      Assert.Equal( "ALTA WEB", Value( grid, "CAEINSTALACIONPROCESOALTA_0001")) ;
      Assert.Equal( "01/12/2026 10:30:00", Value( grid, "Z610CAEInstalacionFechaHora_0001")) ;
      Assert.Equal( "1", Value( grid, "nRcdExists_112_0001")) ;
      Assert.Equal( "INST-2", Value( grid, "CAEEMPRESAINSTALACIONID_0002")) ;
      Assert.Equal( "", Value( grid, "CAEINSTALACIONSINCRONIZADO_0002")) ;
      // An empty date-time shows as the picture "99/99/99 99:99" with each 9 turned into a blank.
      Assert.Equal( "  /  /     :  ", Value( grid, "CAEINSTALACIONFECHAHORA_0002")) ;
      Assert.Equal( "", Value( grid, "CAEINSTALACIONPROCESOALTA_0002")) ;
      Assert.DoesNotContain( "_0003", grid) ;
   }

   [Fact]
   public void PostedRowsComeBackAsReadAndChecked( )
   {
      String page = host.Get( Host.Range) ;
      // Posting the page unchanged must give back the same grids and an empty error list.
      String good = host.Post( Host.Range, page) ;
      Assert.Equal( Grid( page, "Gridcaes_caesasignados"), Grid( good, "Gridcaes_caesasignados")) ;
      Assert.Equal( Grid( page, "Gridcaes_caesutilizados"), Grid( good, "Gridcaes_caesutilizados")) ;
      Assert.Contains( "<ul id=\"gxErrorViewer\" class=\"ErrorViewer\"></ul>", good) ;
      // A blank date-time in row 2 is a valid empty value, and blanks in the process field trim to
      // "". Only the three row 1 fields should raise errors.
      String bad = host.Post( Host.Range, page, "CAEINSTALACIONDNUMERO_0001", "-1", "CAEINSTALACIONHNUMERO_0001", "10000000", "CAEINSTALACIONFECHAHORA_0001", "31/02/26 10:00", "CAEINSTALACIONFECHAHORA_0002", "", "CAEINSTALACIONPROCESOALTA_0002", "   ") ;
      // The %1 in the date-time message is filled with the column title, and the accented letters
      // come HTML-encoded.
      Assert.Contains( "<ul id=\"gxErrorViewer\" class=\"ErrorViewer\"><li data-att=\"CAEINSTALACIONDNUMERO\">N&#250;mero no v&#225;lido</li><li data-att=\"CAEINSTALACIONHNUMERO\">N&#250;mero no v&#225;lido</li><li data-att=\"CAEINSTALACIONFECHAHORA\">Fecha u hora no v&#225;lida en Fecha Hora de alta</li></ul>", bad) ;
      Assert.Equal( "0", Value( bad, "CAEINSTALACIONDNUMERO_0001")) ;
      Assert.Equal( "0", Value( bad, "CAEINSTALACIONHNUMERO_0001")) ;
      Assert.Equal( "5", Value( bad, "CAEINSTALACIONUAS_0001")) ;
      Assert.Equal( "  /  /     :  ", Value( bad, "CAEINSTALACIONFECHAHORA_0001")) ;
      Assert.Equal( "CAEINSTALACIONFECHAHORA_0001", Value( bad, "GX_FocusControl")) ;
      Assert.Equal( "  /  /     :  ", Value( bad, "CAEINSTALACIONFECHAHORA_0002")) ;
      Assert.Equal( "", Value( bad, "CAEINSTALACIONPROCESOALTA_0002")) ;
   }
}
