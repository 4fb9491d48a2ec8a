// Stand-in for the host's API: the simulation program is not on these machines.
using System;
using System.Collections.Generic;

namespace Tecnomatix.Engineering
{
	public class TxObjectList : List<object>
	{
	}

	public interface ITxRoboticLocationOperation
	{
		string Name { get; }
	}

	public class TxHostLocation : ITxRoboticLocationOperation
	{
		public string Name { get; set; }
	}

	public class TxHostOperation
	{
		public string Name { get; set; }
		public TxObjectList Locations { get; } = new TxObjectList();
	}

	public class TxHostProgram
	{
		public string Name { get; set; }
		public TxHostRobot Robot { get; set; }
		public TxObjectList Operations { get; } = new TxObjectList();
	}

	public class TxHostRobot
	{
		public string Controller { get; set; }
		public string ProgramType { get; set; }
		public int? LocationNameMaxLength { get; set; }
		public string OutputFolder { get; set; }
	}

	public class TxControllerAttribute : Attribute
	{
		public TxControllerAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}

	public class TxRoboticProgramDownloaderAttribute : TxControllerAttribute
	{
		public TxRoboticProgramDownloaderAttribute(string name) : base(name)
		{
		}
	}
}
