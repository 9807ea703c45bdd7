/*
 * Checks the game's scripts with xUnit by driving them through PlayerLoop. Each fact loads a build
 * index, which destroys every object left before, builds that scene's objects with their fields
 * set, feeds touches, keys or PlayerPrefs, then runs frames and checks the outcome. Menu and Level
 * give a started main menu and level HUD, and Make, Add and Feed are the shared builders.
 * PlayerPrefs, Time.time and UIScript.isGameStart persist across facts, so each test sets the
 * saved values it reads.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is static: one test at a time, each starting by loading a scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    // A test before may have stopped time.
    public GameTests()
    {
        // xUnit makes a new GameTests for each fact, so this runs before every one; a timeScale of
        // 0 would make every frame's deltaTime 0.
        Time.timeScale = 1;
    }

    static int Active => SceneManager.GetActiveScene().buildIndex;

    static GameObject Make(string name, bool active = true, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// Awake is sent inside AddComponent, before the caller sets any field, while Start waits for
    /// the next PlayerLoop.Frame, so fields set after Add are in place for Start.
    /// </summary>
    static T Add<T>(string name, string tag = "Untagged") where T : Component, new() =>
        Make(name, tag: tag).AddComponent<T>();

    /// <summary>
    /// Input.touches is cleared after each frame, so this touch lasts one frame; the z of at is
    /// dropped.
    /// </summary>
    static void Feed(TouchPhase phase, Vector3 at, float dragY = 0) =>
        Input.touches = new[] { new Touch { position = new Vector2(at.x, at.y), deltaPosition = new Vector2(0, dragY), phase = phase } };

    static MainMenuScript Menu()
    {
        // Loading destroys every object left from before, so each helper starts on an empty scene.
        SceneManager.LoadScene(0);
        var menu = Add<MainMenuScript>("Main Menu");
        menu.exitDia = Make("Exit Dialog", false);
        menu.hideAll = new[] { Make("Play Button") };
        PlayerLoop.Frame(0.1f);
        return menu;
    }

    // A level with its HUD as the scene holds it: the objective shown, the dialogs hidden; one
    // frame starts it.
    static UIScript Level(int buildIndex)
    {
        SceneManager.LoadScene(buildIndex);
        var ui = Add<UIScript>("Canvas", "Canvas");
        ui.timeText = Add<Text>("Time");
        ui.timeText1 = Add<Text>("Time 1");
        ui.mainTimeText = Add<Text>("Main Time");
        ui.ScoreText = Add<Text>("Score");
        ui.objectiveText = Add<Text>("Objective Text");
        ui.objective = Make("Objective");
        ui.dia_pause = Make("Pause Dialog", false);
        ui.dia_success = Make("Success Dialog", false);
        ui.dia_failed = Make("Failed Dialog", false);
        ui.loading = Make("Loading", false);
        ui.hideAll = new[] { Make("Pause Button", false) };
        // BtnOk is expected to hide this objective camera and enable the disabled Canvas below.
        ui.cam = Make("Objective Camera");
        ui.canvas = Make("HUD");
        ui.canvas.AddComponent<Canvas>().enabled = false;
        PlayerLoop.Frame(0.1f);
        return ui;
    }

    [Fact]
    public void MainMenuAfterALevelRestoresSoundAndTimeAndAsksForARatingOnce()
    {
        // The Ads class prints each call, so the rate-us prompt is looked for in captured console
        // output.
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        // As a level leaves them; the menu's start is expected to undo all three and clear RateUs.
        PlayerPrefs.SetInt("RateUs", 1);
        AudioListener.volume = 0;
        Time.timeScale = 0;
        Menu();
        Assert.Equal(1, AudioListener.volume);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, PlayerPrefs.GetInt("RateUs"));
        Assert.Contains("rate-us", output.ToString());
        // So the second menu's check sees only its own output, with RateUs now 0.
        output.GetStringBuilder().Clear();
        Menu();
        Console.SetOut(console);
        Assert.DoesNotContain("rate-us", output.ToString());
    }

    [Fact]
    public void MainMenuPlayLoadsTheLevelMenu()
    {
        Menu().ButtonPlay();
        Assert.Equal(1, Active);
    }

    [Fact]
    public void ExitDialogHidesTheMenuOnceAndNoBringsItBack()
    {
        var menu = Menu();
        menu.ButtonExit();
        Assert.True(menu.exitDia.activeSelf);
        Assert.False(menu.hideAll[0].activeSelf);
        // Pressing Exit again while the dialog is open is expected to hide nothing, even a button
        // shown since.
        menu.hideAll[0].SetActive(true);
        menu.ButtonExit();
        Assert.True(menu.hideAll[0].activeSelf);
        menu.ButtonNo();
        Assert.False(menu.exitDia.activeSelf);
        Assert.True(menu.hideAll[0].activeSelf);
        menu.ButtonExit();
        Assert.True(menu.exitDia.activeSelf);
    }

    [Fact]
    public void LevelStartShowsItsObjectiveAndOkStartsPlay()
    {
        // The level's start is expected to set RateUs back to 1, which the menu reads.
        PlayerPrefs.SetInt("RateUs", 0);
        var ui = Level(3);
        Assert.Equal("Harvest the corn", ui.objectiveText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("RateUs"));
        ui.BtnOk();
        Assert.False(ui.objective.activeSelf);
        Assert.True(UIScript.isGameStart);
        Assert.True(ui.hideAll[0].activeSelf);
        Assert.False(ui.cam.activeSelf);
        Assert.True(ui.canvas.GetComponent<Canvas>().enabled);
    }

    [Fact]
    public void LevelTimerCountsDownAfterOkAndFailsOnceWhenItRunsOut()
    {
        var ui = Level(2);
        // Replaces the starting time after Level's frame; the clock waits for OK, so two seconds
        // before it leave the label at 2.
        ui.gametime = 2;
        PlayerLoop.Frame(1);
        PlayerLoop.Frame(1);
        Assert.Equal("2", ui.timeText.text);
        ui.BtnOk();
        // Three seconds after OK show 1 with no failure; the fourth fails, stopping time and
        // sound.
        for (int i = 0; i < 3; i++)
            PlayerLoop.Frame(1);
        Assert.All(new[] { ui.timeText, ui.timeText1, ui.mainTimeText }, label => Assert.Equal("1", label.text));
        Assert.False(ui.dia_failed.activeSelf);
        PlayerLoop.Frame(1);
        Assert.True(ui.dia_failed.activeSelf);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, AudioListener.volume);
        // Hidden by hand, the failure must not show again on the next frame.
        ui.dia_failed.SetActive(false);
        PlayerLoop.Frame(1);
        Assert.False(ui.dia_failed.activeSelf);
    }

    [Fact]
    public void PauseFreezesTheTimerAndResumeRunsItAgain()
    {
        var ui = Level(2);
        ui.BtnOk();
        // One second after OK gives 149; a paused second keeps 149 and the one after Resume gives
        // 148.
        PlayerLoop.Frame(1);
        ui.Btn_Paused();
        Assert.True(ui.dia_pause.activeSelf);
        PlayerLoop.Frame(1);
        Assert.Equal(149, ui.gametime);
        ui.Btn_Resume();
        Assert.False(ui.dia_pause.activeSelf);
        PlayerLoop.Frame(1);
        Assert.Equal(148, ui.gametime);
    }

    [Fact]
    public void LevelWonScoresOnceAndNeverLowersTheUnlockedLevels()
    {
        PlayerPrefs.SetInt("totalScore", 100);
        PlayerPrefs.SetInt("unlockedLevels", 0);
        var ui = Level(5);
        // Before OK the level is not under way, so no dialog shows.
        ui.Dia_Success();
        Assert.False(ui.dia_success.activeSelf);
        ui.BtnOk();
        // Two calls score once: 100 + 200 = 300, not 500, and unlockedLevels goes from 0 to 4 for
        // build index 5.
        ui.Dia_Success();
        ui.Dia_Success();
        Assert.True(ui.dia_success.activeSelf);
        Assert.Equal(300, PlayerPrefs.GetInt("totalScore"));
        Assert.Equal(4, PlayerPrefs.GetInt("unlockedLevels"));
        // Winning index 3 adds 200 more, to 500, but keeps unlockedLevels at 4 rather than
        // lowering it.
        ui = Level(3);
        ui.BtnOk();
        ui.Dia_Success();
        Assert.Equal(500, PlayerPrefs.GetInt("totalScore"));
        Assert.Equal(4, PlayerPrefs.GetInt("unlockedLevels"));
    }

    [Fact]
    public void LevelButtonsLoadTheirScenes()
    {
        Level(5).Btn_Next();
        Assert.Equal(6, Active);
        // Next on the last build index wraps round to 1.
        Level(SceneManager.sceneCountInBuildSettings - 1).Btn_Next();
        Assert.Equal(1, Active);
        Level(7).Btn_Restart();
        Assert.Equal(7, Active);
        Level(7).Btn_MainMenu();
        Assert.Equal(1, Active);
        // After a failure, which silences sound, Levels is expected to load index 2 and restore
        // the volume.
        var failed = Level(7);
        failed.BtnOk();
        failed.Dia_Failed();
        failed.BtnLevels();
        Assert.Equal(2, Active);
        Assert.Equal(1, AudioListener.volume);
    }

    [Fact]
    public void TimeBarShrinksEachSecondAndEndsInGameOver()
    {
        SceneManager.LoadScene(2);
        PlayerPrefs.SetInt("Earning", 300);
        PlayerPrefs.SetInt("Time", 20);
        PlayerPrefs.SetString("GameOver", "");
        var bar = Add<TimeCal>("Time Bar");
        // Time.time carries over from earlier facts, so only frame lengths count: 0.6, 1.2 and 1.8
        // s after adding the bar read 49, 49 and 48, a step a second rather than a frame.
        PlayerLoop.Frame(0.6f);
        Assert.Equal(49, PlayerPrefs.GetFloat("RemaningTime"));
        PlayerLoop.Frame(0.6f);
        Assert.Equal(49, PlayerPrefs.GetFloat("RemaningTime"));
        PlayerLoop.Frame(0.6f);
        Assert.Equal(48, PlayerPrefs.GetFloat("RemaningTime"));
        Assert.Equal(0.98f, bar.transform.localScale.x, 3);
        // At most 60 frames of 1.1 s, 66 s in all, stopping once the scene changes, since
        // LoadScene destroys the bar.
        for (int i = 0; i < 60 && Active == 2; i++)
            PlayerLoop.Frame(1.1f);
        Assert.Equal("Game Over", SceneManager.GetActiveScene().name);
        Assert.Equal(0, PlayerPrefs.GetInt("Earning"));
        Assert.Equal(0, PlayerPrefs.GetInt("Time"));
        Assert.Equal("Crash", PlayerPrefs.GetString("GameOver"));
    }

    [Fact]
    public void PloughClearsPatchesAndCornThenWinsTheLevel()
    {
        var ui = Level(2);
        ui.BtnOk();
        var plough = Add<TractorDetection>("Plough");
        plough.gameObject.AddComponent<Collider>();
        // Colliders are boxes of size 1 about their position: the patch at the origin overlaps the
        // plough, the corn at z 5 does not, as |0 − 5| ≥ 1.
        Add<Collider>("Patch", "patch");
        Add<Collider>("Corn", "corn").transform.position = new Vector3(0, 0, 5);
        PlayerLoop.Frame(0.1f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("patch"));
        Assert.Single(GameObject.FindGameObjectsWithTag("corn"));
        plough.transform.position = new Vector3(0, 0, 5);
        PlayerLoop.Frame(0.1f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("corn"));
        Assert.False(ui.dia_success.activeSelf);
        // Success comes a frame after the last corn goes: PlayerLoop sends Update before trigger
        // messages, so an Update sees what triggers removed only a frame later.
        PlayerLoop.Frame(0.1f);
        Assert.True(ui.dia_success.activeSelf);
    }

    [Fact]
    public void ParkingSwitchesStageAndTheEndPointWinsTheLevel()
    {
        var ui = Level(6);
        ui.BtnOk();
        var truck = Add<TruckPark>("Truck");
        truck.gameObject.AddComponent<Collider>();
        truck.gameObject.AddComponent<Rigidbody>();
        truck.trailer = Make("Trailer");
        truck.trailer.AddComponent<Rigidbody>();
        truck.joystick = Make("Joystick", false);
        truck.cam = Make("Slope Camera", false);
        // Inactive at first, so its collider is left out of overlap checks until parking shows it.
        truck.endpoint = Make("End Point", false, "EndPoint");
        truck.endpoint.AddComponent<Collider>().transform.position = new Vector3(0, 0, 10);
        truck.truckslope = Make("Slope", false);
        truck.truccam = Make("Truck Camera");
        truck.truckcanvas = Make("Truck Canvas");
        truck.truckcanvas.AddComponent<Canvas>();
        var park = Make("Park", tag: "Park");
        park.AddComponent<Collider>();
        PlayerLoop.Frame(0.1f);
        Assert.True(truck.GetComponent<Rigidbody>().isKinematic);
        Assert.True(truck.trailer.GetComponent<Rigidbody>().isKinematic);
        Assert.All(new[] { truck.joystick, truck.cam, truck.endpoint, truck.truckslope }, go => Assert.True(go.activeSelf));
        Assert.False(park.activeSelf);
        Assert.False(truck.truccam.activeSelf);
        Assert.False(truck.truckcanvas.GetComponent<Canvas>().enabled);
        Assert.False(ui.dia_success.activeSelf);
        // At z 10 the truck meets the now active end point, winning the level.
        truck.transform.position = new Vector3(0, 0, 10);
        PlayerLoop.Frame(0.1f);
        Assert.True(ui.dia_success.activeSelf);
    }

    [Fact]
    public void MudShowsDustForFourSecondsAndKeepsTheMudImage()
    {
        SceneManager.LoadScene(8);
        PlayerPrefs.SetInt("MudActive", 1);
        var bucket = Add<MudCollider>("Bucket");
        bucket.gameObject.AddComponent<Collider>();
        bucket.DustParticles = Make("Dust", false);
        bucket.MudImage = Make("Mud Image", false);
        var mud = Add<Collider>("Mud", "MudLarge");
        mud.transform.position = new Vector3(0, 0, 5);
        PlayerLoop.Frame(1);
        Assert.Equal(0, PlayerPrefs.GetInt("MudActive"));
        mud.transform.position = new Vector3(0, 0, 0);
        // While the mud overlaps, each of four 1 s frames keeps the dust shown; two frames later
        // the dust is gone and the mud image stays.
        for (int second = 0; second < 4; second++)
        {
            PlayerLoop.Frame(1);
            Assert.True(bucket.DustParticles.activeSelf);
        }
        Assert.Equal(1, PlayerPrefs.GetInt("MudActive"));
        PlayerLoop.Frame(1);
        PlayerLoop.Frame(1);
        Assert.False(bucket.DustParticles.activeSelf);
        Assert.True(bucket.MudImage.activeSelf);
    }

    [Fact]
    public void DipperTurnsWithTheStickAndHoldsAtTheEndsOfItsArc()
    {
        SceneManager.LoadScene(9);
        var dipper = Add<dipperRotation>("Dipper");
        dipper.ExcavatorSound = Make("Excavator Sound", false);
        void Stick(float x, float y, int frames)
        {
            PlayerPrefs.SetFloat("x", x);
            PlayerPrefs.SetFloat("y", y);
            for (int i = 0; i < frames; i++)
                PlayerLoop.Frame(0.1f);
        }
        PlayerPrefs.SetFloat("x1", 0);
        PlayerPrefs.SetFloat("y1", 0);
        // 80 frames of 0.1 s reach each end; angles wrap into [0, 360), so the upper end 291 is
        // −69.
        Stick(0, 1, 80);
        Assert.Equal(291, dipper.transform.localEulerAngles.x);
        Assert.True(dipper.ExcavatorSound.activeSelf);
        Stick(0, -1, 80);
        Assert.Equal(29, dipper.transform.localEulerAngles.x);
        Stick(1, 0, 10);
        Assert.Equal(29, dipper.transform.localEulerAngles.x);
        Stick(0, 0, 1);
        Assert.False(dipper.ExcavatorSound.activeSelf);
    }

    [Fact]
    public void ThrottleStepsWithTheHandleAndAPressSetsTheHorn()
    {
        SceneManager.LoadScene(10);
        PlayerPrefs.SetInt("onrunway", 0);
        var hud = Add<Camera>("HUD Camera");
        hud.transform.position = new Vector3(0, 0, -10);
        var handle = Add<touchThrottle>("Throttle Handle");
        handle.hudCamera = hud;
        handle.gameObject.AddComponent<Collider>();
        // The camera's ray starts at (x, y, −10) along +z, so a touch at the handle's position
        // hits its box, which spans z −0.5 to 0.5.
        handle.transform.position = new Vector3(0, 31.2061f, 0);
        foreach (var step in new[] { 15f, 30f, 45f, 60f })
        {
            // A fresh drag of 10 at the handle's current position each frame; the throttle climbs
            // by 15.
            Feed(TouchPhase.Moved, handle.transform.position, 10);
            PlayerLoop.Frame(0.1f);
            Assert.Equal(step, PlayerPrefs.GetFloat("throttle"));
        }
        PlayerLoop.Frame(0.1f);
        // With no touch the handle is expected at 31.2061 + 3.5 = 34.7061, the throttle kept at
        // 60.
        Assert.Equal(34.7061f, handle.transform.position.y);
        Assert.Equal(60, PlayerPrefs.GetFloat("throttle"));
        Assert.Equal(0, PlayerPrefs.GetInt("horn"));
        Feed(TouchPhase.Began, handle.transform.position);
        PlayerLoop.Frame(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("horn"));
        PlayerPrefs.SetInt("onrunway", 1);
        handle.transform.position = new Vector3(0, 30, 0);
        PlayerLoop.Frame(0.1f);
        Assert.Equal(0, PlayerPrefs.GetFloat("throttle"));
    }

    [Fact]
    public void PedalsSteerAndDriveThePickedVehicleAndLiftOffResetsThem()
    {
        SceneManager.LoadScene(11);
        PlayerPrefs.SetInt("Vehicle", 1);
        var pedals = Add<touchrace>("Pedals");
        pedals.Camra = Add<Camera>("HUD Camera");
        pedals.Camra.transform.position = new Vector3(0, 0, -10);
        int slot = 0;
        GameObject Button(string name)
        {
            var go = Make(name);
            go.AddComponent<Collider>();
            go.AddComponent<SpriteRenderer>();
            // Buttons sit 2 apart along x, from 0 to 10, so a ray at one button's x misses its
            // neighbours.
            go.transform.position = new Vector3(2 * slot++, 0, 0);
            return go;
        }
        pedals.raceButtonRight = Button("Right");
        pedals.raceButtonLeft = Button("Left");
        pedals.race = Button("Race");
        pedals.breakButton = Button("Brake");
        pedals.raceTruck = Button("Truck Race");
        pedals.breakTruck = Button("Truck Brake");
        var car = Add<DriveScript>("Vehicle 1");
        var car2 = Add<DriveScript>("Vehicle 2");
        pedals.Vehicle1 = car.gameObject;
        pedals.Vehicle2 = car2.gameObject;
        void Press(TouchPhase phase, GameObject button)
        {
            Feed(phase, button.transform.position);
            PlayerLoop.Frame(0.1f);
        }

        Press(TouchPhase.Began, pedals.raceButtonRight);
        Assert.Equal(25, car.steer);
        Assert.Equal(0.5f, pedals.raceButtonRight.GetComponent<SpriteRenderer>().color.a);
        Press(TouchPhase.Ended, pedals.raceButtonRight);
        Assert.Equal(0, car.steer);
        Assert.Equal(1, pedals.raceButtonRight.GetComponent<SpriteRenderer>().color.a);
        Press(TouchPhase.Began, pedals.raceButtonLeft);
        Assert.Equal(-25, car.steer);
        Press(TouchPhase.Began, pedals.race);
        Assert.Equal(1, car2.accelerator);
        Assert.True(car2.raceOn);
        Assert.Equal(1, car.engineStart);
        Press(TouchPhase.Began, pedals.raceTruck);
        // steer is still −25 from the Left press, which had no Ended; at topSpeed 10 and 0.1 s
        // frames a driven frame moves 1 unit and turns −2.5°, wrapping to 357.5, hence z above 1
        // and yaw above 300.
        PlayerLoop.Frame(0.1f);
        Assert.Equal(1, car.accelerator);
        Assert.True(car.transform.position.z > 1);
        Assert.True(car.transform.localEulerAngles.y > 300);
        Press(TouchPhase.Ended, pedals.raceTruck);
        Assert.Equal(0, car.steer);
        Assert.Equal(0, car.accelerator);
        Assert.False(car.raceOn);
        // Resources.Load gives a Sprite only when the matching png lies under Resources beside the
        // program, named by the path's file name.
        Assert.Equal("Race Right", pedals.raceTruck.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("Break", pedals.breakTruck.GetComponent<SpriteRenderer>().sprite.name);
        // DriveScript keeps its last speed once raceOn is false, so the car stands still only if
        // its speed was cleared.
        var stopped = car.transform.position;
        PlayerLoop.Frame(0.1f);
        Assert.Equal(stopped, car.transform.position);
    }

    [Fact]
    public void TyresTurnByAFixedStepAndByThePlayerCarsSpeed()
    {
        SceneManager.LoadScene(12);
        var tyre = Add<TyreRotate>("Tyre");
        Add<RCCCarControllerV2>("Car", "Player").speed = 12;
        var carTyre = Add<TyreRotate2>("Car Tyre");
        PlayerLoop.Frame(0.1f);
        PlayerLoop.Frame(0.1f);
        // Two 0.1 s frames give 24, twice the car's speed of 12, and 350, which is −10 wrapped.
        Assert.Equal(350, tyre.transform.localEulerAngles.x);
        Assert.Equal(24, carTyre.transform.localEulerAngles.x);
    }

    [Fact]
    public void SteeringHidesTheHudSteeringEveryFrame()
    {
        SceneManager.LoadScene(13);
        var hud = Add<HudCameraScript>("HUD Camera");
        hud.steering = Make("Steering Wheel");
        Add<Steering>("Steering").Stering = hud;
        PlayerLoop.Frame(0.1f);
        Assert.False(hud.steering.activeSelf);
        hud.steering.SetActive(true);
        PlayerLoop.Frame(0.1f);
        Assert.False(hud.steering.activeSelf);
    }

    [Fact]
    public void ItweenScalingPingPongsToThreeTimesItsScale()
    {
        SceneManager.LoadScene(14);
        var sign = Make("Sign");
        sign.transform.localScale = new Vector3(2, 1, 1.5f);
        sign.transform.position = new Vector3(0, 4, 0);
        sign.AddComponent<ItweenScaling>();
        void Run(float x, float z)
        {
            for (int i = 0; i < 5; i++)
                PlayerLoop.Frame(0.1f);
            Assert.Equal(x, sign.transform.position.x, 3);
            Assert.Equal(4, sign.transform.position.y, 3);
            Assert.Equal(z, sign.transform.position.z, 3);
        }
        // This frame lets the sign's script start; each later half second of five frames should
        // end at three times its scale in x and z, 2 × 3 = 6 and 1.5 × 3 = 4.5, then back at 0, y
        // staying 4.
        PlayerLoop.Frame(0.1f);
        Run(6, 4.5f);
        Run(0, 0);
    }

    [Fact]
    public void ReturnCapturesANumberedScreenshot()
    {
        SceneManager.LoadScene(15);
        PlayerPrefs.SetInt("Screen", 4);
        // Deleted first so a file left by an earlier run cannot pass; the path is relative to the
        // working directory.
        File.Delete("transport4.png");
        Add<ScreenCap>("Screen Capture");
        PlayerLoop.Frame(0.1f);
        Assert.False(File.Exists("transport4.png"));
        // Return is down for this frame only, as the frame clears keysDown; the counter then moves
        // from 4 to 5.
        Input.keysDown.Add(KeyCode.Return);
        PlayerLoop.Frame(0.1f);
        Assert.True(File.Exists("transport4.png"));
        Assert.Equal(5, PlayerPrefs.GetInt("Screen"));
        File.Delete("transport4.png");
    }
}
