// Stand-in for PlayMaker: a state machine's events and what it was sent.
using System.Collections.Generic;

public class PlayMakerFSM : UnityEngine.MonoBehaviour {
    public string FsmName = "FSM";
    public Fsm Fsm = new Fsm();
}

public class Fsm {
    public List<string> Events = new List<string>();
    public List<string> Received = new List<string>();

    public void Event(string eventName) { Received.Add(eventName); }
}
