/*
 * Builds a window with workspace and account boxes above a button and a list. Each click registers
 * the account in the shared registry, then writes a log line through that workspace's archive
 * factory and shows the factory's accounts.
 */
using System.Windows.Forms;
using BelnoZo.Business;
using BelnoZo.Factory;

namespace BelnoZo.Presentation
{
	/// <summary>Opens the main window, where accounts log on to workspaces.</summary>
	public static class GUIManager
	{
		public static void run ()
		{
			Form form = new Form ();
			TextBox workspace = new TextBox { Text = "workspace", Dock = DockStyle.Top };
			TextBox account = new TextBox { Text = "account", Dock = DockStyle.Top };
			Button logOn = new Button { Text = "Log on", Dock = DockStyle.Top };
			ListBox accounts = new ListBox { Dock = DockStyle.Fill };
			logOn.Click += delegate {
				AccountFactory.getInstance ().logOn (workspace.Text, account.Text);
				ClientArchiveDataFactory factory = new ClientArchiveDataFactory (workspace.Text);
				factory.GetLog ().Info (account.Text + " logged on");
				accounts.DataSource = factory.GetAccounts ();
			};
			// Docking runs from the last-added control, so workspace sits on top, then account and
			// the button, with the list filling the rest.
			form.Controls.AddRange (new Control [] { accounts, logOn, account, workspace });
			Application.Run (form);
		}
	}
}
