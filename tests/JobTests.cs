/*
 * Runs Program.Main on scripted input and checks the status line it prints each frame, so lines[i]
 * belongs to input line i. Expected fields of view and rig positions are worked out again frame by
 * frame with a 0.02 s step.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the engine's state is static.
public class JobTests
{
	static string[] Run(string frames)
	{
		// Clears what a previous run left in these statics, and Main then runs until the input
		// runs out.
		GameObject.loaded.Clear();
		Application.loadedLevel = 0;
		Cursor.visible = true;
		Console.SetIn(new StringReader(frames));
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main();
		return output.ToString().Split(Environment.NewLine);
	}

	[Fact]
	public void ClicksLeadThroughTheLevelsWithTheKeptRigOnEachMarker()
	{
		string[] lines = Run("\nclick\nclick\n");
		Assert.StartsWith("level 0 rig (0.00, 1.00, -5.00)", lines[0]);
		Assert.StartsWith("level 11 rig (11.00, 1.00, -5.00)", lines[1]);
		Assert.StartsWith("level 13 rig (13.00, 1.00, -5.00)", lines[2]);
	}

	[Fact]
	public void MenuLoadsNextUp()
	{
		Assert.StartsWith("level 13 rig (13.00, 1.00, -5.00)", Run("menu\n")[0]);
	}

	[Fact]
	public void RightClicksEaseTheFieldOfViewTowardZoomThenNormal()
	{
		string[] lines = Run("right\n\nright\n");
		float fov = 60;
		int[] targets = { 22, 22, 40 };
		for (int i = 0; i < 3; i++)
		{
			// Each frame closes a tenth of the gap: 60 goes to 56.2, then 52.8, then toward 40 to
			// 51.5.
			fov += (targets[i] - fov) * 0.02f * 5;
			Assert.Contains($"fov {fov:F1} ", lines[i]);
		}
	}

	[Fact]
	public void DragOrbitsTheRigWhichCoastsWithHeightHeldAtFive()
	{
		string[] lines = Run("drag -4 0\n\ndrag 0 -500\n");
		// A 4-unit drag turns the rig -8 degrees, then the turn coasts at 0.8 of the last step:
		// -6.4, then -5.12.
		double angle = 0, step = -Math.Pow(4, 1.5);
		float[] heights = { 1, 1, 5 };
		for (int i = 0; i < 3; i++, step *= 0.8)
		{
			angle += step * Math.PI / 180;
			Assert.Contains($"rig ({-5 * Math.Sin(angle):F2}, {heights[i]:F2}, {-5 * Math.Cos(angle):F2})", lines[i]);
		}
	}

	[Fact]
	public void CursorIsHidden()
	{
		Assert.EndsWith("cursor hidden", Run("\n")[0]);
	}
}
