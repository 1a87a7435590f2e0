/*
 * Drives the whole app through the host: each test gets a fresh App, which launches the scenes on
 * its own temporary PlayerPrefs file, feeds typed commands through Program.Run, and checks the
 * captured log lines or the GUI record from Screen. Game time moves only by commands: wait runs 60
 * frames a second and each input command runs one frame, so a stamp such as [7.00] counts frames
 * from launch. The tap constants hit button rects on the 640x960 screen that Scenes.Launch sets.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Vuforia;
using Xunit;

/// <summary>
/// One test a job of the app, run through the host's scenes and typed commands.
/// </summary>
public sealed class JobTests : IDisposable
{
	// Taps at the buttons of a 640x960 screen.
	const string accept = "tap 330 610", about = "tap 300 530", aboutClose = "tap 585 63";
	const string sound = "tap 600 100", info = "tap 600 180", infoClose = "tap 540 410", hudClose = "tap 600 30";
	/// <summary>
	/// A tap reaches only a button drawn in the frame that command runs, because Step clears the
	/// tap after OnGUI; quit and stay share a height and differ only in x.
	/// </summary>
	const string quit = "tap 250 480", stay = "tap 370 480";
	const string replay = "tap 150 800", instructions = "tap 400 800", instructionsClose = "tap 580 400", overlayClose = "tap 550 50";

	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts from its own launch and its
	/// own prefs file.
	/// </summary>
	readonly App app = new App();

	public void Dispose()
	{
		app.Dispose();
	}

	[Fact]
	public void SplashScalesToTheScreenThenLoadsSceneOne()
	{
		// wait 0.1 rounds to 6 frames, so the splash has run frames 0 to 5 and scene 1 has not yet
		// been asked for.
		string splash = app.Run("wait 0.1");
		SplashKabbadi script = Engine.objects.Select(o => o.GetComponent<SplashKabbadi>()).First(s => s != null);
		Assert.Equal(new Vector3(2, 2, 1), script.Splash_Obj.transform.localScale);
		// 480 equals half the 960-pixel height that Scenes.Launch sets.
		Assert.Equal(480, script.camera_.orthographicSize);
		Assert.DoesNotContain("scene 1", splash);
		// Load logs before frame++, so [0.20] means the load ran at the end of frame 12, the last
		// frame of this 0.2-second wait.
		Assert.Contains("[0.20] scene 1: loaded", app.Run("wait 0.2"));
	}

	[Fact]
	public void TermsShowUntilAcceptedAndTheAboutTextScrolls()
	{
		app.Run("wait 1", about, "wait 0.1");
		Assert.Contains("ScrollView (0, 20, 640, 880) scrolled (0, 0)", app.Screen());
		Assert.DoesNotContain("style_FIRST", app.Screen());
		// One Moved touch with deltaPosition.y 10 lasts one frame; the expected scroll after it is
		// 50.
		app.Run("drag 10");
		Assert.Contains("scrolled (0, 50)", app.Screen());
		app.Run(aboutClose, "wait 0.1");
		Assert.DoesNotContain("ScrollView", app.Screen());
		Assert.Contains("Box style_FIRST", app.Screen());
		app.Run(accept, "wait 0.1");
		Assert.DoesNotContain("style_FIRST", app.Screen());
		Assert.Contains("Button style_soundON", app.Screen());
		// Launch reloads PlayerPrefs from the file, so the terms staying hidden shows that
		// accepting was saved, not only kept in memory.
		app.Launch();
		app.Run("wait 1");
		Assert.DoesNotContain("style_FIRST", app.Screen());
		Assert.Contains("Button style_soundON", app.Screen());
	}

	[Fact]
	public void HudTogglesSoundOpensInstructionsAndRaisesQuit()
	{
		app.Run("wait 1", accept, sound);
		Assert.False(SoundScript.audio_VOLUME);
		app.Run(sound);
		Assert.True(SoundScript.audio_VOLUME);
		app.Run(info);
		Assert.Contains("Box styleinstru", app.Screen());
		app.Run(infoClose, "wait 0.1");
		Assert.DoesNotContain("styleinstru", app.Screen());
		app.Run(hudClose, "wait 0.1");
		// The full-screen Box uses the style named plain style, which the quit dialog tests also
		// look for.
		Assert.Contains("Box style (0, 0, 640, 960)", app.Screen());
		Assert.DoesNotContain("style_soundON", app.Screen());
	}

	[Fact]
	public void QuitDialogOpensOnBackKeysAndItsButtonsStayOrQuit()
	{
		app.Run("wait 1", "key Escape");
		Assert.Contains("Box style (0, 0, 640, 960)", app.Screen());
		app.Run(stay, "wait 0.1");
		Assert.DoesNotContain("Box style (", app.Screen());
		app.Run("key LeftArrow");
		Assert.Contains("Box style (0, 0, 640, 960)", app.Screen());
		// Application.Quit sets Engine.quit, which stops wait loops and the host's input loop.
		Assert.Contains("application: quit", app.Run(quit, "wait 1"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void PatchLabelShowsOnTheFirstLaunchOfEachDay()
	{
		app.Run("wait 1", accept);
		Assert.Contains("Label patch_Style", app.Screen());
		app.Run("wait 8");
		Assert.Equal(501, PlayerPrefs.GetInt("SECONDS"));
		app.Launch();
		app.Run("wait 1");
		Assert.DoesNotContain("patch_Style", app.Screen());
		// Without Save, the Reload inside Launch would drop this value and the label would stay
		// hidden.
		PlayerPrefs.SetString("previousDay", DateTime.Now.Date.AddDays(-1).ToString());
		PlayerPrefs.Save();
		app.Launch();
		app.Run("wait 1");
		Assert.Contains("Label patch_Style", app.Screen());
	}

	[Fact]
	public void EachMarkerSetsItsOwnHandlersFlagWhileFound()
	{
		app.Run("wait 1");
		GameObject camera = Engine.objects.Find(o => o.name == "ARCamera");
		Assert.NotNull(camera.GetComponent<BackgroundPlaneBehaviour>());
		Assert.NotNull(camera.GetComponent<CloudRecoBehaviour>());
		// Each handler's first declared public static field is its own flag, read through
		// reflection so the loop covers all eight handlers.
		FieldInfo[] flags = Scenes.teams.Select(t => t[0].GetField(t[0].GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)[0].Name)).ToArray();
		for (int i = 0; i < flags.Length; i++)
		{
			app.Run("show " + Scenes.markers[i]);
			// Exactly one flag may be true: the shown marker's, and no other handler's.
			Assert.Equal(new[] { flags[i] }, flags.Where(f => (bool)f.GetValue(null)));
			app.Run("hide " + Scenes.markers[i]);
			Assert.False((bool)flags[i].GetValue(null));
		}
		// Detected and extended tracking count as found too.
		TrackableBehaviour delhi = Engine.objects.Find(o => o.name == "Delhi").GetComponent<CylinderTargetBehaviour>();
		foreach (TrackableBehaviour.Status status in Enum.GetValues<TrackableBehaviour.Status>())
		{
			// SetStatus is called directly to reach DETECTED and EXTENDED_TRACKED, which show and
			// hide never set.
			delhi.SetStatus(status);
			Assert.Equal(status != TrackableBehaviour.Status.NOT_FOUND, DefaultTrackableEventHandler7.track_BoolDelhi);
		}
	}

	[Fact]
	public void OverlayTeamPlaysItsSequenceIntoTheReplayOverlay()
	{
		app.Run("wait 1");
		// The wait 1 ran frames 0 to 59, so show runs in frame 60 and its effects are stamped
		// [1.00].
		string seen = app.Run("show PinkPanther", "wait 13.9");
		App.InOrder(seen, "[1.00] PinkPanther.logo_PinkPanther: shown", "[1.00] PinkPanther: plays PinkPanther.entry_Audio",
			"[7.00] PinkPanther.Kabbdi_PinkPanther: shown", "PinkPanther.logo_PinkPanther: hidden",
			"[9.00] PinkPanther.Kabbdi_PinkPanther: animation Take 001", "[12.00] PinkPanther: plays PinkPanther.end_Audio");
		Assert.True(infoReplay.afterAni);
		app.Run("wait 0.2");
		// afterAni turns false within the next 0.2 seconds, when the replay overlay box appears.
		Assert.False(infoReplay.afterAni);
		Assert.Contains("Box style_AfterAni", app.Screen());
	}

	[Fact]
	public void LosingTheMarkerMidSequenceCancelsItsPendingSteps()
	{
		app.Run("wait 1", "show BengalWarrior", "wait 7");
		// Hiding at [8.00], between the shown model and its [9.00] animation, must leave neither
		// the animation nor the end sound to come.
		string lost = app.Run("hide BengalWarrior", "wait 20");
		Assert.Contains("BengalWarrior: sound stopped", lost);
		Assert.DoesNotContain("animation", lost);
		Assert.DoesNotContain("end_Audio", lost);
		Assert.True(infoReplay.afterAni);
	}

	[Fact]
	public void ReplayOverlayReplaysShowsInstructionsAndClosesTheModel()
	{
		app.Run("wait 1", "show PinkPanther", "wait 15", instructions);
		Assert.Contains("Box style_instruc", app.Screen());
		app.Run(instructionsClose, "wait 0.1");
		Assert.DoesNotContain("style_instruc", app.Screen());
		Assert.Contains("Box style_AfterAni", app.Screen());
		Assert.Contains("PinkPanther: plays PinkPanther.entry_Audio", app.Run(replay, "wait 0.1"));
		Assert.True(infoReplay.afterAni);
		string closed = app.Run("wait 15", overlayClose, "wait 0.1");
		App.InOrder(closed, "PinkPanther.Kabbdi_PinkPanther: animation stopped", "PinkPanther.Kabbdi_PinkPanther: hidden", "PinkPanther: sound stopped");
		Assert.True(infoReplay.afterAni);
	}

	[Fact]
	public void ReplayRestartsTheSequenceOfEachOverlayTeam()
	{
		app.Run("wait 1");
		// Only the first five teams in Scenes.teams are looped here; Patna's test below ends
		// without the overlay.
		for (int i = 0; i < 5; i++)
		{
			string team = Scenes.teams[i][1].Name;
			app.Run("show " + Scenes.markers[i], "wait 20");
			Assert.False(infoReplay.afterAni, team);
			string replayed = app.Run(replay, "wait 0.1");
			Assert.True(infoReplay.afterAni, team);
			App.InOrder(replayed, team + ".logo_" + team + ": shown", team + ": plays " + team + ".entry_Audio");
			app.Run("hide " + Scenes.markers[i]);
		}
	}

	[Fact]
	public void TeamWithoutOverlayEndsAtItsEndSound()
	{
		app.Run("wait 1");
		string seen = app.Run("show Patna", "wait 20");
		App.InOrder(seen, "[1.00] patna: plays patna.entry_Audio", "[7.00] patna.Kabbdi_patna: shown",
			"[9.00] patna.Kabbdi_patna: animation Take 001", "[12.00] patna: plays patna.end_Audio");
		Assert.True(infoReplay.afterAni);
	}

	[Fact]
	public void NewTeamScriptRunsOnlyAfterTheTermsAndFollowsTheHudSound()
	{
		app.Run("wait 1");
		Assert.DoesNotContain("mumbaiNew", app.Run("show UMumba", "wait 4"));
		app.Run("hide UMumba", accept);
		string seen = app.Run("show UMumba", "wait 4");
		// Timeline: frames 0 to 59 wait, 60 show, 61 to 300 wait, 301 hide, 302 accept, 303 show,
		// and 303/60 gives [5.05].
		App.InOrder(seen, "[5.05] mumbaiNew: plays mumbaiNew.entry_Audio", "[5.05] mumbaiNew.Hold_Object: shown",
			"[8.05] mumbaiNew.Hold_Object: hidden", "[8.05] mumbaiNew.Kabbdi_UMumba: shown", "[8.05] mumbaiNew.Kabbdi_UMumba: animation Take 001");
		// The HUD sound button mutes the New script's AudioSource too, logged once as muted.
		Assert.Contains("mumbaiNew: muted", app.Run(sound, "wait 0.1"));
		string lost = app.Run("hide UMumba");
		App.InOrder(lost, "mumbaiNew.Kabbdi_UMumba: animation stopped", "mumbaiNew: sound stopped", "mumbaiNew.Kabbdi_UMumba: hidden");
	}
}
