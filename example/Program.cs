// Does the engine's part for a short run: loads scenes, creates the objects each scene would hold
// with their fields set as the inspector would, presses buttons and runs frames.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

GameObject Make(string name, bool active = true, string tag = "Untagged")
{
    var go = new GameObject(name) { tag = tag };
    go.SetActive(active);
    return go;
}

// The main menu, as a player back from a level finds it.
PlayerPrefs.SetInt("RateUs", 1);
SceneManager.LoadScene(0);
var menu = Make("Main Menu").AddComponent<MainMenuScript>();
menu.exitDia = Make("Exit Dialog", false);
menu.hideAll = new[] { Make("Play Button"), Make("Exit Button") };
PlayerLoop.Frame(0.1f);
menu.ButtonExit();
Console.WriteLine($"Exit: dialog shown {menu.exitDia.activeSelf}, Play button shown {menu.hideAll[0].activeSelf}");
menu.ButtonNo();
Console.WriteLine($"No: dialog shown {menu.exitDia.activeSelf}, Play button shown {menu.hideAll[0].activeSelf}");
menu.ButtonPlay();

// The first plough level: the HUD, the time bar, and a plough driving through patches and corn.
SceneManager.LoadScene(2);
var ui = Make("Canvas", tag: "Canvas").AddComponent<UIScript>();
ui.timeText = Make("Time").AddComponent<Text>();
ui.timeText1 = Make("Time 1").AddComponent<Text>();
ui.mainTimeText = Make("Main Time").AddComponent<Text>();
ui.ScoreText = Make("Score").AddComponent<Text>();
ui.objectiveText = Make("Objective Text").AddComponent<Text>();
ui.objective = Make("Objective");
ui.dia_pause = Make("Pause Dialog", false);
ui.dia_success = Make("Success Dialog", false);
ui.dia_failed = Make("Failed Dialog", false);
ui.loading = Make("Loading", false);
ui.timebar = Make("Time Bar", false);
ui.btn_pause = Make("Pause Button", false);
ui.hideAll = new[] { ui.timebar, ui.btn_pause };
ui.timebar.AddComponent<TimeCal>().timeBar = ui.timebar;
var plough = Make("Plough");
plough.AddComponent<Collider>();
plough.AddComponent<TractorDetection>();
var drive = plough.AddComponent<DriveScript>();
foreach (var (tag, z) in new[] { ("patch", 3), ("patch", 6), ("patch", 9), ("corn", 12) })
    Make(tag, tag: tag).AddComponent<Collider>().transform.position = new Vector3(0, 0, z);

PlayerLoop.Frame(0.1f);
Console.WriteLine("Objective: " + ui.objectiveText.text);
ui.BtnOk();
// The player starts the engine and holds the pedal, as touchrace would set them.
drive.engineStart = 1;
drive.accelerator = 1;
drive.raceOn = true;
for (int frame = 0; frame < 100 && !ui.dia_success.activeSelf; frame++)
    PlayerLoop.Frame(0.1f);
PlayerLoop.Frame(0.1f);
Console.WriteLine($"Success dialog shown: {ui.dia_success.activeSelf}, score {ui.ScoreText.text}");
Console.WriteLine($"totalScore {PlayerPrefs.GetInt("totalScore")}, unlockedLevels {PlayerPrefs.GetInt("unlockedLevels")}, time left {PlayerPrefs.GetFloat("RemaningTime")} s");
