using System.Collections.Generic;
using log4net;

namespace SyncLib.Utilities
{
	/// <summary>Supplies archive code with the accounts and the logger of one workspace.</summary>
	public interface IArchiveDataFactory
	{
		List<string> GetAccounts ();
		ILog GetLog ();
	}
}
