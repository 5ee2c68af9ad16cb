/*
 * Each frame, fires the configured event on every PlayMaker FSM on this object whose name matches
 * FSMreferenceName.
 */
using System;
using UnityEngine;

[Serializable]
public class test : MonoBehaviour {
    public string FSMreferenceName;

    public string eventText;

    private PlayMakerFSM[] FSMs;

    public virtual void Start() {
        // Cached once, so FSMs added later are skipped.
        FSMs = this.gameObject.GetComponents<PlayMakerFSM>();
    }

    public virtual void Update() {
        foreach (PlayMakerFSM FSM in FSMs) {
            if (FSM.FsmName == FSMreferenceName) {
                FSM.Fsm.Event(eventText);
            }
        }
    }

    public virtual void Main() {
    }
}
