/*
 * Builds a sensor with one water trigger, invokes its Awake and then its FixedUpdate by
 * reflection, and prints its water state and the effect's depth.
 */
using System.Reflection;
using MiamiGame.Character;
using MiamiGame.GlobalComponent;

var effect = new UnderwaterEffect();
var sensor = new PlayerSurfaceSensor { player = new(), waterTriggers = [new() { position = { y = -1 } }] };
sensor.player.surfaceSensor = sensor;
// The trigger surface is at -1 and the sensor at -3, so the sensor sits two units below the
// surface.
sensor.transform.position.y = -3;
PlayerInteractionsManager.Instance.sitInVehicle = true;
foreach (var message in new[] { "Awake", "FixedUpdate" })
    sensor.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sensor, null);
System.Console.WriteLine($"In water: {sensor.InWater}, depth: {effect.depth}");
