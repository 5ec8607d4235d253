/*
 * Drives the start menu, the level-menu pages and both stage loading screens through clicked
 * frames, then checks from the log which scene, quit or link each one asks for. Button positions
 * are fractions of the stub's 800 × 480 screen. Asked drops the drawn buttons, so an empty answer
 * means a click did nothing.
 */
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest {
	// The buttons in a row across an 800 × 480 screen, the StartSkin4 one below them.
	[Theory]
	[InlineData(80, 240, "LoadLevel LevelMenu")]
	[InlineData(240, 240, "LoadLevel Explain")]
	[InlineData(400, 240, "Quit")]
	[InlineData(560, 240, "OpenURL market://details?id=com.example.smashfruit")]
	[InlineData(720, 240, null)]
	[InlineData(400, 432, "OpenURL market://details?id=com.example.crocodile")]
	public void MainMenuButtonsDoTheirJobs (float x, float y, string asked) {
		StartMenu menu = Make<StartMenu>("menu");
		menu.Button1Pos = new Vector2(0.1f, 0.5f);
		menu.Button3Pos = new Vector2(0.3f, 0.5f);
		menu.Button4Pos = new Vector2(0.7f, 0.5f);
		menu.ButtonnewPos = new Vector2(0.9f, 0.5f);
		menu.ButtoncPos = new Vector2(0.5f, 0.9f);
		menu.ButtoncSize = new Vector2(100, 40);
		Click(x, y);
		// A 100 × 40 button centred on 0.1 × 800 = 80 and 0.5 × 480 = 240 has its corner at 80 −
		// 50 = 30 and 240 − 20 = 220.
		Assert.Contains("Button \"START\" (x:30.00, y:220.00, width:100.00, height:40.00)", Log);
		Assert.Equal(asked == null ? new string[0] : new[] { asked }, Asked());
	}

	[Fact]
	public void Page3StartsAnUnlockedStageAndHidesLockedOnes () {
		LoadLevel.level26go = 1;
		Make<LoadMenu3>("menu");
		Click(400, 240);
		Assert.Equal(26, LoadMenu.levelcango);
		Assert.Equal(new[] { "LoadLevel Preload2" }, Asked());
		// Stage 25's flag is 0, so its numbered button must not be drawn at all.
		Assert.DoesNotContain("\"25\"", Log);
		Assert.DoesNotContain("Back", Log);
		Assert.DoesNotContain("Next", Log);
	}

	[Theory]
	[InlineData(80, "LoadLevel LevelMenu2")]
	[InlineData(720, "LoadLevel LevelMenu4")]
	public void Page3BackAndNext (float x, string asked) {
		LoadLevel.level25go = 1;
		LoadLevel.level37go = 1;
		LoadMenu3 menu = Make<LoadMenu3>("menu");
		menu.ButtonbaPos = new Vector2(0.1f, 0.5f);
		menu.ButtonexPos = new Vector2(0.9f, 0.5f);
		Click(x, 240);
		Assert.Equal(new[] { asked }, Asked());
	}

	[Fact]
	public void Page4StartsAnUnlockedStage () {
		LoadLevel.level38go = 1;
		Make<LoadMenu4>("menu");
		Click(400, 240);
		Assert.Equal(38, LoadMenu.levelcango);
		Assert.Equal(new[] { "LoadLevel Preload2" }, Asked());
		Assert.DoesNotContain("\"37\"", Log);
		Assert.DoesNotContain("Back", Log);
	}

	[Fact]
	public void Page4BackAndTheLabelLessButton () {
		LoadLevel.level37go = 1;
		LoadLevel.level41go = 1;
		LoadMenu4 menu = Make<LoadMenu4>("menu");
		menu.ButtonbaPos = new Vector2(0.1f, 0.5f);
		menu.ButtoncomPos = new Vector2(0.9f, 0.5f);
		Click(720, 240);
		// The button is drawn with an empty label, its left edge 45 left of 0.9 × 800 = 720, yet
		// clicking it asks nothing of the engine.
		Assert.Contains("Button \"\" (x:675.00", Log);
		Assert.Empty(Asked());
		Click(80, 240);
		Assert.Equal(new[] { "LoadLevel LevelMenu3" }, Asked());
	}

	/// <summary>
	/// Stage 2 loads the scene EX, not Level2, and 42, past the last flag level41go, loads nothing;
	/// in every case the key count is cleared and the stage is recorded.
	/// </summary>
	[Theory]
	[InlineData(7, "LoadLevel Level7")]
	[InlineData(2, "LoadLevel EX")]
	[InlineData(42, null)]
	public void StageLoadingScreenLoadsTheChosenStage (int stage, string asked) {
		LoadMenu.levelcango = stage;
		Key.keyn = 2;
		Make<Preload2>("preload");
		Host.Frame(0.02f);
		Assert.Equal(0, Key.keyn);
		Assert.Equal(stage, Level1.level);
		Assert.Equal(asked == null ? new string[0] : new[] { asked }, Asked());
	}

	[Fact]
	public void FirstStageLoadingScreenLoadsLevel1 () {
		Make<Preload1>("preload");
		Host.Frame(0.02f);
		Assert.Equal(new[] { "LoadLevel Level1" }, Asked());
	}
}
