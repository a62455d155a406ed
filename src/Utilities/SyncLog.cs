using log4net;

namespace BelnoZo.Utilities
{
	/// <summary>Hands out log4net loggers, configured once to write to the console.</summary>
	public static class SyncLog
	{
		static SyncLog ()
		{
			log4net.Config.BasicConfigurator.Configure ();
		}
		public static ILog GetLogger (string name)
		{
			return LogManager.GetLogger (name);
		}
	}
}
