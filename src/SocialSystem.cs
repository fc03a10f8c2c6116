using System;
using System.Collections.Generic;
using System.Linq;
using PlayerServiceMessages;

/// <summary>
/// Turns the entries the friends requests return into each person's social data.
/// </summary>
public class SocialSystem
{
    /// <summary>
    /// Builds a holder for every entry, keyed as the entries are, reporting loading while it
    /// works, then hands them to doneCallback.
    /// </summary>
    public void RetrieveMultipleSocialData(Dictionary<string, FriendsListEntry> entries,
        Action<bool> loadingCallback, Action<Dictionary<string, SocialDataHolder>> doneCallback)
    {
        loadingCallback(true);
        var socialData = entries.ToDictionary(pair => pair.Key, pair => new SocialDataHolder(pair.Value));
        loadingCallback(false);
        doneCallback(socialData);
    }
}
