// A plain stand-in for the Unity engine: what CameraControl.cs calls.
namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0f, 0f, 1f);
    public float x = x, y = y, z = z;

    public float magnitude => new System.Numerics.Vector3(this.x, this.y, this.z).Length();

    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);

    public static Vector3 operator *(Vector3 a, float scale) => new(a.x * scale, a.y * scale, a.z * scale);
}

public struct Quaternion
{
    private System.Numerics.Quaternion value;

    public static Quaternion Euler(float x, float y, float z) => new() { value = System.Numerics.Quaternion.CreateFromYawPitchRoll(float.DegreesToRadians(y), float.DegreesToRadians(x), float.DegreesToRadians(z)) };

    public static Vector3 operator *(Quaternion rotation, Vector3 point)
    {
        var turned = System.Numerics.Vector3.Transform(new(point.x, point.y, point.z), rotation.value);
        return new(turned.X, turned.Y, turned.Z);
    }
}

public static class Mathf
{
    public static float Lerp(float a, float b, float t) => a + ((b - a) * float.Clamp(t, 0f, 1f));

    public static float LerpAngle(float a, float b, float t) => Lerp(a, a + ((((b - a) % 360f) + 540f) % 360f) - 180f, t);
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 in this stub, unlike Unity, where it changes from frame to frame.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public class Rigidbody
{
    public Vector3 velocity;
}

public class Camera
{
    public float fieldOfView;
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public Rigidbody rigidbody;

    /// <summary>
    /// Only the yaw turns toward the target here, unlike Unity, which sets the whole rotation.
    /// </summary>
    public void LookAt(Transform target) => this.eulerAngles.y = float.RadiansToDegrees(float.Atan2(target.position.x - this.position.x, target.position.z - this.position.z));
}

public class MonoBehaviour
{
    public Transform transform = new();
    public Camera camera = new();
}
