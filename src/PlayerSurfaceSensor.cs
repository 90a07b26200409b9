/*
 * Extends the surface sensor for the player: it rechecks water triggers on resurrection and, on
 * each physics step, runs the drowning check while in a vehicle and passes the water surface
 * height to the underwater effect.
 */
using UnityEngine;
using MiamiGame.Character.CharacterController;
using MiamiGame.GlobalComponent;

namespace MiamiGame.Character {
    public class PlayerSurfaceSensor : SurfaceSensor {

        [Space(10)]
        public Player player;
        UnderwaterEffect underwaterEffect;

        protected override void Awake() {
            base.Awake();

            // Cached once here, so a later change to the singleton instance is not picked up.
            underwaterEffect = UnderwaterEffect.Instance;
        }

        public override void Init() {
            base.Init();

            PlayerDieManager.Instance.PlayerResurrectEvent += OnResurrect;
        }

        void OnResurrect(float resurrectionTime) {

            CheckWaterTriggers();
        }

        protected override void FixedUpdate() {
            base.FixedUpdate();

            if (PlayerInteractionsManager.Instance.sitInVehicle) {

                player.CheckDrowning();
            }

            // The cached instance may be null, in which case depth updates are skipped.
            if (underwaterEffect != null) {

                if (AboveWater || InWater) {

                    underwaterEffect.SetDepth(CurrWaterSurfaceHeight);
                }
            }
        }
    }
}
