// The start: does Unity's part, makes the objects, moves the mouse and runs the frames.
using UnityEngine;

// Builds a ball with a body and player, simulates a mouse drag between two argument points, prints
// the velocity, then runs frames.
var ball = new GameObject { tag = "Player" };
var body = new Rigidbody { gameObject = ball };
var player = new PlayerDemo { gameObject = ball };
Camera.main.transform.position = new Vector3(0, 1, -10);
// args[index] and args[index+1] become x and y, so arguments 0–3 are the press and release points.
Vector3 Mouse(int index) => new(float.Parse(args[index]), float.Parse(args[index + 1]), 0);
Input.mousePosition = Mouse(0);
player.SendMessage("OnMouseDown");
Input.mousePosition = Mouse(2);
player.SendMessage("OnMouseUp");
Console.WriteLine("kicked " + body.velocity);
while (Time.time < 2) MonoBehaviour.Frame();
Console.WriteLine("back " + body.velocity);
// Any fifth argument takes the exit path instead.
if (args.Length > 4) new close_btn().exit_btn();
else new FootBallNet().SendMessage("OnTriggerEnter", new Collider { gameObject = ball });
while (Time.time < 9) MonoBehaviour.Frame();
