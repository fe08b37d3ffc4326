/*
 * Tests prcdebug against the stub's static connection counter: run as main or submitted it must
 * close what it opens, and called with a caller's context it must reset Gx_err.
 */
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
public class prcdebugTests
{
	int open = GxContext.OpenConnections;

	[Fact]
	public void MainClosesItsConnections( )
	{
		new prcdebug( ).execute( "hola" );
		Assert.Equal( open, GxContext.OpenConnections );
	}

	[Fact]
	public void CallResetsErrorAndLeavesConnections( )
	{
		GxContext context = new GxContext( );
		context.Gx_err = 1;
		new prcdebug( context ).execute( "" );
		Assert.Equal( 0, context.Gx_err );
		Assert.Equal( open, GxContext.OpenConnections );
	}

	[Fact]
	public void SubmitClosesItsConnections( )
	{
		new prcdebug( new GxContext( ) ).executeSubmit( "hola" );
		// Waits up to 50 × 100 ms (5 s) for the submitted work to restore the count.
		for ( int i = 0; i < 50 && GxContext.OpenConnections != open; i++ )
		{
			Thread.Sleep( 100 );
		}
		Assert.Equal( open, GxContext.OpenConnections );
	}
}
