// Stands in for BepInEx's IL2CPP loader: the plug-in attribute, the plug-in base class and the log.
using System;
using System.Collections.Generic;

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		/// <summary>
		/// Ignores its three arguments, unlike BepInEx, whose attribute keeps them as the plug-in's
		/// GUID, Name and Version.
		/// </summary>
		public BepInPlugin(string GUID, string Name, string Version)
		{
		}
	}
}

namespace BepInEx.IL2CPP
{
	public abstract class BasePlugin
	{
		public abstract void Load();
	}
}

namespace BepInEx.Logging
{
	public class ManualLogSource
	{
		private readonly string m_SourceName;

		public ManualLogSource(string sourceName)
		{
			m_SourceName = sourceName;
		}

		public void LogMessage(object data) => Log("Message", data);

		public void LogDebug(object data) => Log("Debug", data);

		public void LogError(object data) => Log("Error", data);

		private void Log(string level, object data)
		{
			if (Logger.Sources.Contains(this))
			{
				Console.WriteLine($"[{level,-7}:{m_SourceName}] {data}");
			}
		}
	}

	public static class Logger
	{
		public static List<ManualLogSource> Sources { get; } = new();
	}
}
