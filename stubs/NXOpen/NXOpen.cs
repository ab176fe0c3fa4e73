// Plain stand-in for the CAD system's NXOpen API, which cannot be had here; only the members that the
// journal calls. The work part is the file that NXOPEN_WORK_PART names; a pick is a name read from standard input.
using System;
using System.IO;

namespace NXOpen
{
	public class NXObject
	{
	}

	public class Part : NXObject
	{
		public string FullPath;
	}

	public class PartCollection
	{
		public Part Work
		{
			get
			{
				string file = Environment.GetEnvironmentVariable("NXOPEN_WORK_PART");
				return file == null ? null : new Part { FullPath = Path.GetFullPath(file) };
			}
		}
	}

	public class ListingWindow
	{
		public void Open()
		{
			Console.WriteLine("Listing Window");
		}
	}

	public class Session
	{
		public ListingWindow ListingWindow = new ListingWindow();
		public PartCollection Parts = new PartCollection();

		public static Session GetSession()
		{
			return new Session();
		}
	}

	public struct Point3d
	{
	}

	public class Selection
	{
		public enum Response { Back, Cancel, Ok, ObjectSelected, ObjectSelectedByName }

		public enum SelectionScope { WorkPart }

		public enum SelectionAction { ClearAndEnableSpecific }

		public struct MaskTriple
		{
			public int Type;
			public int Subtype;
			public int SolidBodySubtype;
		}

		public Response SelectObject(string message, string title, SelectionScope scope, SelectionAction action, bool includeFeatures, bool keepHighlighted, MaskTriple[] maskArray, out NXObject obj, out Point3d point)
		{
			Console.Write(title + ": " + message + ": ");
			string name = Console.ReadLine();
			point = new Point3d();
			obj = string.IsNullOrWhiteSpace(name) ? null : new NXObject();
			return obj == null ? Response.Cancel : Response.ObjectSelectedByName;
		}
	}

	public class UI
	{
		public Selection SelectionManager = new Selection();

		public static UI GetUI()
		{
			return new UI();
		}
	}
}
