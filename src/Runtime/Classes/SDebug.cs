using UnityEngine;

/// <summary>
/// Debug helper class
/// </summary>
public static class SDebug
{

    #region LOG

    /// <summary>
    /// Log string message
    /// </summary>
    /// <param name="message"></param>
    public static void Log(string message)
    {
        Debug.Log(message);
    }

    /// <summary>
    /// Log string message with an UnityEngine.Object attached as context
    /// </summary>
    /// <param name="message"></param>
    /// <param name="context"></param>
    public static void Log(string message, Object context)
    {
        // Passing a context object makes the console entry point back to that object, so clicking
        // the entry in the editor highlights it.
        Debug.Log(message, context);
    }

    /// <summary>
    /// Log string message that has a text color specified using UnityEngine.Color
    /// </summary>
    /// <param name="message"></param>
    /// <param name="color"></param>
    public static void Log(string message, Color color)
    {
        // ToHtmlStringRGB returns six hex digits with no leading '#' and drops alpha, so the '#'
        // is added here and transparency never reaches the console. For example, Color.red gives
        // "FF0000", which becomes "<color=#FF0000>message</color>".
        string hexColor = ColorUtility.ToHtmlStringRGB(color);
        Debug.Log("<color=#" + hexColor + ">" + message + "</color>");
    }

    /// <summary>
    /// Log string message that has a text color specified using UnityEngine.Color with an
    /// UnityEngine.Object attached as context to the log entry
    /// </summary>
    /// <param name="message"></param>
    /// <param name="color"></param>
    /// <param name="context"></param>
    public static void Log(string message, Color color, Object context)
    {
        // Same hex conversion as the overload without context. Alpha is dropped here too, and the
        // context object is passed through unchanged.
        string hexColor = ColorUtility.ToHtmlStringRGB(color);
        Debug.Log("<color=#" + hexColor + ">" + message + "</color>", context);
    }

    /// <summary>
    /// Log string message that has a text color specified using string
    /// ex. red / #FF0000
    /// </summary>
    /// <param name="message"></param>
    /// <param name="colorString"></param>
    public static void Log(string message, string colorString)
    {
        Color col;
        // The parsed color is only a validity check and is thrown away. The tag gets the caller's
        // own text, so a name like "red" stays "red" and "#FF0000" stays "#FF0000". A string Unity
        // cannot parse, including an empty one, logs the message plain instead of wrapping it in a
        // broken tag.
        if (ColorUtility.TryParseHtmlString(colorString, out col))
            Debug.Log("<color=" + colorString + ">" + message + "</color>");
        else
            Debug.Log(message);
    }

    /// <summary>
    /// Log string message that has a text color specified using string
    /// ex. red / #FF0000
    /// With an UnityEngine.Object attached as context to the log entry
    /// </summary>
    /// <param name="message"></param>
    /// <param name="colorString"></param>
    /// <param name="context"></param>
    public static void Log(string message, string colorString, Object context)
    {
        Color col;
        // Same check as the overload without context. The context goes with both the colored and
        // the plain entry, so the object link is kept even when the color string is rejected.
        if (ColorUtility.TryParseHtmlString(colorString, out col))
            Debug.Log("<color=" + colorString + ">" + message + "</color>", context);
        else
            Debug.Log(message, context);
    }

    #endregion LOG

    #region LOG WARNING

    /// <summary>
    /// Log warning string message
    /// </summary>
    /// <param name="message"></param>
    public static void LogWarning(string message)
    {
        Debug.LogWarning(message);
    }

    /// <summary>
    /// Log warning string message with an UnityEngine.Object attached as context
    /// </summary>
    /// <param name="message"></param>
    /// <param name="context"></param>
    public static void LogWarning(string message, Object context)
    {
        Debug.LogWarning(message, context);
    }

    /// <summary>
    /// Log warning string message that has a text color specified using UnityEngine.Color
    /// </summary>
    /// <param name="message"></param>
    /// <param name="color"></param>
    public static void LogWarning(string message, Color color)
    {
        // The warning uses the same color formatting as Log, so a given Color shows the same hex
        // in every log level.
        string hexColor = ColorUtility.ToHtmlStringRGB(color);
        Debug.LogWarning("<color=#" + hexColor + ">" + message + "</color>");
    }

