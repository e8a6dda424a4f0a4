// The start: plays the engine's part. It builds the level from the scripts as the scene would,
// then runs a frame a line of standard input and prints the state.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Runs the level without the engine: Level adds each object and component, sets their fields and
// sends Start to all of them. Each input line is one frame, in which Frame sets the held keys,
// delivers trigger and menu commands, sends Update to every object and returns one line of state.
// Reading stops at the end of input or once a quit command sets the static quit flag.
var level = new Level();
string line;
while (!Application.hasQuit && (line = Console.ReadLine()) != null) Console.WriteLine(level.Frame(line));

public class Level
{
    /// <summary>
    /// Every object in order of creation; Start and Update go out in this order, and Find and the
    /// coin count search it.
    /// </summary>
    List<GameObject> objects = new();
    playerMovement player;
    /// <summary>
    /// The player's collider, passed as the argument of every trigger message.
    /// </summary>
    Collider2D body;
    Points score;
    Sound sound;
    health lives;
    levelmanager menu;

    public Level()
    {
        // These application flags are static, so without this a second Level would start already
        // quit or showing the last loaded level.
        Application.loadedLevelName = null;
        Application.hasQuit = false;
        player = Add<playerMovement>("player");
        var go = player.gameObject;
        go.transform.position = new Vector3(-7f, -3f, 0f);
        go.AddComponent<SpriteRenderer>();
        go.AddComponent<Rigidbody2D>();
        body = go.AddComponent<Collider2D>();
        player.PlayerSpeed = 4f;
        player.still = new[] { new Sprite { name = "still" } };
        player.walking = new[] { new Sprite { name = "walking" } };
        Add<PlatformJump>("ground").player = player;
        var camera = Add<CameraFollow>("camera");
        camera.player = player.transform;
        camera.offset = new Vector3(0f, 1f, -10f);
        var background = Add<Movement>("background");
        background.player = player;
        background.transform.position = new Vector3(0f, 2f, 5f);
        score = Add<Points>("score");
        score.text = score.gameObject.AddComponent<Text>();
        score.maxPoints = 3;
        sound = Add<Sound>("sound");
        sound.gameObject.AddComponent<AudioSource>();
        // The three coins, coin1 to coin3, match maxPoints and share one score and one sound.
        for (int i = 1; i <= 3; i++)
        {
            var coin = Add<Collectable>("coin" + i);
            coin.sound = sound;
            coin.point = score;
        }
        lives = Add<health>("lives");
        go = lives.gameObject;
        lives.image1 = go.AddComponent<Image>();
        lives.image2 = go.AddComponent<Image>();
        lives.image3 = go.AddComponent<Image>();
        var pit = Add<Death>("pit");
        pit.player = player.gameObject;
        pit.health = lives;
        menu = Add<levelmanager>("menu");
        // Start goes out only after every object is built and wired, so each script sees its
        // fields set.
        foreach (var o in objects) Send(o, "Start");
    }

    T Add<T>(string name) where T : Component, new()
    {
        var go = new GameObject { name = name };
        objects.Add(go);
        return go.AddComponent<T>();
    }

    GameObject Find(string name) => objects.Find(o => o.name == name);

    // Calls the message on each behaviour of a live object that has it, as the engine does.
    static void Send(GameObject go, string message, params object[] args)
    {
        // A name that Find can't match gives null, and a destroyed object gets nothing, so
        // entering a coin already taken has no effect.
        if (go == null || go.destroyed) return;
        // Other components are skipped, and so is a behaviour without the method; args must fit
        // the method's parameters: none for Start and Update, the collider for triggers.
        foreach (var b in go.components.OfType<MonoBehaviour>())
            b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, args);
    }

    // The words name the keys held, the triggers that the player touches and the menu's buttons.
    public string Frame(string line)
    {
        // The appended empty word lets words[++i] after a trailing enter or exit read "" instead
        // of running past the array; Find("") matches no object, since all names here are
        // non-empty.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Append("").ToArray();
        // A key counts as held only in the frame of its line.
        Input.held.Clear();
        // The printed sound is True only if something played during this frame.
        sound.audio.isPlaying = false;
        for (int i = 0; i < words.Length - 1; i++)
        {
            var w = words[i];
            // Case is ignored, so right, left and up become RightArrow, LeftArrow and UpArrow.
            if (Enum.TryParse(w + "Arrow", true, out KeyCode key)) Input.held.Add(key);
            if (w == "enter" || w == "exit") Send(Find(words[++i]), w == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D", body);
            if (w == "load") menu.levelLoad(words[++i]);
            if (w == "quit") menu.Quit();
        }
        // Update runs after the keys and triggers are in place, so they act in the same frame.
        foreach (var o in objects) Send(o, "Update");
        var p = player.transform;
        // A null level name prints as nothing; icons counts the Image components that Destroy has
        // not yet removed.
        return $"player {p.position} velocity {player.rigidbody2D.velocity} sprite {player.GetComponent<SpriteRenderer>().sprite.name}"
            + $" facing {p.localScale.x} grounded {player.grounded} camera {Find("camera").transform.position}"
            + $" background {Find("background").transform.position} score {score.text.text}"
            + $" coins {objects.Count(o => o.name.StartsWith("coin") && !o.destroyed)} icons {lives.gameObject.components.OfType<Image>().Count()}"
            + $" sound {sound.audio.isPlaying} level {Application.loadedLevelName}";
    }
}
