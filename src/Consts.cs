/*
 * Compile-time constants for the plugin: a license module id, a user PIN, error-reporting and log
 * endpoints, and release and naming identifiers.
 */
using System;

namespace Plugin.Extension
{
	public static class Consts
	{
		public const Int32 PluginLicenseModuleId = 21016318;
		public const String IikoUserPin = "<IIKO_USER_PIN>";
		public const String SentryDsn = "https://<SENTRY_KEY>@sentry.monitoring.example/27";
		public const String ElkUrl = "https://logs.monitoring.example";
		/// <summary>
		/// Const values are inlined into callers at compile time, so a change needs every assembly
		/// that uses them rebuilt.
		/// </summary>
		public const String ReleaseVersion = "0.5.1.176";
		public const String ReleaseType = "official";
		public const String ProjectName = "iiko-ixtano";
		public const String SourceName = "plugin";
		public const String PluginName = "IxtanoPlugin";
	}
}
