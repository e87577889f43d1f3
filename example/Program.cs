// The start: plays the host's part that Unity plays for the scripts in src. It creates their objects and wires
// their fields as a scene and the Inspector would, runs Start and Update as the player loop would, and clicks.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Camera.main returns the first camera whose tag is MainCamera, so without this tag it is null and
// the position printout below throws.
new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
var menu = new GameObject().AddComponent<menuButtonScript>();
// The clicks run in this order, each from wherever the last left the camera, and the position is
// printed after each one.
foreach (var click in new Action[] { menu.toCategory, menu.toComponentCPU, menu.toComponentRAM, menu.toComponentMotherboard,
	menu.toComponentGPU, menu.toComponentMouse, menu.backFromCategory })
{
	click();
	Console.WriteLine($"{click.Method.Name}: main camera at {Camera.main.transform.position}");
}
menu.sceneSBS();
Console.WriteLine($"sceneSBS: scene {SceneManager.GetActiveScene().name}");
// Application.Quit only raises quitting, so the handler must be attached before exitApp for the
// line to print.
Application.quitting += () => Console.WriteLine("exitApp: quit was asked");
menu.exitApp();

// LoadScene only stores a name, so each printout shows which scene name the click asked for.
var components = new GameObject().AddComponent<componentMenu>();
var back = new GameObject().AddComponent<returnToMM>();
foreach (var click in new Action[] { components.previewIntelCore, components.previewIntelPentium, components.previewRadeon,
	components.previewASUS, components.previewMSI, components.previewAlcatroz, components.previewStandard, back.returnToMainMenu })
{
	click();
	Console.WriteLine($"{click.Method.Name}: scene {SceneManager.GetActiveScene().name}");
}

var model = new GameObject();
model.AddComponent<rotationScript>();
// SendMessage calls a parameterless method with that name on each component that has one and skips
// the rest. Start goes first, as the player loop would run it.
model.SendMessage("Start");
Input.mouseButtonsHeld.Add(0);
Input.axes["Mouse X"] = 2;
Input.axes["Mouse Y"] = 1;
model.SendMessage("Update");
Console.WriteLine($"drag with the left button: model rotation {model.transform.eulerAngles}");
// The axes stay at 2 and 1, so the second Update differs from the first only in the button being
// up.
Input.mouseButtonsHeld.Clear();
model.SendMessage("Update");
Console.WriteLine($"same move, button up: model rotation {model.transform.eulerAngles}");

var details = new GameObject().AddComponent<UIScript>();
// All three fields are set before Start is sent, as a scene would have them set when it loads.
details.imageDetails = new GameObject().AddComponent<Image>();
details.btnDetailsShow = new GameObject().AddComponent<Button>();
details.btnDetailsHide = new GameObject().AddComponent<Button>();
details.gameObject.SendMessage("Start");
Console.WriteLine($"details at start: shown {details.imageDetails.enabled}");
details.btnDetailsHide.onClick.Invoke();
Console.WriteLine($"details after Hide: shown {details.imageDetails.enabled}");
details.btnDetailsShow.onClick.Invoke();
Console.WriteLine($"details after Show: shown {details.imageDetails.enabled}");

foreach (var step in new[] { "Step_0", "Step_1", "Step_2", "Step_3", "Step_4", "Step_5", "Step_6", "Step_7", "Step_8",
	"Step_Final", "Step_Conclusion" })
{
	// Both scripts share one object, so a single Start message reaches both. Their buttons sit on
	// separate objects carrying the step's tag.
	var stepObject = new GameObject();
	var next = stepObject.AddComponent<sceneChangeNext>();
	var previous = stepObject.AddComponent<sceneChangePrevious>();
	next.btnNext = new GameObject { tag = step }.AddComponent<Button>();
	previous.btnPrevious = new GameObject { tag = step }.AddComponent<Button>();
	stepObject.SendMessage("Start");
	Console.WriteLine($"{step}: Next {Click(next.btnNext)}, Previous {Click(previous.btnPrevious)}");
}

// Compares the scene name before and after the click, so reloading the scene already active also
// reads as "did nothing".
static string Click(Button button)
{
	var before = SceneManager.GetActiveScene().name;
	button.onClick.Invoke();
	var after = SceneManager.GetActiveScene().name;
	return after == before ? "did nothing" : "loads " + after;
}
