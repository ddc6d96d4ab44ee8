// Plays the Unity engine's part: builds the controls screen, then a frame a line.
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Builds a screen of GameObjects: a checkForDuplicateKeys component tied to a hidden warning and
/// to both buttons' key texts, Jump and Fire buttons, and a gdprScript prompt. Frame turns each
/// console line into one frame's key press and an optional click, then sends Update to all, and
/// returns the screen as text.
/// </summary>
public class Scene {
	GameObject checker = new(), warning = new(), prompt = new();
	TextMeshProUGUI message = new();
	buttonsSettings jump, fire;
	GameObject[] objects;

	public Scene() {
		checkForDuplicateKeys comparer = checker.AddComponent<checkForDuplicateKeys>();
		comparer.duplicateMessage = warning;
		comparer.duplicateKeyInMessage = message;
		warning.SetActive(false);
		jump = Button("Jump", "Space");
		fire = Button("Fire", "F");
		comparer.allKeys = [jump.keyText, fire.keyText];
		prompt.AddComponent<gdprScript>();
		objects = [checker, jump.gameObject, fire.gameObject, prompt];
		// Every object gets Awake before any object gets Start, in the order of objects.
		Send("Awake");
		Send("Start");
	}

	buttonsSettings Button(string keyFunction, string assignedKey) {
		buttonsSettings button = new GameObject().AddComponent<buttonsSettings>();
		button.keyFunction = keyFunction;
		button.assignedKey = assignedKey;
		button.keyText = new Text();
		button.allKeysComparer = checker;
		return button;
	}

	void Send(string methodName) {
		foreach (GameObject obj in objects) obj.SendMessage(methodName);
	}

	public string Frame(string line) {
		// A line naming a KeyCode, such as "W" (case must match), becomes the key down; any other
		// line clears it.
		Input.keyDown = Enum.TryParse(line, out KeyCode key) ? key : null;
		var (clicked, methodName) = line switch {
			"Jump" => (jump.gameObject, "changeKey"),
			"Fire" => (fire.gameObject, "changeKey"),
			"hide" => (checker, "duplicateMessageHide"),
			"share" => (prompt, "shareData"),
			"dontShare" => (prompt, "dontShareData"),
			_ => (null, null)
		};
		// The click reaches only that object, and it arrives before any object gets Update.
		clicked?.SendMessage(methodName);
		Send("Update");
		return Show();
	}

	public string Show() {
		return $"Jump: {jump.keyText.text}  Fire: {fire.keyText.text}  "
			+ (warning.activeSelf ? $"warning: {message.text}  " : "") + (prompt.activeSelf ? "prompt" : "no prompt");
	}

	static void Main() {
		Scene scene = new();
		Console.WriteLine(scene.Show());
		for (string line; (line = Console.ReadLine()) != null;)
			Console.WriteLine(scene.Frame(line));
	}
}
