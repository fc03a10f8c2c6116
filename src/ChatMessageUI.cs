using TMPro;
using UnityEngine;

/// <summary>
/// One chat line: the sender's name as the player registry has it, and the message. A
/// developer's message and a muted sender's name are shown in their own colours.
/// </summary>
public class ChatMessageUI : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI playerNameTextMeshProUgui;
    [SerializeField] private TextMeshProUGUI messageTextMeshProUgui;
    [SerializeField] private Color textColor = Color.white;
    [SerializeField] private Color developerColor = new Color(1f, 0.6f, 0f);
    [SerializeField] private Color mutedColor = new Color(0.5f, 0.5f, 0.5f);

    public void SetChatMessage(string playerId, string message, bool fromDev, bool isMuted)
    {
        // A missing text reference is skipped, so a row may show the message without the name.
        if (null != playerNameTextMeshProUgui)
        {
            playerNameTextMeshProUgui.text = PlayerData.Get(playerId).Name;
            playerNameTextMeshProUgui.color = isMuted ? mutedColor : textColor;
        }
        if (null != messageTextMeshProUgui)
        {
            messageTextMeshProUgui.text = message;
            messageTextMeshProUgui.color = fromDev ? developerColor : textColor;
        }
    }
}
