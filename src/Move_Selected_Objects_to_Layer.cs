/*
 * Repeatedly asks the user to pick an object in the work part. After each successful pick, it
 * opens the listing window and shows the work part's full path in a message box.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using NXOpen;

namespace ConsoleApplication1
{
	internal sealed class Move_Selected_Objects_to_Layer
	{
		[STAThread]
		public static void Main()
		{
			string workPartPath;
			ListingWindow listingWindow = NXOpen.Session.GetSession().ListingWindow;
			NXOpen.NXObject selectedObject = null;
			Part workPart = NXOpen.Session.GetSession().Parts.Work;
			workPartPath = workPart.FullPath;
			// select_object returns a boxed response, so the comparison uses the late-bound VB
			// helper. Any result other than Ok ends the loop.
			while (Operators.ConditionalCompareObjectEqual(Move_Selected_Objects_to_Layer.select_object(ref selectedObject), Selection.Response.Ok, false))
			{
				listingWindow.Open();
				Interaction.MsgBox(workPartPath, MsgBoxStyle.OkOnly, null);
			}
		}

		public static object select_object(ref NXOpen.NXObject obj)
		{
			NXOpen.UI ui = NXOpen.UI.GetUI();
			Point3d point3d = new Point3d();
			string message = "Select an object";
			// ClearAndEnableSpecific clears the filter first, so only these two type entries can
			// be picked.
			Selection.MaskTriple[] maskTripleArray = new Selection.MaskTriple[2];
			maskTripleArray[0].Type = 70;
			maskTripleArray[0].Subtype = 0;
			maskTripleArray[0].SolidBodySubtype = 0;
			maskTripleArray[1].Type = 5;
			maskTripleArray[1].Subtype = 0;
			maskTripleArray[1].SolidBodySubtype = 0;
			Selection.SelectionScope selectionScope = Selection.SelectionScope.WorkPart;
			Selection.SelectionAction selectionAction = Selection.SelectionAction.ClearAndEnableSpecific;
			Selection.Response response = ui.SelectionManager.SelectObject(message, "Selection", selectionScope, selectionAction, true, false, maskTripleArray, out obj, out point3d);
			// Both selection kinds map to Ok, and every other response maps to Cancel.
			if (response == Selection.Response.ObjectSelectedByName || response == Selection.Response.ObjectSelected)
			{
				return Selection.Response.Ok;
			}
			return NXOpen.Selection.Response.Cancel;
		}
	}
}
