namespace YmExeKicker;

using System;
using System.Runtime.InteropServices;
using System.Text;

internal class NativeMethods
{
	private const string ProxyName = "YmStartupProxy.Adapter.dll";

	[DllImport(ProxyName, BestFitMapping = false, ThrowOnUnmappableChar = true)]
	public static extern UInt64 GetStartupFolderPath([Out][MarshalAs(UnmanagedType.LPStr)] StringBuilder folder);
}
