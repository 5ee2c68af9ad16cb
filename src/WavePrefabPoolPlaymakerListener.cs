/*
 * Relays prefab pool callbacks to PlayMaker by sending whichever event each setting configures,
 * resolving targets through a per-FSM event map built on first use.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Add this component to allow events from the Prefab Pool to send Playmaker events. 
/// </summary>
[AddComponentMenu("Sample Studio/Core GameKit/Listeners/Prefab Pool Playmaker Listener")]
[RequireComponent(typeof(PlayMakerFSM))]
public class WavePrefabPoolPlaymakerListener : WavePrefabPoolListener
{
    public CGKPlaymakerUtility.PlaymakerEventSetting prefabGrabbedFromPoolSetting = new CGKPlaymakerUtility.PlaymakerEventSetting();
    public CGKPlaymakerUtility.PlaymakerEventSetting poolRefillingSetting = new CGKPlaymakerUtility.PlaymakerEventSetting();

    private Dictionary<string, CGKPlaymakerUtility.PlaymakerFsmWithEvents> fsmEventsMap;

    /// <summary>
    /// The grabbed transform is not passed on; only the configured event is sent.
    /// </summary>
    public override void PrefabGrabbedFromPool(Transform transGrabbed)
    {
        CGKPlaymakerUtility.SendEventIfValid(prefabGrabbedFromPoolSetting, EventsByFsmName);
    }

    public override void PoolRefilling()
    {
        CGKPlaymakerUtility.SendEventIfValid(poolRefillingSetting, EventsByFsmName);
    }

    /// <summary>
    /// Built lazily on the first pool callback, so the lookup runs once and later events reuse the
    /// cached map.
    /// </summary>
    Dictionary<string, CGKPlaymakerUtility.PlaymakerFsmWithEvents> EventsByFsmName
    {
        get {
            if(fsmEventsMap == null) {
                fsmEventsMap = CGKPlaymakerUtility.GetEventListByFSM(this);
            }
            return fsmEventsMap;
        }
    }
}