    /// <summary>
    /// Log warning string message that has a text color specified using UnityEngine.Color with an
    /// UnityEngine.Object attached as context to the log entry
    /// </summary>
    /// <param name="message"></param>
    /// <param name="color"></param>
    /// <param name="context"></param>
    public static void LogWarning(string message, Color color, Object context)
    {
        string hexColor = ColorUtility.ToHtmlStringRGB(color);
        Debug.LogWarning("<color=#" + hexColor + ">" + message + "</color>", context);
    }

    /// <summary>
    /// Log warning string message that has a text color specified using string
    /// ex. red / #FF0000
    /// </summary>
    /// <param name="message"></param>
    /// <param name="colorString"></param>
    public static void LogWarning(string message, string colorString)
    {
        Color col;
        // Same rule as for Log: only a string Unity can parse is wrapped in a color tag, and
        // anything else logs the warning uncolored.
        if (ColorUtility.TryParseHtmlString(colorString, out col))
            Debug.LogWarning("<color=" + colorString + ">" + message + "</color>");
        else
            Debug.LogWarning(message);
    }

    /// <summary>
    /// Log warning string message that has a text color specified using string
    /// ex. red / #FF0000
    /// With an UnityEngine.Object attached as context to the log entry
    /// </summary>
    /// <param name="message"></param>
    /// <param name="colorString"></param>
    /// <param name="context"></param>
    public static void LogWarning(string message, string colorString, Object context)
    {
        Color col;
        if (ColorUtility.TryParseHtmlString(colorString, out col))
            Debug.LogWarning("<color=" + colorString + ">" + message + "</color>", context);
        else
            Debug.LogWarning(message, context);
    }

    #endregion LOG WARNING

    #region LOG ERROR

    /// <summary>
    /// Log error string message
    /// </summary>
    /// <param name="message"></param>
    public static void LogError(string message)
    {
        Debug.LogError(message);
    }

    /// <summary>
    /// Log error string message with an UnityEngine.Object attached as context
    /// </summary>
    /// <param name="message"></param>
    /// <param name="context"></param>
    public static void LogError(string message, Object context)
    {
        Debug.LogError(message, context);
    }

    /// <summary>
    /// Log error string message that has a text color specified using UnityEngine.Color
    /// </summary>
    /// <param name="message"></param>
    /// <param name="color"></param>
    public static void LogError(string message, Color color)
    {
        // The error uses the same color formatting as Log, and alpha is ignored here as well.
        string hexColor = ColorUtility.ToHtmlStringRGB(color);
        Debug.LogError("<color=#" + hexColor + ">" + message + "</color>");
    }

    /// <summary>
    /// Log error string message that has a text color specified using UnityEngine.Color with an
    /// UnityEngine.Object attached as context to the log entry
    /// </summary>
    /// <param name="message"></param>
    /// <param name="color"></param>
    /// <param name="context"></param>
    public static void LogError(string message, Color color, Object context)
    {
        string hexColor = ColorUtility.ToHtmlStringRGB(color);
        Debug.LogError("<color=#" + hexColor + ">" + message + "</color>", context);
    }

    /// <summary>
    /// Log error string message that has a text color specified using string
    /// ex. red / #FF0000
    /// </summary>
    /// <param name="message"></param>
    /// <param name="colorString"></param>
    public static void LogError(string message, string colorString)
    {
        Color col;
        // Same rule as for Log: an unparsable color string logs the error uncolored, so an error
        // is never dropped because of a bad color.
        if (ColorUtility.TryParseHtmlString(colorString, out col))
            Debug.LogError("<color=" + colorString + ">" + message + "</color>");
        else
            Debug.LogError(message);
    }

    /// <summary>
    /// Log error string message that has a text color specified using string
    /// ex. red / #FF0000
    /// With an UnityEngine.Object attached as context to the log entry
    /// </summary>
    /// <param name="message"></param>
    /// <param name="colorString"></param>
    /// <param name="context"></param>
    public static void LogError(string message, string colorString, Object context)
    {
        Color col;
        if (ColorUtility.TryParseHtmlString(colorString, out col))
            Debug.LogError("<color=" + colorString + ">" + message + "</color>", context);
        else
            Debug.LogError(message, context);
    }

    #endregion LOG ERROR

}
