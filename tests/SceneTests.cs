/*
 * Checks scripts that act on their own within one frame: each clip-speed script leaves its clip at
 * half speed, Screenlight keeps the screen awake, and a new Boundary's max is zero.
 */
using System;
using UnityEngine;
using Xunit;

public class SceneTests : EngineTest {
	[Theory]
	[InlineData(typeof(SLOWITEM1), "GO")]
	[InlineData(typeof(Slow), "GO2")]
	[InlineData(typeof(Slow04), "GO3")]
	[InlineData(typeof(Slow2rogo), "ROGO")]
	[InlineData(typeof(SlowLevelRo), "LevelRo")]
	[InlineData(typeof(SlowROC), "Roc")]
	[InlineData(typeof(SlowUp), "Up")]
	[InlineData(typeof(Slowax), "Ax")]
	public void ClipSpeedIsSetEachFrame (Type script, string clip) {
		GameObject prop = new GameObject("prop");
		Animation animation = prop.AddComponent<Animation>();
		prop.AddComponent(script);
		Host.Frame(0.02f);
		Assert.Equal(0.5f, animation[clip].speed);
	}

	[Fact]
	public void ScreenStaysAwake () {
		// Starts at 0, neither the stub's −2 nor NeverSleep, so the assertion fails unless the
		// frame changes it.
		Screen.sleepTimeout = 0;
		Make<Screenlight>("light");
		Host.Frame(0.02f);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}

	[Fact]
	public void StageLimitsAreInspectorData () {
		Assert.Equal(Vector2.zero, new Boundary().max);
	}
}
