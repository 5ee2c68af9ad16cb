/*
 * Maps the state machines on a component's GameObject by name, and sends a configured event only
 * when that machine exists and lists the event.
 */
using UnityEngine;
using System.Collections.Generic;

public static class CGKPlaymakerUtility
{
    public class PlaymakerEventSetting
    {
        public string fsmName = "", eventName = "";
    }

    public class PlaymakerFsmWithEvents
    {
        public PlayMakerFSM fsm;
        public List<string> events;
    }

    public static Dictionary<string, PlaymakerFsmWithEvents> GetEventListByFSM(MonoBehaviour listener)
    {
        var map = new Dictionary<string, PlaymakerFsmWithEvents>();
        // When two machines share an FsmName, only the last one found is kept.
        foreach (var fsm in listener.gameObject.GetComponents<PlayMakerFSM>())
            map[fsm.FsmName] = new PlaymakerFsmWithEvents { fsm = fsm, events = fsm.Fsm.Events };
        return map;
    }

    public static void SendEventIfValid(PlaymakerEventSetting setting, Dictionary<string, PlaymakerFsmWithEvents> map)
    {
        // Events is the machine's own list, so events added after mapping still count.
        if (map.TryGetValue(setting.fsmName, out var entry) && entry.events.Contains(setting.eventName))
            entry.fsm.Fsm.Event(setting.eventName);
    }
}
