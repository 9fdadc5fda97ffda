using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// ScaleToZero and DisplayAllButtonState in a scene, and the engine rules they rest on.
/// </summary>
public class EngineJobsTests
{
	public EngineJobsTests() { Engine.Reset(); }

	/// <summary>Sets the scale every Update, as an animation would, and records the messages it gets.</summary>
	private class Grower : MonoBehaviour
	{
		public readonly List<string> m_Log = new List<string>();
		private void Awake() { m_Log.Add("Awake"); }
		private void OnEnable() { m_Log.Add("OnEnable"); }
		private void Start() { m_Log.Add("Start"); }
		private void Update() { m_Log.Add("Update"); transform.localScale = Vector3.one; }
		private void LateUpdate() { m_Log.Add("LateUpdate"); }
		private void OnGUI() { m_Log.Add("OnGUI"); }
		private void OnDisable() { m_Log.Add("OnDisable"); }
		private void OnDestroy() { m_Log.Add("OnDestroy"); }
	}

	[Fact]
	public void ScaleToZero_AfterATenthOfASecond_StaysZeroWhateverSetsIt()
	{
		GameObject gas = new GameObject("Tear gas");
		gas.AddComponent<Grower>();
		gas.AddComponent<ScaleToZero>();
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
		Assert.Equal(new[] { "Pad", "anyKey: True|anyKeyDown: True|acceleration: (0.0, 0.0, 0.0)|", "A: True|True|False|", "JA3: 0.5 | 0" }, Engine.GuiLabels);

		Engine.Step(0.1f);
		Assert.Contains("A: True|False|False|", Engine.GuiLabels);
		Engine.SetKey(KeyCode.A, false);
		Engine.Step(0.1f);
		Assert.Contains("A: False|False|True|", Engine.GuiLabels);
		Engine.Step(0.1f);
		Assert.DoesNotContain("A: False|False|False|", Engine.GuiLabels);
	}

	[Fact]
	public void Messages_InOrder_DestroyAtEndOfFrame_ThenEqualsNull()
	{
		GameObject go = new GameObject("Go");
		Grower grower = go.AddComponent<Grower>();
		Assert.Equal(new[] { "Awake", "OnEnable" }, grower.m_Log);
		Engine.Step(0.1f);
		Assert.Equal(new[] { "Awake", "OnEnable", "Start", "Update", "LateUpdate", "OnGUI" }, grower.m_Log);

		grower.m_Log.Clear();
		Object.Destroy(go);
		Assert.False(go == null);
		Engine.Step(0.1f);
		Assert.Equal(new[] { "Update", "LateUpdate", "OnGUI", "OnDisable", "OnDestroy" }, grower.m_Log);
		Assert.True(go == null);
		Assert.True(grower == null);
	}
}
