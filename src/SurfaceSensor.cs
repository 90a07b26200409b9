/*
 * Detects water in each FixedUpdate by comparing the object's height with every trigger's height;
 * Awake runs the overridable Init hook.
 */
using UnityEngine;

namespace MiamiGame.Character.CharacterController;

public class SurfaceSensor : MonoBehaviour {
    public Transform[] waterTriggers = [];
    public bool AboveWater, InWater;
    public float CurrWaterSurfaceHeight;

    protected virtual void Awake() => Init();

    public virtual void Init() { }

    protected virtual void FixedUpdate() => CheckWaterTriggers();

    protected void CheckWaterTriggers() {
        InWater = AboveWater = false;
        foreach (var trigger in waterTriggers) {
            CurrWaterSurfaceHeight = trigger.position.y;
            // Each trigger overwrites the flags, so the last one decides; with no triggers, both
            // flags stay false. Example: at -3 below a surface at -1, InWater is true.
            InWater = transform.position.y < CurrWaterSurfaceHeight;
            AboveWater = !InWater;
        }
    }
}
