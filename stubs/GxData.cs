/*
   Replacement of the GeneXus .NET runtime's data store provider, which no package registry serves:
   it runs the numbered cursors of a page's data helper over the request's SQLite connection, with
   the values as SQL parameters, and lets the helper copy each fetched row into the page's buffers.
*/
using System;
using System.Data;
using GeneXus.Http;

namespace GeneXus.Data
{
   public class Cursor
   {
      public int Id ;
      public String Stmt ;
      public Object[] Buffers ;
      public IDataReader Reader ;
      public int Status ;

      public Cursor( int id ,
                     String stmt )
      {
         Id = id ;
         Stmt = stmt ;
      }
   }

   public interface IDataStoreHelper
   {
      Cursor[] getCursors( ) ;

      void getResults( int cursor ,
                       IDataRecord rslt ,
                       Object[] buf ) ;
   }

   public class DataStoreProvider
   {
      private GxContext context ;
      private IDataStoreHelper helper ;
      private Cursor[] cursors ;

      /* The buffers come in the order of the helper's cursors. */
      public DataStoreProvider( GxContext context ,
                                IDataStoreHelper helper ,
                                Object[][] buffers )
      {
         this.context = context ;
         this.helper = helper ;
         cursors = helper.getCursors( ) ;
         for ( int i = 0 ; i < cursors.Length ; i++ )
         {
            cursors[i].Buffers = buffers[i] ;
         }
      }

      private Cursor Find( int cursor )
      {
         return Array.Find( cursors, x => x.Id == cursor) ;
      }

      /* Runs the cursor with the values bound in order to its ? marks, and fetches the first row; the
         command goes when its reader is closed, so a cursor that is not closed keeps the database open. */
      public void execute( int cursor ,
                           Object[] parms )
      {
         close( cursor) ;
         Cursor c = Find( cursor) ;
         IDbCommand cmd = context.GetConnection( ).CreateCommand( ) ;
         cmd.CommandText = c.Stmt ;
         foreach ( Object parm in parms )
         {
            IDbDataParameter p = cmd.CreateParameter( ) ;
            p.Value = parm ;
            cmd.Parameters.Add( p) ;
         }
         c.Reader = cmd.ExecuteReader( ) ;
         cmd.Dispose( ) ;
         readNext( cursor) ;
      }

      public void readNext( int cursor )
      {
         Cursor c = Find( cursor) ;
         c.Status = c.Reader.Read( ) ? 0 : 101 ;
         if ( c.Status == 0 )
         {
            helper.getResults( cursor, c.Reader, c.Buffers) ;
         }
      }

      /* 101 when the last fetch found no row. */
      public int getStatus( int cursor )
      {
         return Find( cursor).Status ;
      }

      public void close( int cursor )
      {
         Cursor c = Find( cursor) ;
         if ( c != null && c.Reader != null )
         {
            c.Reader.Close( ) ;
            c.Reader = null ;
         }
      }
   }
}
