/*
 * Base pool callbacks that do nothing until a subclass overrides them.
 */
using UnityEngine;

public class WavePrefabPoolListener : MonoBehaviour
{
    public virtual void PrefabGrabbedFromPool(Transform transGrabbed) { }

    public virtual void PoolRefilling() { }
}
