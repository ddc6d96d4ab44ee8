/*
 * Drives Scene through Frame lines and checks the returned screen text, with a new Scene showing
 * which keys and gdpr choice outlast a restart through PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class SceneTests {
	Scene scene;

	public SceneTests() {
		// xUnit makes a new instance per test, so stored prefs are wiped here to keep one test's
		// choices out of the next.
		PlayerPrefs.DeleteAll();
		scene = new Scene();
	}

	[Theory]
	[InlineData("W", "Jump: W ")]
	[InlineData("Escape", "Jump: SPACE ")]
	public void KeyPressedForJumpIsShownNowAndAtNextStart(string key, string shown) {
		scene.Frame("Jump");
		Assert.StartsWith(shown, scene.Frame(key));
		Assert.StartsWith(shown, new Scene().Show());
	}

	[Fact]
	public void TakenKeyIsRefusedWithAWarningUntilHidden() {
		scene.Frame("Jump");
		Assert.Contains("Jump: SPACE  Fire: F  warning: [F] ", scene.Frame("F"));
		Assert.DoesNotContain("warning", scene.Frame("hide"));
		scene.Frame("Fire");
		Assert.Contains("Fire: G ", scene.Frame("G"));
	}

	[Theory]
	[InlineData("share", 0)]
	[InlineData("dontShare", 1)]
	public void PromptStoresTheChoiceAndIsGoneAtNextStart(string click, int gdpr) {
		Assert.EndsWith("no prompt", scene.Frame(click));
		Assert.Equal(gdpr, PlayerPrefs.GetInt("gdpr", -1));
		Assert.EndsWith("no prompt", new Scene().Show());
	}
}
