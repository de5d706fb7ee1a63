/*
 * Drives a chase camera behind a car. FixedUpdate stores the car's yaw in rotationVector and
 * widens the field of view with the car's speed. LateUpdate reads that yaw and eases the camera's
 * angle and height toward it, then places the camera distance behind the car and aims it at the
 * car.
 */
using System;
using UnityEngine;

[Serializable]
public partial class CameraControl : MonoBehaviour
{
    public Transform car;
    public float distance, height, rotationDamping, heightDamping, zoomRatio;
    public int defaultFOV;
    private Vector3 rotationVector;

    public CameraControl()
    {
        this.distance = 6.4f;
        this.height = 1.4f;
        this.rotationDamping = 3f;
        this.heightDamping = 2f;
        this.zoomRatio = 0.5f;
        this.defaultFOV = 60;
    }

    public virtual void Start()
    {
    }

    public virtual void LateUpdate()
    {
        var wantedAngle = this.rotationVector.y;
        var wantedHeight = this.car.position.y + this.height;
        var currentAngle = this.transform.eulerAngles.y;
        var currentHeight = this.transform.position.y;
        // Damping times deltaTime is the fraction of the gap closed this frame, e.g. 3 * 0.02 =
        // 0.06.
        currentAngle = Mathf.LerpAngle(currentAngle, wantedAngle, this.rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, this.heightDamping * Time.deltaTime);
        var currentRotation = Quaternion.Euler(0f, currentAngle, 0f);
        this.transform.position = this.car.position;
        this.transform.position -= (currentRotation * Vector3.forward) * this.distance;
        var position = this.transform.position;
        // Only the height is eased; x and z follow the car directly.
        position.y = currentHeight;
        this.transform.position = position;
        this.transform.LookAt(this.car);
    }

    public virtual void FixedUpdate()
    {
        this.rotationVector.y = this.car.eulerAngles.y;
        var speed = this.car.rigidbody.velocity.magnitude;
        // At speed 20, FOV is 60 + 20 * 0.5 = 70.
        this.camera.fieldOfView = this.defaultFOV + (speed * this.zoomRatio);
    }

    public virtual void Main()
    {
    }
}
