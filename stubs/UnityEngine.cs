// Stand-in for the Unity engine.
namespace UnityEngine;

public class MonoBehaviour { public Transform transform = new(); }
/// <summary>
/// Position is a field here, so its y can be set in place; in Unity, position is a property.
/// </summary>
public class Transform { public Vector3 position; }
public struct Vector3 { public float y; }
public class SpaceAttribute : System.Attribute { public SpaceAttribute(float height) { } }
