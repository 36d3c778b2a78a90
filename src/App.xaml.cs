namespace YmExeKicker;

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;

public partial class App : Application
{
	protected override void OnStartup(StartupEventArgs e)
	{
		base.ShutdownMode = ShutdownMode.OnExplicitShutdown;

		try
		{
			this.Execute(e.Args);
		}
		catch(Exception)
		{
		}

		this.Shutdown();
	}

	private void Execute(string[] args)
	{
		var selfPath = Assembly.GetExecutingAssembly().Location;
		var buffer = new StringBuilder(260);
		_ = NativeMethods.GetStartupFolderPath(buffer);
		var startInfo = new ProcessStartInfo(CreateTargetPath(selfPath, buffer.ToString())) {
			Arguments = ArgQuoter.JoinArguments(args),
			UseShellExecute = false,
		};

		_ = Process.Start(startInfo);
	}

	[Conditional("DEBUG")]
	private void DebugPrint(string message) => _ = MessageBox.Show(message);

	private static string CreateTargetPath(string currentPath, string targetDir)
	{
		var currentFileInfo = new FileInfo(currentPath);
		var targetDirInfo = new DirectoryInfo(targetDir);

		return Path.Combine(targetDirInfo.Parent.FullName, $@"{currentFileInfo.Directory.Name}\{currentFileInfo.Name}");
	}
}
