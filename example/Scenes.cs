using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The engine's part: loads a scene, creates its objects and sets their Inspector fields as the
/// scene file would, and runs frames on them.
/// </summary>
public class Scene
{
	readonly List<GameObject> objects = new List<GameObject>();

	public Scene (string name)
	{
		Application.LoadLevel(name);
	}

	public GameObject Add (string name)
	{
		GameObject o = new GameObject(name);
		objects.Add(o);
		return o;
	}

	public UILabel Label (string name)
	{
		return Add(name).AddComponent<UILabel>();
	}

	/// <summary>Awake, then Start, on every object, as when the scene has loaded.</summary>
	public void Begin ()
	{
		Send("Awake");
		Send("Start");
	}

	public void Frames (int count = 1)
	{
		for (int i = 0; i < count; i++)
		{
			Send("Update");
		}
	}

	void Send (string message)
	{
		foreach (GameObject o in objects)
		{
			o.SendMessage(message);
		}
	}
}

/// <summary>The menu: light, total score, daily rewards, spin wheel, quality and track locks.</summary>
public class MainMenuScene : Scene
{
	public Light light;
	public UILabel totalScoreLabel;
	public DailyRewards rewards;
	public UISprite[] panels = new UISprite[14];
	public SpinWheel wheel;
	public UILabel spinLabel;
	public UIManager1 ui;
	public GameObject[] lockScreens = new GameObject[6];

	public MainMenuScene (string name = "MainMenu") : base(name)
	{
		InitialSceneLoader loader = Add("Inital Backgorund").AddComponent<InitialSceneLoader>();
		loader.nextSceneName = "Arabalar_Yeni";
		GameObject spot = Add("Spot Far");
		light = spot.AddComponent<Light>();
		spot.AddComponent<SpotFar>();

		GameObject total = Add("Total Score");
		totalScoreLabel = total.AddComponent<UILabel>();
		total.AddComponent<TotalScore>();

		rewards = Add("Daily Rewards").AddComponent<DailyRewards>();
		Panel_Color panelColor = Add("Daily Panels").AddComponent<Panel_Color>();
		for (int i = 0; i < panels.Length; i++)
		{
			panels[i] = Add("Day " + (i + 1)).AddComponent<UISprite>();
			typeof(Panel_Color).GetField("panel_" + (i + 1)).SetValue(panelColor, panels[i]);
		}

		wheel = Add("Spin Wheel").AddComponent<SpinWheel>();
		wheel.prize = new List<int> { 100, 250, 500, 1000, 2500, 5000 };
		GameObject earn = Add("Spin Earn");
		spinLabel = earn.AddComponent<UILabel>();
		earn.AddComponent<Spin_Earn_Scr>().spin_Wheel = wheel;

		Add("Score Manager").AddComponent<ScoreManager>();
		ui = Add("UI Manager").AddComponent<UIManager1>();
		ui.qualities = new List<string>();
		for (int i = 0; i < lockScreens.Length; i++)
		{
			lockScreens[i] = Add("Pist" + (i + 2) + " Kilit Ekran");
			typeof(UIManager1).GetField("Pist" + (i + 2) + "_Kilit_Ekran").SetValue(ui, lockScreens[i]);
		}
	}
}

/// <summary>A track: the racing system, the race manager with its HUD and result panel, the fader.</summary>
public class TrackScene : Scene
{
	public IRDSStatistics race;
	public Pist_Manager manager;

	public TrackScene (string name) : base(name)
	{
		race = Add("IRDS").AddComponent<IRDSStatistics>();
		Add("Scene Fader").AddComponent<Scene_Fader>();
		manager = Add("Pist Manager").AddComponent<Pist_Manager>();
		manager.textLabelPos = Label("Pos");
		manager.textLabelLap = Label("Lap");
		manager.textLapTime = Label("Lap Time");
		manager.yarisBit_Background = Add("YarisBit Background");
		manager.textLabelYarisBit = Label("YarisBit Pos");
		manager.textStNdRd = Label("StNdRd");
		manager.textKazPara = Label("Kaz Para");
	}
}
