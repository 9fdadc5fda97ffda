/*
 * Steps scenes through Engine to check two things: ScaleToZero holds a scale at zero once a short
 * scaled-time wait is over, and DisplayAllButtonState labels joysticks, keys and axes.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// ScaleToZero and DisplayAllButtonState in a scene.
/// </summary>
public class EngineJobsTests
{
	public EngineJobsTests() { Engine.Reset(); }

	/// <summary>Sets the scale every Update, as an animation would.</summary>
	private class Grower : MonoBehaviour
	{
		private void Update() { transform.localScale = Vector3.one; }
	}

	[Fact]
	public void ScaleToZero_AfterATenthOfASecond_StaysZeroWhateverSetsIt()
	{
		GameObject gas = new GameObject("Tear gas");
		gas.AddComponent<Grower>();
		gas.AddComponent<ScaleToZero>();
		// After 0.1 s in two steps the scale is still one; the third step zeroes it, and Grower's
		// writes never bring it back.
		Engine.Step(0.05f);
		Engine.Step(0.05f);
		Assert.Equal(Vector3.one, gas.transform.localScale);
		Engine.Step(0.05f);
		Assert.Equal(Vector3.zero, gas.transform.localScale);
		Engine.Step(0.05f);
		Assert.Equal(Vector3.zero, gas.transform.localScale);
	}

	[Fact]
	public void ScaleToZero_WaitsScaledTime()
	{
		Time.timeScale = 0.5f;
		GameObject gas = new GameObject("Tear gas");
		gas.AddComponent<Grower>();
		gas.AddComponent<ScaleToZero>();
		// At timeScale 0.5, four steps give 0.1 s of scaled time and the fifth 0.125 s, so the
		// wait counts scaled time.
		for (int i = 0; i < 4; i++)
			Engine.Step(0.05f);
		Assert.Equal(Vector3.one, gas.transform.localScale);
		Engine.Step(0.05f);
		Assert.Equal(Vector3.zero, gas.transform.localScale);
	}

	[Fact]
	public void DisplayAllButtonState_ListsJoysticksKeysAndAxes()
	{
		new GameObject("Debug").AddComponent<DisplayAllButtonState>();
		Engine.SetJoystickNames("Pad");
		Engine.SetKey(KeyCode.A, true);
		Engine.SetAxis("JA3+", 0.5f);
		Engine.SetAxis("JA4-", 0.05f);
		Engine.Step(0.1f);
		// Key lines read held|down|up: A is held and down on its first frame, only held on the
		// next, only up after release, then has no line. JA4- at 0.05 gets no label.
		Assert.Equal(new[] { "Pad", "anyKey: True|anyKeyDown: True|acceleration: (0.0, 0.0, 0.0)|", "A: True|True|False|", "JA3: 0.5 | 0" }, Engine.GuiLabels);

		Engine.Step(0.1f);
		Assert.Contains("A: True|False|False|", Engine.GuiLabels);
		Engine.SetKey(KeyCode.A, false);
		Engine.Step(0.1f);
		Assert.Contains("A: False|False|True|", Engine.GuiLabels);
		Engine.Step(0.1f);
		Assert.DoesNotContain("A: False|False|False|", Engine.GuiLabels);
	}
}
