/*
 * Keeps one shared map, for the whole program, from each workspace name to the accounts logged on
 * there. The accounts are held in first-logon order without repeats, and readers get copies.
 */
using System.Collections.Generic;

namespace BelnoZo.Business
{
	/// <summary>Holds, for the whole program, the accounts logged on to each workspace.</summary>
	public class AccountFactory
	{
		static readonly AccountFactory _instance = new AccountFactory ();
		readonly Dictionary<string, List<string>> _accounts = new Dictionary<string, List<string>> ();
		public static AccountFactory getInstance ()
		{
			return _instance;
		}
		public void logOn (string workspace, string account)
		{
			if (!_accounts.ContainsKey (workspace))
				_accounts [workspace] = new List<string> ();
			// A repeat logon changes nothing, so bob logging on to north twice keeps one entry in
			// its first place.
			if (!_accounts [workspace].Contains (account))
				_accounts [workspace].Add (account);
		}
		public List<string> getAllLoggedOnAccountStringsByWorkspaceName (string workspace)
		{
			List<string> accounts;
			// Callers get a copy, so changing it leaves the shared map alone; an unknown workspace
			// gives a new empty list.
			return _accounts.TryGetValue (workspace, out accounts) ? new List<string> (accounts) : new List<string> ();
		}
	}
}
