/*
 * Runs the inherited Invoke once, when Unity calls Start.
 */
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;

public class ActionOnStart : ActionBase
{
    void Start()
    {
        Invoke();
    }
}
