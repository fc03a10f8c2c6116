using System.Collections;

public static class StringInjectExtension
{
    /// <summary>
    /// Replaces each {name} in the string by the entry of that name, e.g. "{quantity} left" with
    /// quantity = 3 gives "3 left". Placeholders without an entry stay as they are.
    /// </summary>
    public static string Inject(this string format, Hashtable values)
    {
        string result = format;
        foreach (DictionaryEntry entry in values)
        {
            result = result.Replace("{" + entry.Key + "}", entry.Value?.ToString());
        }
        return result;
    }
}
