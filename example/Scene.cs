// The scene and the engine's loop: each argument is the keys held for 50 frames.
using UnityEngine;
using UnityEngine.UI;

var ball = new GameObject { tag = "Ball" };
ball.AddComponent<Rigidbody>();
ball.AddComponent<BallMovement>();
ball.AddComponent<BallCollector>();
// Cubes sit at x = 2, 4 and 6, two units apart, while the ball starts at the origin.
for (var x = 2; x <= 6; x += 2)
{
    var cube = new GameObject { tag = "Cube", position = new Vector3(x, 0f, 0f) };
    cube.AddComponent<Collider>();
    cube.AddComponent<CubeCollision>();
}
var score = new GameObject().AddComponent<ScoreManager>();
// AddComponent sends Awake at once, so ScoreManager's Awake runs before these texts are set; its
// Start waits for the first frame.
score.scoreText = new GameObject().AddComponent<Text>();
score.winText = new GameObject().AddComponent<Text>();
foreach (var keys in args)
{
    Input.keys = keys;
    for (var frame = 0; frame < 50; frame++)
        GameObject.RunFrame();
    Console.WriteLine(score.winText.gameObject.activeSelf ? score.winText.text : score.scoreText.text);
}
