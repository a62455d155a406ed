/*
 * Checks the archive factory of a workspace. It must list only that workspace's accounts, once
 * each in logon order, give an empty list for an unknown workspace, and name its logger after the
 * workspace.
 */
using System.Collections.Generic;
using BelnoZo.Business;
using BelnoZo.Factory;
using Xunit;

namespace BelnoZo.Tests
{
	/// <summary>Tests the archive data of one workspace.</summary>
	public class ClientArchiveDataFactoryTests
	{
		[Fact]
		public void GivesTheAccountsAndLogOfItsWorkspace ()
		{
			AccountFactory accounts = AccountFactory.getInstance ();
			accounts.logOn ("north", "bob");
			accounts.logOn ("south", "eve");
			accounts.logOn ("north", "ann");
			// A repeated logon must not add a second bob.
			accounts.logOn ("north", "bob");
			ClientArchiveDataFactory factory = new ClientArchiveDataFactory ("north");
			Assert.Equal (new List<string> { "bob", "ann" }, factory.GetAccounts ());
			Assert.Empty (new ClientArchiveDataFactory ("west").GetAccounts ());
			Assert.Equal ("north", factory.GetLog ().Logger.Name);
		}
	}
}
