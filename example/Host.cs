// The start: does the engine's part, laying out the scene "Game" and playing the words given as frames.
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.MonoBehaviour;

// Lays out a "Game" scene from the game's components, loads it, and then replays the command-line
// words as play: each word becomes an input or event, the world steps by simulated frames, and a
// status line is printed.
SceneManager.scenes["Game"] = () =>
{
    new SM();
    new AM { player = new(), clip = new("hover") };
    // The pipe template stays inactive, so only its active copies appear in the printed pipe list.
    var pipe = new GameObject { activeSelf = false };
    new Pipe { gameObject = pipe };
    new PipeSpawn { pipePrefab = pipe, inter = 2, h = 1 }.transform.position = new(3, 0, 0);
    var ending = new GameObject { activeSelf = false };
    new GameManager { gameObject = ending, scoreTxt = new(), silver = new() { activeSelf = false }, gold = new() { activeSelf = false } };
    new Bird { rb = new(), force = 5, scoreTxt = new() { text = "0" }, ending = ending, player = new() { clip = new("flap") }, scoreClip = new("score"), deathClip = new("death") };
};
SceneManager.LoadScene("Game");
// A zero-length frame runs every Start and Update without advancing time.
Frame(0);
foreach (var word in args)
{
    var bird = Find<Bird>();
    if (word == "click") Input.click = true;
    else if (word == "hover") foreach (var am in scene.OfType<AM>()) am.OnMouseEnter();
    else if (word == "pass") bird.SendMessage("OnTriggerEnter2D", new Collider2D());
    else if (word == "hit") bird.SendMessage("OnCollisionEnter2D", new Collision2D());
    else if (word == "quit") Find<SM>().Quit();
    else if (word != "wait") Find<SM>().LoadScene(word);
    // A wait steps ten frames of 0.1 seconds, one second of play at a time scale of 1; every other
    // word steps one frame.
    for (var i = word == "wait" ? 10 : 1; i > 0; i--) Frame(0.1f);
    // The bird is looked up again, since loading a scene can put a new bird in place of the old
    // one.
    bird = Find<Bird>();
    var manager = Find<GameManager>();
    var pipes = scene.OfType<Pipe>().Where(p => p.gameObject.activeSelf).Select(p => p.transform.position);
    Console.WriteLine($"score {bird.scoreTxt.text}, rising {bird.rb.velocity.y}, pipes {string.Join(" ", pipes)}"
        + (bird.ending.activeSelf ? $", ending {manager.scoreTxt.text} {(manager.gold.activeSelf ? "gold" : "silver")}" : ""));
}

T Find<T>() => scene.OfType<T>().First();
