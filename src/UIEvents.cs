/*
 * Asset created from the Assets menu that groups shared UI game event assets, so components can
 * reference one object to raise or listen to them.
 */
using UnityEngine;

[CreateAssetMenu]
public class UIEvents : ScriptableObject
{
    public GameEvent turnOffcameraOffSet;
    public GameEvent turnOncameraOffSet;
    public GameEvent hideAllPanels;
    public GameEventErrorMessage notifyPlayer;
    public GameEventItemsBoolString showRewards;
    public GameEventBool showPreviousPanel;
    public GameEvent hideOpenPopup;
    public GameEvent clearPopups;
    public GameEvent showWaitingScreen;
    public GameEvent hideWaitingScreen;
}
