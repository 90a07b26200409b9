/*
 * Game-wide managers are reached through static Instance fields; UnderwaterEffect sets Instance in
 * its constructor instead, so the most recently built one is the one used.
 */
namespace MiamiGame.GlobalComponent;

public class PlayerDieManager {
    public static PlayerDieManager Instance = new();
    public event System.Action<float> PlayerResurrectEvent;
    public float resurrectionTime;

    public void Die(UnityEngine.Transform player) {
        // new() is the zero vector, so the player is moved back to height 0.
        player.position = new();
        PlayerResurrectEvent(resurrectionTime);
    }
}

public class PlayerInteractionsManager {
    public static PlayerInteractionsManager Instance = new();
    public bool sitInVehicle;
}

public class UnderwaterEffect {
    public static UnderwaterEffect Instance;
    public float depth;

    public UnderwaterEffect() => Instance = this;

    public void SetDepth(float depth) => this.depth = depth;
}
