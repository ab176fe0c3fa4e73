using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConsoleApplication1;
using NXOpen;
using Xunit;

public class JournalTests
{
	[Fact]
	public void MainShowsTheWorkPartPathOncePerPick()
	{
		Environment.SetEnvironmentVariable("NXOPEN_WORK_PART", "part.prt");
		Console.SetIn(new StringReader("bolt\nnut\n\n"));
		var output = new StringWriter();
		Console.SetOut(output);
		var shown = new List<string>();
		// Forms timers tick only while a message loop runs, such as a modal dialog's.
		var timer = new Timer { Interval = 100 };
		timer.Tick += (sender, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				shown.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
				form.Close();
			}
		};
		timer.Start();
		Move_Selected_Objects_to_Layer.Main();
		timer.Stop();
		Assert.Equal(new[] { Path.GetFullPath("part.prt"), Path.GetFullPath("part.prt") }, shown);
		Assert.Equal(2, output.ToString().Split('\n').Count(line => line.EndsWith("Listing Window")));
	}

	[Fact]
	public void SelectObjectIsOkForANameAndCancelForABlankLine()
	{
		NXObject obj = null;
		Console.SetIn(new StringReader("bolt\n\n"));
		Assert.Equal(Selection.Response.Ok, Move_Selected_Objects_to_Layer.select_object(ref obj));
		Assert.NotNull(obj);
		Assert.Equal(Selection.Response.Cancel, Move_Selected_Objects_to_Layer.select_object(ref obj));
	}
}
