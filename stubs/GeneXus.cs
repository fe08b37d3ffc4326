// Stands in for the GeneXus runtime (GeneXus.Classes), which cannot be had here.
using System;
using GeneXus.Application;
namespace GeneXus.Application
{
	public interface IGxContext
	{
		int Gx_err { get; set; }
		void SetDefaultTheme( string theme );
		void SetSubmitInitialConfig( IGxContext context );
		void CloseConnections( );
	}
	public class GxContext : IGxContext
	{
		/// <summary>
		/// Exists only in this stub: LoadDataStores increments it and CloseConnections decrements
		/// it, whereas the GeneXus runtime opens and closes real connections.
		/// </summary>
		public static int OpenConnections;
		public int Gx_err { get; set; }
		public void SetDefaultTheme( string theme )
		{
		}
		public void SetSubmitInitialConfig( IGxContext context )
		{
		}
		public void CloseConnections( )
		{
			OpenConnections--;
		}
	}
}
namespace GeneXus.Data.NTier
{
	public class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			GxContext.OpenConnections++;
		}
	}
}
namespace GeneXus.Utils
{
	public class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine( source + ": " + e );
		}
	}
}
namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		public IGxContext context;
		public bool IsMain;
		public abstract void initialize( );
		protected void exitApplication( )
		{
		}
	}
}
namespace GeneXus.Web { }
namespace GeneXus.Encryption { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Mock { }
namespace GeneXus.XML { }
namespace GeneXus.Search { }
namespace GeneXus.Services { }
