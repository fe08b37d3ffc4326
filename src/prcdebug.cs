/*
 * Takes a message string, resets the context error code, then runs only cleanup, which closes
 * connections when this instance owns its context and exits. The submit path queues a fresh
 * instance with the caller's submit configuration onto the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mock;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using System.Web.SessionState;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class prcdebug : GXProcedure
	{
		public prcdebug( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Owning a newly built context lets cleanup close its connections.
			IsMain = true ;
			context.SetDefaultTheme("Classic");
		}

		public prcdebug( IGxContext context )
		{
			this.context = context;
			// A borrowed context keeps its connections open, since cleanup checks IsMain before
			// closing them.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_mensaje )
		{
			this.AV8mensaje = aP0_mensaje;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_mensaje )
		{
			prcdebug objprcdebug;
			objprcdebug = new prcdebug();
			objprcdebug.AV8mensaje = aP0_mensaje;
			objprcdebug.context.SetSubmitInitialConfig(context);
			objprcdebug.initialize();
			// Returns at once, before the queued instance has run its cleanup.
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objprcdebug);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcdebug)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logged here because an exception on a pool thread never reaches the
				// executeSubmit caller.
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private String AV8mensaje ;
	}

}
