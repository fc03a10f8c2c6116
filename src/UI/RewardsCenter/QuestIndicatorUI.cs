using UnityEngine;

namespace UI.RewardsCenter
{
    /// <summary>
    /// The marker shown on a reward that a quest asks for.
    /// </summary>
    public class QuestIndicatorUI : MonoBehaviour
    {
    }
}
