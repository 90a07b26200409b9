/*
 * Drowns the player: a sensor that reports being in water sends its transform to the die manager.
 */
using MiamiGame.GlobalComponent;

namespace MiamiGame.Character;

public class Player {
    public PlayerSurfaceSensor surfaceSensor;

    public void CheckDrowning() {
        if (surfaceSensor.InWater) PlayerDieManager.Instance.Die(surfaceSensor.transform);
    }
}
