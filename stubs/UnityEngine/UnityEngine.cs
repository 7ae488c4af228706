// Stand-in for the Unity engine's types that SDebug calls, so that it builds and runs outside Unity.
// It holds only those members and does their work: colour to hex, colour string parsing and
// writing each log entry as one line to standard output. Never copy it into a Unity project.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Base of the engine's objects; a log entry names it as its context
    /// </summary>
    public class Object
    {
        public string name { get; set; }
    }

    /// <summary>
    /// RGBA colour with channels from 0 to 1
    /// </summary>
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    /// <summary>
    /// Turns colours into html strings and back
    /// </summary>
    public static class ColorUtility
    {
        /// <summary>
        /// Only these six names parse in this stub; Unity also recognises others such as cyan and
        /// orange, which here give false and leave the message without a colour.
        /// </summary>
        static readonly Dictionary<string, Color> Names = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase)
        {
            { "red", new Color(1f, 0f, 0f) },
            { "green", new Color(0f, 1f, 0f) },
            { "blue", new Color(0f, 0f, 1f) },
            { "yellow", new Color(1f, 1f, 0f) },
            { "white", new Color(1f, 1f, 1f) },
            { "black", new Color(0f, 0f, 0f) },
        };

        /// <summary>
        /// RRGGBB in upper-case hex, each channel clamped to 0..1; alpha is left out
        /// </summary>
        public static string ToHtmlStringRGB(Color color)
        {
            return Hex(color.r) + Hex(color.g) + Hex(color.b);
        }

        static string Hex(float channel)
        {
            return ((int)Math.Round(Math.Clamp(channel, 0f, 1f) * 255f)).ToString("X2");
        }

        /// <summary>
        /// Parses a colour name or #RGB, #RGBA, #RRGGBB, #RRGGBBAA
        /// </summary>
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = default;
            if (htmlString == null)
                return false;
            if (Names.TryGetValue(htmlString, out color))
                return true;
            string hex = htmlString.StartsWith("#") ? htmlString.Substring(1) : "";
            if (!(hex.Length is 3 or 4 or 6 or 8)
                || !uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint value))
                return false;
            int digits = hex.Length > 4 ? 2 : 1;
            int count = hex.Length / digits;
            float max = (1 << (4 * digits)) - 1;
            float[] channels = { 1f, 1f, 1f, 1f };
            for (int i = 0; i < count; i++)
                channels[i] = ((value >> (4 * digits * (count - 1 - i))) & (uint)max) / max;
            color = new Color(channels[0], channels[1], channels[2], channels[3]);
            return true;
        }
    }

    /// <summary>
    /// Writes log entries, one line each, to standard output
    /// </summary>
    public static class Debug
    {
        public static void Log(object message) => Write("Log", message, null);
        public static void Log(object message, Object context) => Write("Log", message, context);
        public static void LogWarning(object message) => Write("Warning", message, null);
        public static void LogWarning(object message, Object context) => Write("Warning", message, context);
        public static void LogError(object message) => Write("Error", message, null);
        public static void LogError(object message, Object context) => Write("Error", message, context);

        static void Write(string level, object message, Object context)
        {
            Console.WriteLine(level + ": " + message + (context == null ? "" : " (context: " + context.name + ")"));
        }
    }
}
