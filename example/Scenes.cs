// The two scenes that the scripts name, built as the Unity editor's scenes would be:
// objects with the game's scripts attached and their public fields wired.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects and wiring in code; every GameObject adds itself to
/// SceneManager.objects, so Find sees only the loaded scene.
/// </summary>
public static class Scenes
{
    // builds the named scene in place of the loaded one
    public static void Load(string name)
    {
        // Drops the old objects without sending OnDisable, and clears levelToLoad so a name left
        // by the last scene is not read again.
        SceneManager.objects.Clear();
        Application.levelToLoad = null;
        // Any name other than "Main menu" builds scene1.
        if (name == "Main menu") MainMenu(); else Scene1();
    }

    // an object of the loaded scene, by name
    public static GameObject Find(string name) => SceneManager.objects.Find(obj => obj.name == name);

    static GameObject Make(string name, bool active = true)
    {
        var obj = new GameObject(name);
        // Turning a fresh object off sends OnDisable to no script, since it has only its Transform
        // so far.
        obj.SetActive(active);
        return obj;
    }

    static GameObject Sound(string name)
    {
        var obj = Make(name);
        obj.AddComponent<AudioSource>();
        return obj;
    }

    static void MainMenu()
    {
        var wall = Sound("wall");
        wall.tag = "wall";
        // The wall sits 3 ahead of the walker at the origin, so Program's Contact meets it once
        // the walker passes z 2.
        wall.transform.position = new Vector3(0, 0, 3);
        wall.AddComponent<Animator>();
        var walker = Make("walker");
        walker.AddComponent<Animator>();
        walker.AddComponent<start_walk>().wall = wall;
        var menu = Make("menu");
        menu.AddComponent<menu_script>().sound_manager = Sound("sound manager");
        var screens = menu.AddComponent<highscore_btn>();
        screens.main_canvas = Make("main canvas");
        // Only the main canvas starts on; the menu screens swap which canvas is active.
        screens.highscore_canvas = Make("high score canvas", false);
        screens.instruction_canvas = Make("instructions canvas", false);
    }

    static void Scene1()
    {
        var player = Make("player");
        player.tag = "player";
        // The player starts at x 106, inside the 103 to 110 range that the steering test expects
        // it to stay within.
        player.transform.position = new Vector3(106, 0, 0);
        player.AddComponent<Animator>();
        player.AddComponent<fire>();
        player.AddComponent<run2>().camera_tilt = Make("camera");
        var manager = Sound("sound manager");
        var canvas = Make("game canvas");
        canvas.AddComponent<health_score>();
        canvas.AddComponent<final_score>();
        var blood = Make("blood screen");
        // The blood overlay starts off and is expected to be on once the player is killed.
        blood.AddComponent<bloody_screen>().enabled = false;
        var dialog = Make("save dialog");
        // The save dialog is its own canvas to hide, so save_ turns the dialog itself off.
        dialog.AddComponent<saveButton>().savehighscore_canvas = dialog;
        var game = Make("game");
        var pause = game.AddComponent<play_pause>();
        pause.manager = manager;
        pause.woodfence = Sound("wood fence");
        pause.player = player;
        pause.pause_canvas = Make("pause canvas", false);
        pause.canvas = canvas;
        pause.pause_background_img = Make("pause background");
        var saver = game.AddComponent<saving_score>();
        saver.savehighscore_canvas = dialog;
        // The InputField sits on the dialog, so the dialog's saveButton and the game's
        // saving_score read the same text.
        saver.input_field = dialog.AddComponent<InputField>();
        var gameover_cam = Make("game over camera", false);
        var gameover_canvas = Make("game over canvas", false);
        for (int i = 0; i < 9; i++)// rows of zombies ahead of the player, across the road
        {
            var zombie = Sound("zombie " + i);
            // Columns sit at x 103.5, 106.5 and 109.5, rows at z 30, 60 and 90: zombie 0 is at
            // (103.5, 0, 30), 30 ahead of the player, and zombie 4 is at (106.5, 0, 60).
            zombie.transform.position = new Vector3(103.5f + 3 * (i % 3), 0, 30 + 30 * (i / 3));
            zombie.AddComponent<Animator>();
            zombie.AddComponent<rotate>().player = player;
            zombie.AddComponent<zombie_animation>().player = player;
            // Each zombie's player_kill shares the one player, sound manager, blood screen, game
            // canvases and game over camera.
            var kill = zombie.AddComponent<player_kill>();
            kill.player = player;
            kill.manager = manager;
            kill.blood_screen = blood;
            kill.canvas_scr = gameover_canvas;
            kill.canvas_main = canvas;
            kill.gameover_cam = gameover_cam;
        }
    }
}
