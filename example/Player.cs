// Plays the engine's part: builds the scene, then sends it a key or a button a line.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject[] objects = null;
void Build()
{
    objects = new GameObject[] { new(), new(), new(), new() };
    objects[0].transform.position = new(0, 5, -10);
    objects[0].AddComponent<CameraController>();
    objects[1].AddComponent<animate>();
    objects[2].AddComponent<doorSlideDown>();
    objects[3].AddComponent<hedronCannonFire>();
    foreach (var o in objects[1..]) o.AddComponent<Animator>();
    // Sent after all components exist, so each script's Start can already find its Animator.
    foreach (var o in objects) o.SendMessage("Start");
}
// Only indices 1 to 3 have an Animator.
string State(int i) => objects[i].GetComponent<Animator>().state;

Build();
Time.deltaTime = 0.1f;
for (string line; (line = Console.ReadLine()) != null;)
{
    var scene = SceneManager.GetActiveScene();
    // A key name is held for ten 0.1-second frames, one second in all, with GetKeyDown true only
    // on the first; any other line is a method name sent to the camera.
    if (Enum.TryParse(line, out Input.key))
        for (int frame = 0; frame < 10; frame++)
        {
            Input.down = frame == 0;
            foreach (var o in objects) o.SendMessage("Update");
        }
    else
        objects[0].SendMessage(line);
    // A scene load by a script rebuilds every object from scratch.
    if (SceneManager.GetActiveScene() != scene) Build();
    var camera = objects[0].transform;
    Console.WriteLine($"scene {SceneManager.GetActiveScene().buildIndex}: camera at {camera.position} facing {camera.forward}, door {State(1)}, sliding door {State(2)}, cannon {State(3)}");
}
