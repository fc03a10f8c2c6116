using PlayerServiceMessages;

/// <summary>
/// One person's social data: the friends-list entry the server sent, and that player's
/// PlayerData, registered with the entry's name, level and online state.
/// </summary>
public class SocialDataHolder
{
    public FriendsListEntry Entry { get; private set; }
    public PlayerData PlayerData { get; private set; }

    public SocialDataHolder(FriendsListEntry entry)
    {
        Entry = entry;
        PlayerData = PlayerData.Add(entry.PlayerId, entry.PlayerProfile?.Name, entry.Level);
        PlayerData.UserId = entry.UserId;
        PlayerData.IsOnline = entry.Online;
        PlayerData.ZoneId = entry.ZoneId;
    }
}
