using System;
using UnityEngine;

/// <summary>
/// Builds the parts of a scene that the game's HUD holds: the fourteen named buttons, both sticks
/// and the ControllerManager that finds them by name, and the in-game menu. The callers build
/// their scene inactive and activate it as a level load would, so that everything wakes together.
/// </summary>
public static class HudScene
{
	/// <summary>
	/// The names that ControllerManager looks its buttons up by, in the order of its button types.
	/// </summary>
	public static readonly string[] BUTTON_NAMES =
	{
		"FireButton", "AimButton", "ExplosionButton", "ReloadButton", "SwitchWeaponButton",
		"SpecialAbilityButton", "UseButton", "Turn180LeftButton", "Turn180RightButton", "MenuButton",
		"InterractionButton", "ExitButton", "PanicButton", "ObjectiveHelperButton"
	};

	/// <summary>
	/// A new object named inName under inParent.
	/// </summary>
	public static GameObject Child(GameObject inParent, string inName)
	{
		GameObject go = new GameObject(inName);
		go.transform.parent = inParent.transform;
		return go;
	}

	/// <summary>
	/// The fourteen buttons under inParent, in BUTTON_NAMES order: each the Button that inAddButton
	/// adds to its object (a plain Button if none is given) with a UISprite as its sprite.
	/// </summary>
	public static Button[] AddButtons(GameObject inParent, Func<GameObject, Button> inAddButton = null)
	{
		Button[] buttons = new Button[BUTTON_NAMES.Length];
		for (int i = 0; i < BUTTON_NAMES.Length; i++)
		{
			GameObject go = Child(inParent, BUTTON_NAMES[i]);
			buttons[i] = (inAddButton != null) ? inAddButton(go) : go.AddComponent<Button>();
			buttons[i].m_UISprite = go.AddComponent<UISprite>();
		}
		return buttons;
	}

	/// <summary>
	/// The left and right sticks and, after them, the ControllerManager under inParent; the manager
	/// takes the sticks and the buttons by name when it wakes.
	/// </summary>
	public static ControllerManager AddSticksAndManager(GameObject inParent)
	{
		Child(inParent, "JoystickLeft").AddComponent<Joystick>();
		Child(inParent, "JoystickRight").AddComponent<Joystick>();
		return Child(inParent, "Controls").AddComponent<ControllerManager>();
	}

	/// <summary>
	/// The in-game menu under inParent: a pause menu, the menu camera (off) with its render to
	/// texture (off), the statistics summary (hidden) and no mini-games.
	/// </summary>
	public static InGameMenu AddInGameMenu(GameObject inParent, out GameObject outPauseMenu, out SummarizationMenuScript outSummary)
	{
		GameObject menu = Child(inParent, "InGameMenu");
		outPauseMenu = Child(menu, "PauseMenu");
		GameObject menuCamera = Child(menu, "MenuCamera");
		Camera camera = menuCamera.AddComponent<Camera>();
		camera.enabled = false;
		RenderToTextureBase render = menuCamera.AddComponent<RenderToTextureBase>();
		render.m_Camera = camera;
		render.enabled = false;

		outSummary = Child(menu, "Summary").AddComponent<SummarizationMenuScript>();
		outSummary.gameObject.SetActive(false);

		InGameMenu inGameMenu = menu.AddComponent<InGameMenu>();
		inGameMenu.m_MenuGameObjects = new[] { outPauseMenu };
		inGameMenu.m_MiniGames = new InGameMenu.MiniGameHolder[0];
		inGameMenu.m_RenderToTextureMenu = render;
		inGameMenu.m_TimeProfile = menu.AddComponent<InGameMenuTimeProfile>();
		inGameMenu.m_Summarization = outSummary;
		return inGameMenu;
	}
}
