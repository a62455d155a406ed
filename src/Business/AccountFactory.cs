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
		public void logOn (string nmsa, string account)
		{
			if (!_accounts.ContainsKey (nmsa))
				_accounts [nmsa] = new List<string> ();
			if (!_accounts [nmsa].Contains (account))
				_accounts [nmsa].Add (account);
		}
		public List<string> getAllLoggedOnAccountStringsByWorkspaceName (string nmsa)
		{
			List<string> accounts;
			return _accounts.TryGetValue (nmsa, out accounts) ? new List<string> (accounts) : new List<string> ();
		}
	}
}
