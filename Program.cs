// Plays the Unity player's part: makes the car and runs the camera.
using System;
using UnityEngine;

// Parses car x, car z, heading in degrees and speed from the arguments, builds the car, then runs
// the camera for 150 frames, FixedUpdate before LateUpdate, printing its pose every 30th.
var numbers = Array.ConvertAll(args, float.Parse);
var car = new Transform
{
    position = new(numbers[0], 0f, numbers[1]),
    eulerAngles = new(0f, numbers[2], 0f),
    rigidbody = new() { velocity = Quaternion.Euler(0f, numbers[2], 0f) * Vector3.forward * numbers[3] },
};
var cameraControl = new CameraControl { car = car };
cameraControl.Start();
for (var frame = 1; frame <= 150; frame++)
{
    cameraControl.FixedUpdate();
    cameraControl.LateUpdate();
    if (frame % 30 == 0)
    {
        var position = cameraControl.transform.position;
        Console.WriteLine($"frame {frame}: camera at ({position.x:F2}, {position.y:F2}, {position.z:F2}) heading {cameraControl.transform.eulerAngles.y:F1} fov {cameraControl.camera.fieldOfView:F1}");
    }
}
