// Stand-in host program: the simulation program that loads this plug-in is not on these machines.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using TxEuOlpUtil;

public static class TxHost
{
	public static int Main(string[] args)
	{
		Form form = Open(args);
		if(form == null)
		{
			return 1;
		}
		Application.Run(form);
		return 0;
	}

	// Arguments as the README names them.
	public static Form Open(string[] args)
	{
		int limit;
		TxHostRobot robot = new TxHostRobot { Controller = args[1], ProgramType = args[2], OutputFolder = args[4] };
		if(int.TryParse(args[3], out limit))
		{
			robot.LocationNameMaxLength = limit;
		}
		TxObjectList programs = new TxObjectList();
		foreach(string arg in args.Skip(5))
		{
			string[] program = arg.Split(':');
			TxHostProgram prog = new TxHostProgram { Name = program[0], Robot = robot };
			foreach(string path in program[1].Split(';'))
			{
				string[] op = path.Split('=');
				TxHostOperation hostOp = new TxHostOperation { Name = op[0] };
				foreach(string loc in op[1].Split(','))
				{
					hostOp.Locations.Add(new TxHostLocation { Name = loc });
				}
				prog.Operations.Add(hostOp);
			}
			programs.Add(prog);
		}

		Type type = FindDownloader(Assembly.LoadFrom(args[0]), robot.Controller);
		if(type == null)
		{
			Console.WriteLine("No downloader for the controller " + robot.Controller);
			return null;
		}
		CCoOlpUtilDownload downloader = (CCoOlpUtilDownload)Activator.CreateInstance(type);
		downloader.Init(programs);
		Form form = downloader.OpenForm();
		if(form == null)
		{
			Console.WriteLine("The download was cancelled");
		}
		return form;
	}

	public static Type FindDownloader(Assembly plugin, string controller)
	{
		return plugin.GetTypes().FirstOrDefault(t => t.GetCustomAttributes<TxRoboticProgramDownloaderAttribute>().Any(a => a.Name == controller));
	}
}
