// The game's start: does what the Unity scenes would, then plays the game through and
// prints each event. Arguments (optional): the player's name and the phone's tilt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The player's name, typed into the save dialog near the end; "Player" when no argument is given.
var name = args.Length > 0 ? args[0] : "Player";
// Only the x tilt is set, and it stays for the whole run; the invariant culture makes "0.5" parse
// the same on any locale.
Input.acceleration = new Vector3(args.Length > 1 ? float.Parse(args[1], CultureInfo.InvariantCulture) : 0, 0, 0);
// Objects now in contact, so a pair that stays within 1 on later steps sends no second collision.
var touching = new HashSet<GameObject>();

// the host's physics: a collides with b when it comes within 1 of it
bool Contact(GameObject a, GameObject b)
{
    // Destroyed objects compare equal to null, so a dead player also ends the contact; leaving the
    // set lets a later approach count again.
    if (a == null || b == null || Vector3.Distance(a.transform.position, b.transform.position) >= 1) touching.Remove(a);
    else if (touching.Add(a))
    {
        // Both sides get the message, each with the other as the collision's object; Contact
        // returns true only on the first step of a contact.
        a.SendMessage("OnCollisionEnter", new Collision(b));
        b.SendMessage("OnCollisionEnter", new Collision(a));
        return true;
    }
    return false;
}

bool On(string obj) => Scenes.Find(obj).activeSelf;
T Get<T>(string obj) => Scenes.Find(obj).GetComponent<T>();

Scenes.Load("Main menu");
var walker = Scenes.Find("walker");
var wall = Scenes.Find("wall");
// 150 steps of 0.02 s are 3 s of game time; Contact is checked after each step, and the wall at z
// 3 is met once the walker passes z 2.
for (int i = 0; i < 150; i++)
{
    SceneManager.Step();
    Contact(walker, wall);
}
Console.WriteLine($"Main menu: the walker stops at z {walker.transform.position.z:0.00}, walking {Get<start_walk>("walker").enabled}, " +
    $"trigger {Get<Animator>("walker").trigger}, wall {Get<Animator>("wall").trigger}, wall sound {Get<AudioSource>("wall").isPlaying}");
var menu = Get<menu_script>("menu");
var screens = Get<highscore_btn>("menu");
// Each screen change presses the menu_script button first, which plays the click, then the
// highscore_btn one, which swaps the canvases.
menu.highscore();
screens.main_highscr_canvas();
Console.WriteLine($"High score: click {Get<AudioSource>("sound manager").isPlaying}, high score screen {On("high score canvas")}, main {On("main canvas")}");
screens.back_main();
menu.instruction();
screens.main_inst_canvas();
Console.WriteLine($"Instructions: instructions screen {On("instructions canvas")}, main {On("main canvas")}");
screens.instr_back_main();
Console.WriteLine($"Back: main {On("main canvas")}");
menu.start_game();
Console.WriteLine($"Play: loads {Application.levelToLoad}");

// Scenes.Load builds scene1 for any name other than "Main menu" and clears levelToLoad.
Scenes.Load(Application.levelToLoad);
var player = Scenes.Find("player");
var game = Get<play_pause>("game");
// 100 steps are 2 s of game time.
for (int i = 0; i < 100; i++) SceneManager.Step();
Console.WriteLine($"scene1: after 2 s the player is at {player.transform.position}, trigger {Get<Animator>("player").trigger}, health {health_score.health}");
game.pause();
// With the time scale at 0 this step returns at once, so the printed position and score are those
// from before the pause.
SceneManager.Step();
Console.WriteLine($"Pause: time scale {Time.timeScale}, player at {player.transform.position} after a step, score {final_score.total:0.00}, fire {Get<fire>("player").enabled}");
game.resume();
Console.WriteLine($"Resume: time scale {Time.timeScale}, fire {Get<fire>("player").enabled}, sound {Get<AudioSource>("sound manager").enabled}");
// Zombies already reported as attacking, so each attack is printed once.
var attacking = new HashSet<GameObject>();
var zombies = Enumerable.Range(0, 9).Select(i => Scenes.Find("zombie " + i)).ToArray();
// Ends when the player object is destroyed, since it then compares equal to null.
while (player != null)
{
    SceneManager.Step();
    for (int i = 0; i < zombies.Length; i++)
    {
        var zombie = zombies[i];
        // The player is checked again because a bite earlier in the same step can destroy it.
        if (player != null && zombie.GetComponent<Animator>().trigger == "attack" && attacking.Add(zombie))
            Console.WriteLine($"zombie {i} attacks at {Vector3.Distance(zombie.transform.position, player.transform.position):0.00} from the player at {player.transform.position}");
        if (Contact(zombie, player))
            Console.WriteLine($"zombie {i} bites at {final_score.total:0.00} s: health {health_score.health}");
    }
}
Console.WriteLine($"Game over: player gone, game over camera {On("game over camera")}, game screen {On("game canvas")}, blood screen {Get<bloody_screen>("blood screen").enabled}");
var waited = 0;
// Counts the steps from the player's death until the game over canvas comes on; at 0.02 s each, 40
// steps print 0.80 s.
for (; !On("game over canvas"); waited++) SceneManager.Step();
Console.WriteLine($"Game over screen after {waited * Time.deltaTime:0.00} s");
var dialog = Scenes.Find("save dialog");
// The dialog is turned on as a click would do, then given the name before save_ reads it.
dialog.SetActive(true);
dialog.GetComponent<InputField>().text = name;
dialog.GetComponent<saveButton>().save_();
Console.WriteLine($"Save: {name} typed, dialog {dialog.activeSelf} after save_");
// Leaving for the menu unloads scene1 and names "Main menu" for the host; the saved high score and
// name are read back after that.
game.main_menu();
Console.WriteLine($"Main menu: loads {Application.levelToLoad}; high score {PlayerPrefs.GetInt("HighScore", 0)} by {PlayerPrefs.GetString("playername")}");
Scenes.Load(Application.levelToLoad);
// exit_game sets Application.quit rather than ending the process.
Get<menu_script>("menu").exit_game();
Console.WriteLine($"Exit: quit {Application.quit}");
