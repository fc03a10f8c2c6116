using System;
using TMPro;
using UnityEngine;

/// <summary>
/// The time and the online marker of a chat entry. The time is shown relative to now, e.g.
/// "5 min ago"; RefreshTimeStamp shows it again as time passes.
/// </summary>
public class ChatEntryUI : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI timeStampTextMeshProUgui;
    [SerializeField] private GameObject onlineMarker;

    private DateTime timeStamp;

    /// <summary>
    /// The time is in UTC, as the chat history and live messages give it.
    /// </summary>
    public void SetTimeStamp(DateTime dateTime)
    {
        timeStamp = dateTime;
        RefreshTimeStamp();
    }

    public void RefreshTimeStamp()
    {
        if (null == timeStampTextMeshProUgui)
        {
            return;
        }
        TimeSpan age = DateTime.UtcNow - timeStamp;
        if (age.TotalMinutes < 1)
        {
            timeStampTextMeshProUgui.text = "just now";
        }
        else if (age.TotalHours < 1)
        {
            timeStampTextMeshProUgui.text = (int)age.TotalMinutes + " min ago";
        }
        else if (age.TotalDays < 1)
        {
            timeStampTextMeshProUgui.text = (int)age.TotalHours + " h ago";
        }
        else
        {
            timeStampTextMeshProUgui.text = (int)age.TotalDays + " d ago";
        }
    }

    public void SetOnline(bool isOnline)
    {
        if (null != onlineMarker)
        {
            onlineMarker.SetActive(isOnline);
        }
    }
}
