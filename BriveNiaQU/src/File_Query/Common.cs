/*
 * Defines a parameterless exception and a help entry struct whose display text drops the name's
 * leading underscores.
 */
using System;
using System.Windows.Forms;

namespace BriveNia.QU.File_Query
{
	public class DupException : Exception
	{
		public DupException()
			: base()
		{ }
	}

	public struct HelpItem
	{
		public string FullPath;
		public string Name;
		public string ToolTip;

		public override string ToString()
		{
			// "__Intro" displays as "Intro"; a null Name throws here.
			return Name.TrimStart('_');
		}
	}
}
