/*
 * Runs the game's start-up scripts outside Unity. It builds bare GameObjects and fills the fields
 * each script reads. It then fires Start, OnEnable and LateUpdate by SendMessage, because the stub
 * engine calls no lifecycle method by itself. Each Instance access creates its singleton on first
 * use, so the later messages find those singletons already populated.
 */
using System.Reflection;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        GameObject preloader = new();
        preloader.AddComponent<Preloader1>().logo = new();
        preloader.SendMessage("Start");

        // AnalyticsID is private, so reflection sets it before Start, and the tests expect Start
        // to log this id.
        typeof(AnalyticsManager).GetField("AnalyticsID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(AnalyticsManager.Instance, "UA-0000000-1");
        AnalyticsManager.Instance.gameObject.SendMessage("Start");

        UserInterface.Instance.audioListener = new GameObject().AddComponent<AudioListener>();
        UserInterface.Instance.transitionPanel = new GameObject().AddComponent<TransitionManager>();
        Titlescreen titlescreen = new GameObject().AddComponent<Titlescreen>();
        titlescreen.menuPanel = new();
        titlescreen.levelSelect = new();
        titlescreen.gameObject.SendMessage("OnEnable");
        Debug.Log("Menu shown: " + titlescreen.menuPanel.activeSelf + ", level select: " + titlescreen.levelSelect.activeSelf);

        GameObject model = new();
        GameObject car = new();
        car.AddComponent<UpgradeLevel>().upgradeLevels = new[] { model };
        Garage.Instance.carsArray = new[] { car };
        new GameObject().AddComponent<RotateCarButton1>().gameObject.SendMessage("LateUpdate");
        Debug.Log("Car angle: " + model.transform.eulerAngles.y);
    }
}
