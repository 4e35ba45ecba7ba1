/*
 * Drives ShowFps by hand, sleeping just over a second between calls to Update, and reads the
 * static GameObject.scene list to check when the display object appears, that it is reused, and
 * what its text holds.
 */
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using Xunit;

public class ShowFpsTests
{
	[Fact]
	public void ShowsFrameTimeAndFpsOncePerInterval()
	{
		ShowFps fps = new ShowFps();
		fps.Start();
		fps.Update();
		Assert.Empty(GameObject.scene);
		Thread.Sleep(1100);
		float started = Time.realtimeSinceStartup;
		fps.Update();
		GameObject display = Assert.Single(GameObject.scene);
		Thread.Sleep(1100);
		fps.Update();
		float waited = Time.realtimeSinceStartup - started;
		Assert.Same(display, Assert.Single(GameObject.scene));
		fps.OnDisable();
		Match match = Regex.Match(((GUIText)display.GetComponent(typeof(GUIText))).text, "^(.+)ms (.+)FPS$");
		float milliseconds = float.Parse(match.Groups[1].Value);
		float framesPerSecond = float.Parse(match.Groups[2].Value);
		// Both numbers come from one interval, so their product is near 1000; for example, 1100 ms
		// gives about 0.909 FPS.
		Assert.InRange(milliseconds * framesPerSecond, 990, 1010);
		// waited spans at least the measured interval, so FPS cannot drop below 1/waited.
		Assert.InRange(framesPerSecond, 1 / waited - 0.01f, 1);
	}

	[Fact]
	public void DisableRemovesTheDisplayAndTheNextRefreshMakesANewOne()
	{
		ShowFps fps = new ShowFps();
		fps.Start();
		fps.OnDisable();
		Thread.Sleep(1100);
		fps.Update();
		GameObject display = Assert.Single(GameObject.scene);
		fps.OnDisable();
		Assert.Empty(GameObject.scene);
		Thread.Sleep(1100);
		fps.Update();
		Assert.NotSame(display, Assert.Single(GameObject.scene));
		fps.OnDisable();
	}
}
