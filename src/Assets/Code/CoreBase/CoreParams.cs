using System;

namespace Assets.Code.CoreBase
{
	/// <summary>The settings the game starts with, read from its command line.</summary>
	public class CoreParams
	{
		public const string DefaultServerUrl = "http://127.0.0.1:8080/";

		/// <summary>The command line; the host that starts the game may hand in its own.</summary>
		public static string[] Arguments { get; set; } = Environment.GetCommandLineArgs();

		public CoreParams(string[] arguments)
		{
			ServerUrl = DefaultServerUrl;
			for (int i = 0; i + 1 < arguments.Length; i++)
			{
				if (arguments[i] == "-server")
				{
					ServerUrl = arguments[i + 1];
				}
			}
			LowMemoryConfig = Array.IndexOf(arguments, "-lowmemory") >= 0;
			SupportOpenGL3 = Array.IndexOf(arguments, "-opengl3") >= 0;
		}

		public string ServerUrl { get; }

		/// <summary>Set by -lowmemory: keep fewer assets and controls loaded.</summary>
		public bool LowMemoryConfig { get; }

		/// <summary>Set by -opengl3: the device draws the full-colour models.</summary>
		public bool SupportOpenGL3 { get; }
	}
}
