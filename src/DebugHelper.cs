using UnityEngine;

/// <summary>
/// Formats a message and writes it to the engine's log, with the object it concerns when one is
/// given. A message without arguments is written as it is, so braces in it need no escaping.
/// </summary>
public static class DebugHelper
{
    private static string Format(string format, object[] args)
    {
        return null == args || 0 == args.Length ? format : string.Format(format, args);
    }

    public static void LogError(string format, params object[] args)
    {
        Debug.LogError(Format(format, args));
    }

    public static void LogError(Object context, string format, params object[] args)
    {
        Debug.LogError(Format(format, args), context);
    }

    public static void Assert(bool condition, string format, params object[] args)
    {
        Assert(null, condition, format, args);
    }

    public static void Assert(Object context, bool condition, string format, params object[] args)
    {
        if (!condition)
        {
            Debug.LogError("Assertion failed: " + Format(format, args), context);
        }
    }
}
