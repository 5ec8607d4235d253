/*
 * Checks stage progress, hazards, restarts after a game over, and key doors by setting shared
 * static flags first. Each test then builds objects with Make and drives collisions and time
 * through Host. It finishes by checking the flags and the list of scene and effect requests that
 * Asked returns.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StageTests : EngineTest {
	[Theory]
	[InlineData(11, "level12go", "LevelMenu")]
	[InlineData(12, "level13go", "LevelMenu2")]
	[InlineData(24, "level25go", "LevelMenu3")]
	[InlineData(36, "level37go", "LevelMenu4")]
	[InlineData(40, "level41go", "LevelMenu4")]
	public void FinishingAStageUnlocksTheNextAndShowsItsPage (int stage, string flag, string page) {
		Level1.level = stage;
		Move.CanMove = false;
		Woop.Over = true;
		CanGO.Ready = true;
		GameObject goal = Make<NextLevel>("goal").gameObject;
		Host.Frame(0.02f);
		Host.Enter(goal, Make<Collider>("ball").gameObject);
		Assert.True(NextLevel.CanNext && NextLevel.Nextl && Move.CanMove);
		Assert.False(Woop.Over || CanGO.Ready);
		// The flag is read by reflection so that each row can name its own field.
		Assert.Equal(1, typeof(LoadLevel).GetField(flag).GetValue(null));
		Assert.Equal(new[] { "LoadLevel " + page }, Asked());
	}

	[Fact]
	public void AStageOutside1To40UnlocksNothing () {
		Level1.level = 41;
		Host.Enter(Make<NextLevel>("goal").gameObject, Make<Collider>("ball").gameObject);
		// Every public static field of LoadLevel must still be 0.
		Assert.All(typeof(LoadLevel).GetFields(BindingFlags.Public | BindingFlags.Static), flag => Assert.Equal(0, flag.GetValue(null)));
		Assert.Empty(Asked());
	}

	[Fact]
	public void HazardEndsTheRoundThreeSecondsLater () {
		CanGO.Ready = true;
		Host.Enter(Make<Woop>("hazard").gameObject, Make<Collider>("ball").gameObject);
		Assert.True(Woop.Over);
		Assert.False(Move.CanMove);
		Assert.Equal(new[] { "Woop", "Vibrate" }, Asked());
		// Five half-second frames reach 2.5 s, so the restart is not yet due; the next frame
		// reaches 3 s.
		Host.Frames(5, 0.5f);
		Assert.False(Woop.Canre1);
		Host.Frame(0.5f);
		Assert.True(Move.CanMove && Woop.Canre1);
		Assert.False(Woop.Over || CanGO.Ready);
		Assert.Equal("LoadLevel GameOver", Asked().Last());
	}

	[Theory]
	[InlineData(0, "LoadLevel GameOverOk")]
	[InlineData(5, "LoadLevel GameOver")]
	public void AfterAGameOverRestartPicksTheScene (int restart, string asked) {
		Woop.Canre1 = true;
		RestartLife.restart = restart;
		Make<RestartLife>("restart");
		Host.Frame(0.02f);
		Assert.False(Woop.Canre1);
		Assert.Equal(new[] { asked }, Asked());
	}

	[Fact]
	public void NoRestartWithoutAGameOver () {
		Make<RestartLife>("restart");
		Host.Frame(0.02f);
		Assert.Empty(Asked());
	}

	[Fact]
	public void ThreeKeysOpenTheDoorOnce () {
		Make<OpenDoor>("lock").Door = Make<Animation>("Door").gameObject;
		GameObject ball = Make<Collider>("ball").gameObject;
		GameObject[] keys = { Make<Key>("key1").gameObject, Make<Key>("key2").gameObject, Make<Key>("key3").gameObject };
		Host.Enter(keys[0], ball);
		// Entering the same key twice must count once, so keyn is 2, not 3.
		Host.Enter(keys[0], ball);
		Host.Enter(keys[1], ball);
		Host.Frames(2, 0.02f);
		Assert.Equal(2, Key.keyn);
		Assert.Null(GameObject.Find("key1"));
		Assert.Empty(Asked());
		Host.Enter(keys[2], ball);
		Host.Frames(2, 0.02f);
		// A single request shows that the door plays only once.
		Assert.Equal(new[] { "Play door on Door" }, Asked());
	}
}
