/*
 * Checks the scripts in src with xUnit by creating their objects, wiring their fields, sending
 * Start and Update, and invoking clicks. Each test then asserts on the active scene name, the main
 * camera's position, an image's enabled flag or a model's Euler angles. Because that state is
 * static, Dispose clears the mouse after each test. ClickStep loads a known scene before each
 * click, so a click that loads nothing can be told apart from one that loads something.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The stand-in's active scene, mouse and cameras are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests : IDisposable
{
	/// <summary>
	/// xUnit makes a new instance for each test and disposes it afterwards, so a held button or
	/// axis value from one rotation test never reaches the next. The active scene is not reset
	/// here, so every scene test asserts only after its own load.
	/// </summary>
	public void Dispose()
	{
		Input.mouseButtonsHeld.Clear();
		Input.axes.Clear();
	}

	static string activeScene => SceneManager.GetActiveScene().name;

	[Fact]
	public void SceneSBSOpensTheStepByStepGuide()
	{
		new GameObject().AddComponent<menuButtonScript>().sceneSBS();
		Assert.Equal("Step_Introduction", activeScene);
	}

	[Fact]
	public void ExitAppAsksToQuit()
	{
		var asked = false;
		// The handler is kept in a variable because removing it needs the same delegate; removing
		// it stops later exitApp calls from setting this test's flag.
		Action onQuit = () => asked = true;
		Application.quitting += onQuit;
		new GameObject().AddComponent<menuButtonScript>().exitApp();
		Application.quitting -= onQuit;
		Assert.True(asked);
	}

	[Fact]
	public void CameraMovesBetweenMenuPanels()
	{
		// Vector3 has no Equals override, so Assert.Equal compares it field by field through the
		// default struct equality, and the expected positions must match exactly.
		new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
		var menu = new GameObject().AddComponent<menuButtonScript>();
		menu.toCategory();
		Assert.Equal(new Vector3(1000, 450, -30), Camera.main.transform.position);
		menu.toComponentGPU();
		Assert.Equal(new Vector3(5000, 450, 370), Camera.main.transform.position);
		menu.backFromCategory();
		Assert.Equal(new Vector3(0, 450, -130), Camera.main.transform.position);
	}

	[Fact]
	public void PreviewLoadsItsComponentScene()
	{
		new GameObject().AddComponent<componentMenu>().previewRadeon();
		Assert.Equal("gRadeon", activeScene);
	}

	[Fact]
	public void ReturnToMainMenuLoadsMainMenu()
	{
		new GameObject().AddComponent<returnToMM>().returnToMainMenu();
		Assert.Equal("MainMenu", activeScene);
	}

	[Fact]
	public void DetailsAreShownAtStartAndToggledByTheButtons()
	{
		var details = new GameObject().AddComponent<UIScript>();
		details.imageDetails = new GameObject().AddComponent<Image>();
		details.btnDetailsShow = new GameObject().AddComponent<Button>();
		details.btnDetailsHide = new GameObject().AddComponent<Button>();
		// The image starts disabled, so the first assert can only pass if Start itself enabled it,
		// not through the default of true.
		details.imageDetails.enabled = false;
		details.gameObject.SendMessage("Start");
		Assert.True(details.imageDetails.enabled);
		details.btnDetailsHide.onClick.Invoke();
		Assert.False(details.imageDetails.enabled);
		details.btnDetailsShow.onClick.Invoke();
		Assert.True(details.imageDetails.enabled);
	}

	/// <summary>
	/// Each call sends Start and then one Update, with speed 2 and axes 3 and 4. Button 0 is held
	/// only when asked. A new GameObject's Euler angles start at zero, so the returned value is the
	/// turn made in that one frame.
	/// </summary>
	static Vector3 TurnAfterOneFrame(GameObject model, bool buttonHeld)
	{
		model.AddComponent<rotationScript>().speed = 2;
		model.SendMessage("Start");
		if (buttonHeld)
			Input.mouseButtonsHeld.Add(0);
		Input.axes["Mouse X"] = 3;
		Input.axes["Mouse Y"] = 4;
		model.SendMessage("Update");
		return model.transform.eulerAngles;
	}

	[Fact]
	public void DragTurnsTheModelAboutY()
	{
		// With speed 2, Mouse X 3 and Mouse Y 4, the expected turn is 14 about Y only.
		Assert.Equal(new Vector3(0, 14, 0), TurnAfterOneFrame(new GameObject(), true));
	}

	[Fact]
	public void NoTurnWithTheButtonUpOrAZeroSizeCollider()
	{
		Assert.Equal(new Vector3(0, 0, 0), TurnAfterOneFrame(new GameObject(), false));
		var flat = new GameObject();
		// The collider is added before TurnAfterOneFrame adds the script and sends Start, so it is
		// already on the object then.
		flat.AddComponent<BoxCollider>().size = new Vector3(0, 0, 0);
		Assert.Equal(new Vector3(0, 0, 0), TurnAfterOneFrame(flat, true));
	}

	static void ClickStep<T>(string tag, Action<T, Button> wire) where T : MonoBehaviour, new()
	{
		var step = new GameObject().AddComponent<T>();
		var button = new GameObject { tag = tag }.AddComponent<Button>();
		wire(step, button);
		step.gameObject.SendMessage("Start");
		// A known scene loads before the click, so a click that loads nothing leaves this name.
		// The Step_Conclusion case of Next and the Step_0 case of Previous expect exactly that.
		SceneManager.LoadScene("before the click");
		button.onClick.Invoke();
	}

	[Theory]
	[InlineData("Step_0", "Step_1")]
	[InlineData("Step_1", "Step_2")]
	[InlineData("Step_2", "Step_3")]
	[InlineData("Step_3", "Step_4")]
	[InlineData("Step_4", "Step_5")]
	[InlineData("Step_5", "Step_6")]
	[InlineData("Step_6", "Step_7")]
	[InlineData("Step_7", "Step_8")]
	[InlineData("Step_8", "Step_Final")]
	[InlineData("Step_Final", "Step_Conclusion")]
	[InlineData("Step_Conclusion", "before the click")]
	public void NextLoadsTheStepAfterItsTag(string tag, string scene)
	{
		ClickStep<sceneChangeNext>(tag, (step, button) => step.btnNext = button);
		Assert.Equal(scene, activeScene);
	}

	[Theory]
	[InlineData("Step_0", "before the click")]
	[InlineData("Step_1", "Step_Introduction")]
	[InlineData("Step_2", "Step_1")]
	[InlineData("Step_3", "Step_2")]
	[InlineData("Step_4", "Step_3")]
	[InlineData("Step_5", "Step_4")]
	[InlineData("Step_6", "Step_5")]
	[InlineData("Step_7", "Step_6")]
	[InlineData("Step_8", "Step_7")]
	[InlineData("Step_Final", "Step_8")]
	public void PreviousLoadsTheStepBeforeItsTag(string tag, string scene)
	{
		// Step_1 goes back to Step_Introduction, the same scene sceneSBS opens, not to Step_0.
		ClickStep<sceneChangePrevious>(tag, (step, button) => step.btnPrevious = button);
		Assert.Equal(scene, activeScene);
	}
}
