// One test a job of the game, through its scripts as the example's scenes wire them.
// The engine's state is static, so the tests stay in this one class and run one at a time.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this resets the static time scale and tilt that
    /// a pause or steering test leaves behind; PlayerPrefs and the static scores are not reset.
    /// </summary>
    public GameTests()
    {
        Time.timeScale = 1;
        Input.acceleration = default;
    }

    static void Steps(int count)
    {
        for (int i = 0; i < count; i++) SceneManager.Step();
    }

    static bool On(string name) => Scenes.Find(name).activeSelf;
    static T Get<T>(string name) => Scenes.Find(name).GetComponent<T>();

    [Fact]
    public void MenuButtonsClickThenLoadOrQuit()
    {
        Scenes.Load("Main menu");
        var menu = Get<menu_script>("menu");
        var click = Get<AudioSource>("sound manager");
        menu.highscore();
        Assert.True(click.isPlaying);
        // The flag is cleared after each button so each assertion sees only that button's click.
        click.isPlaying = false;
        menu.instruction();
        Assert.True(click.isPlaying);
        click.isPlaying = Application.quit = false;
        menu.exit_game();
        Assert.True(click.isPlaying && Application.quit);
        click.isPlaying = false;
        // Set to 0 first, so the assertion shows that start_game puts the time scale back to 1.
        Time.timeScale = 0;
        menu.start_game();
        Assert.True(click.isPlaying && Time.timeScale == 1);
        Assert.Equal("scene1", Application.levelToLoad);
    }

    [Fact]
    public void MenuScreensSwapCanvases()
    {
        Scenes.Load("Main menu");
        var screens = Get<highscore_btn>("menu");
        screens.main_highscr_canvas();
        Assert.True(!On("main canvas") && On("high score canvas") && !On("instructions canvas"));
        screens.back_main();
        Assert.True(On("main canvas") && !On("high score canvas") && !On("instructions canvas"));
        screens.main_inst_canvas();
        Assert.True(!On("main canvas") && !On("high score canvas") && On("instructions canvas"));
        screens.instr_back_main();
        Assert.True(On("main canvas") && !On("high score canvas") && !On("instructions canvas"));
    }

    [Fact]
    public void IntroWalkerStopsAtTheWall()
    {
        Scenes.Load("Main menu");
        var walker = Scenes.Find("walker");
        Steps(10);
        // A collision with the untagged menu object is expected neither to stop the walker nor to
        // trigger the wall.
        walker.SendMessage("OnCollisionEnter", new Collision(Scenes.Find("menu")));
        Steps(10);
        // The first step runs both Start and FixedUpdate, so 20 steps are 20 moves; z 0.4 means
        // 0.02 a step and no stop from the menu object.
        Assert.Equal(0.4f, walker.transform.position.z, 3);
        Assert.Null(Get<Animator>("wall").trigger);
        walker.SendMessage("OnCollisionEnter", new Collision(Scenes.Find("wall")));
        Steps(10);
        // The wall collision holds the walker at 0.4 through ten more steps.
        Assert.Equal(0.4f, walker.transform.position.z, 3);
        Assert.Equal("hit_wall", Get<Animator>("walker").trigger);
        Assert.Equal("hit_wall", Get<Animator>("wall").trigger);
        Assert.True(Get<AudioSource>("wall").isPlaying);
    }

    [Fact]
    public void PlayerRunsAndSteersWithinTheRoad()
    {
        Scenes.Load("scene1");
        var player = Get<Transform>("player");
        // A tilt of 0.5 moves the player 3 in x over 50 steps, from 106 to 109, while z grows by
        // 0.04 a step to 2.
        Input.acceleration = new Vector3(0.5f, 0, 0);
        Steps(50);
        Assert.Equal(2f, player.position.z, 3);
        Assert.Equal(109f, player.position.x, 3);
        Assert.Equal("start_run", Get<Animator>("player").trigger);
        Steps(50);
        // 50 more steps would carry x past 110, so it is expected to be held there; at tilt -1 it
        // is held at 103 on the other side.
        Assert.Equal(110f, player.position.x, 3);
        Input.acceleration = new Vector3(-1, 0, 0);
        Steps(100);
        Assert.Equal(103f, player.position.x, 3);
    }

    [Fact]
    public void ZombieChasesAndAttacksWithinFour()
    {
        Scenes.Load("scene1");
        var player = Scenes.Find("player");
        var zombie = Scenes.Find("zombie 0");
        var attack = zombie.GetComponent<Animator>();
        float Distance() => Vector3.Distance(zombie.transform.position, player.transform.position);
        var last = Distance();
        // Each step the zombie must close in, and the attack trigger must be set exactly when the
        // gap is under 4.
        do
        {
            SceneManager.Step();
            Assert.True(Distance() < last);
            last = Distance();
            Assert.Equal(last < 4 ? "attack" : null, attack.trigger);
        } while (last >= 4);
        // With the player destroyed, the zombie is expected to keep moving, 0.2 over 10 steps,
        // with no new attack; clearing the trigger first lets any new one show.
        Object.Destroy(player);
        attack.trigger = null;
        var from = zombie.transform.position;
        Steps(10);
        Assert.Equal(0.2f, Vector3.Distance(from, zombie.transform.position), 3);
        Assert.Null(attack.trigger);
    }

    [Fact]
    public void BitesTakeHealthUntilGameOver()
    {
        Scenes.Load("scene1");
        // One step runs health_score's Start, which sets health to 3.
        SceneManager.Step();
        var player = Scenes.Find("player");
        var zombie = Scenes.Find("zombie 0");
        // A hit by anything other than the player costs no health.
        zombie.SendMessage("OnCollisionEnter", new Collision(Scenes.Find("wood fence")));
        Assert.Equal(3, health_score.health);
        zombie.SendMessage("OnCollisionEnter", new Collision(player));
        zombie.SendMessage("OnCollisionEnter", new Collision(player));
        Assert.Equal(1, health_score.health);
        // At health 1 the player is still alive and the zombie's sound is off.
        Assert.True(player != null && !Get<AudioSource>("zombie 0").isPlaying);
        zombie.SendMessage("OnCollisionEnter", new Collision(player));
        Assert.Equal(0, health_score.health);
        // The third bite destroys the player, so it compares equal to null; it also turns on the
        // game over camera and blood screen and turns off the game canvas.
        Assert.True(player == null && Get<AudioSource>("zombie 0").isPlaying);
        Assert.True(On("game over camera") && !On("game canvas") && Get<bloody_screen>("blood screen").enabled);
        // The game over canvas is expected on the 40th step and not the 39th, 0.80 s of game time
        // after the last bite.
        Steps(39);
        Assert.False(On("game over canvas"));
        SceneManager.Step();
        Assert.True(On("game over canvas"));
        // A reload runs Start again on its first step, which puts health back to 3.
        Scenes.Load("scene1");
        SceneManager.Step();
        Assert.Equal(3, health_score.health);
    }

    [Fact]
    public void PauseStopsTheGameAndResumeGoesOn()
    {
        Scenes.Load("scene1");
        // One step runs first, so Start has run and the player has moved 0.04.
        SceneManager.Step();
        var game = Get<play_pause>("game");
        var player = Get<Transform>("player");
        var music = Get<AudioSource>("sound manager");
        var fence = Get<AudioSource>("wood fence");
        var fire = Get<fire>("player");
        game.pause();
        Assert.True(On("pause canvas") && !On("game canvas") && Time.timeScale == 0);
        Assert.False(music.enabled || fence.enabled || fire.enabled);
        // While paused, Step returns at once: z stays at 0.04 and the score stays at one step's
        // 0.02.
        SceneManager.Step();
        Assert.Equal(0.04f, player.position.z, 3);
        Assert.Equal(0.02f, final_score.total, 3);
        game.resume();
        Assert.True(!On("pause canvas") && On("game canvas") && Time.timeScale == 1);
        Assert.True(music.enabled && fence.enabled && fire.enabled);
        Get<run2>("player").enabled = false;// the player has stopped running
        game.pause();
        game.resume();
        // Resume is expected to turn the music back on only while run2 is enabled; the fence sound
        // and fire come back either way.
        Assert.True(!music.enabled && fence.enabled && fire.enabled);
        // main_menu names "Main menu" for the host to load.
        game.main_menu();
        Assert.Equal("Main menu", Application.levelToLoad);
    }

    [Fact]
    public void LeavingTheGameSavesAHighScore()
    {
        // PlayerPrefs is static and kept across tests, so this test sets the stored high score
        // itself.
        PlayerPrefs.SetInt("HighScore", 3);
        Scenes.Load("scene1");
        // 160 steps give a score of 3.2 s; the assertions then expect the stored 3 to be kept and
        // the name Ann to be written.
        Steps(160);
        var dialog = Scenes.Find("save dialog");
        dialog.SetActive(true);
        dialog.GetComponent<InputField>().text = "Ann";
        dialog.GetComponent<saveButton>().save_();
        Assert.False(dialog.activeSelf);
        Get<play_pause>("game").main_menu();
        Assert.Equal(3, PlayerPrefs.GetInt("HighScore", 0));
        Assert.Equal("Ann", PlayerPrefs.GetString("playername"));
        Scenes.Load("scene1");
        // 60 steps give 1.2 s, under 3, so neither value is expected to change and Bob is not
        // saved.
        Steps(60);
        Get<InputField>("save dialog").text = "Bob";
        Get<play_pause>("game").main_menu();
        Assert.Equal(3, PlayerPrefs.GetInt("HighScore", 0));
        Assert.Equal("Ann", PlayerPrefs.GetString("playername"));
    }
}
