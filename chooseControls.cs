/*
 * Lets the player pick a bike control scheme, "arrows" or "tilt", by touching GUI textures, and
 * keeps the choice in a static shared value. Start defaults it to "arrows" and shows the lean
 * buttons only for that scheme. Each physics step, a held touch on the menu reveals both scheme
 * buttons, and a held touch on one of them stores its name, hides both and sets lean-button
 * visibility. Green is set to 1 on a touched texture and 0.5 otherwise, as a highlight.
 */
using System;
using UnityEngine;

[Serializable]
public class chooseControls : MonoBehaviour
{
	public GUITexture GUI_menu;

	public GUITexture GUI_arrows;

	public GUITexture GUI_tilt;

	public GUITexture GUI_Go;

	public GUITexture GUI_leanLeft;

	public GUITexture GUI_leanRight;

	public GUITexture GUI_bar;

	public GUITexture GUI_restart;

	public GameObject Bike;

	[NonSerialized]
	public static object controls;

	public virtual void Start()
	{
		if (controls == null)
		{
			controls = "arrows";
		}
		if (object.Equals(controls, "tilt"))
		{
			GUI_leanLeft.guiTexture.enabled = false;
			GUI_leanRight.guiTexture.enabled = false;
		}
		if (object.Equals(controls, "arrows"))
		{
			GUI_leanLeft.guiTexture.enabled = true;
			GUI_leanRight.guiTexture.enabled = true;
		}
	}

	public virtual void FixedUpdate()
	{
		// Each touch rewrites all three highlights, so with several touches the last one processed
		// decides them.
		foreach (Touch touch in Input.touches)
		{
			// Only Stationary touches count, so a touch that has just begun or is moving leaves
			// the menu dimmed.
			if (touch.phase == TouchPhase.Stationary && GUI_menu.HitTest(touch.position))
			{
				GUI_arrows.guiTexture.enabled = true;
				GUI_tilt.enabled = true;
				int num = 1;
				Color color = GUI_menu.color;
				color.g = num;
				GUI_menu.color = color;
			}
			else
			{
				float num2 = 0.5f;
				Color color = GUI_menu.color;
				color.g = num2;
				GUI_menu.color = color;
			}
			if (touch.phase == TouchPhase.Stationary && GUI_arrows.HitTest(touch.position))
			{
				controls = "arrows";
				GUI_leanLeft.guiTexture.enabled = true;
				GUI_leanRight.guiTexture.enabled = true;
				GUI_arrows.guiTexture.enabled = false;
				GUI_tilt.guiTexture.enabled = false;
				Debug.Log("arrows enabled");
				int num3 = 1;
				Color color4 = GUI_arrows.color;
				color4.g = num3;
				GUI_arrows.color = color4;
			}
			else
			{
				float num4 = 0.5f;
				Color color4 = GUI_arrows.color;
				color4.g = num4;
				GUI_arrows.color = color4;
			}
			if (touch.phase == TouchPhase.Stationary && GUI_tilt.HitTest(touch.position))
			{
				// Unlike "arrows", this choice leaves both lean buttons hidden.
				controls = "tilt";
				GUI_leanLeft.guiTexture.enabled = false;
				GUI_leanRight.guiTexture.enabled = false;
				GUI_arrows.guiTexture.enabled = false;
				GUI_tilt.guiTexture.enabled = false;
				Debug.Log("tilt enabled");
				int num5 = 1;
				Color color7 = GUI_tilt.color;
				color7.g = num5;
				GUI_tilt.color = color7;
			}
			else
			{
				float num6 = 0.5f;
				Color color7 = GUI_tilt.color;
				color7.g = num6;
				GUI_tilt.color = color7;
			}
		}
	}

	public virtual void Main()
	{
	}
}
