/*
 * Wraps a BepInEx ManualLogSource named LemonGlowsticks in static helpers. The static constructor
 * creates and registers the source before any helper runs; each helper converts its argument with
 * ToString and forwards it at a matching level, except Verbose, which discards it.
 */
using BepInEx.Logging;
using GTFO.API;
using BepInEx;
using Il2CppSystem.Text;

namespace LemonGlowsticks
{
    internal static class LemonGlowsticksLogger
    {
        private static readonly ManualLogSource _logger;

        static LemonGlowsticksLogger()
        {
            _logger = new ManualLogSource("LemonGlowsticks");
            BepInEx.Logging.Logger.Sources.Add(_logger);
        }

        private static string Format(object msg)
        {
            // A null argument throws here.
            return msg.ToString();
        }

        // Log raw to LogSystem.
        public static void Info(object data) => _logger.LogMessage(Format(data));

        // Verbose logging is disabled.
        public static void Verbose(object data)
        { }

        // Log debug to LogSystem
        public static void Debug(object data) => _logger.LogDebug(Format(data));

        // Log error to LogSystem
        public static void Error(object data) => _logger.LogError(Format(data));

    }
}
