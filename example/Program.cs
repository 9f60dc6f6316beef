/*
 * Runs a headless scene: a camera with SmoothCamera2D targets a car placed at X,Y, which has a
 * child trailer carrying carTrailerBehaviour. The camera gets Update FRAMES times and prints where
 * it ends, then each TAG becomes a tagged Collider2D sent to the trailer as OnTriggerEnter2D.
 */
using System;
using UnityEngine;

/**
 * The start: does Unity's part. Usage: X Y FRAMES [TAG...]
 */
class Program : MonoBehaviour
{
    static void Main(string[] args)
    {
        GameObject cameraObject = new GameObject();
        Camera.main = cameraObject.AddComponent<Camera>();
        SmoothCamera2D smoothCamera = cameraObject.AddComponent<SmoothCamera2D>();

        GameObject car = new GameObject();
        car.transform.position = new Vector3(float.Parse(args[0]), float.Parse(args[1]), 0);
        car.AddComponent<Program>();
        smoothCamera.target = car.transform;

        GameObject trailer = new GameObject();
        trailer.transform.parent = car.transform;
        trailer.AddComponent<carTrailerBehaviour>();

        // Needs at least three arguments; FRAMES is parsed again on every pass.
        for (int frame = 0; frame < int.Parse(args[2]); frame++)
        {
            cameraObject.SendMessage("Update");
        }
        Vector3 position = cameraObject.transform.position;
        Console.WriteLine(FormattableString.Invariant($"camera at {position.x:F2}, {position.y:F2}"));

        foreach (string tag in args[3..])
        {
            GameObject other = new GameObject { tag = tag };
            trailer.SendMessage("OnTriggerEnter2D", other.AddComponent<Collider2D>());
        }
    }

    /// <summary>
    /// Private, yet still reached, because SendMessage looks methods up by name, non-public ones
    /// included.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        Console.WriteLine("car hit by " + other.tag);
    }
}
