using UnityEngine;

namespace UI.RewardsCenter
{
    /// <summary>
    /// The notification badge shown on a reward.
    /// </summary>
    public class NotificationBadgeUI : MonoBehaviour
    {
    }
}
