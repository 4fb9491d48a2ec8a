// Stand-in for the download part of the host maker's RAPID library, which can't be had.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace TxEuAbbRapidLib.Download
{
	public class CApAbbRapidLibDownload : COlpUtilApplicationLayer
	{
		protected CApAbbRapidLibProgramFileWriter m_progFileWriter;
		private TxObjectList m_programs;
		private string m_programName;
		private List<string> m_errors = new List<string>();
		private List<string> m_files = new List<string>();

		public bool Canceled
		{
			get
			{
				return m_programs.Count == 0;
			}
		}

		public override void Init(TxObjectList roboticPrograms)
		{
			m_programs = roboticPrograms;
			if(!Canceled)
			{
				m_robotSystem = new COlpUtilRobot(((TxHostProgram)roboticPrograms[0]).Robot);
				WrapRobotSystem(ref m_robotSystem);
			}
		}

		protected virtual void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
		{
		}

		public bool Download()
		{
			m_errors.Clear();
			m_files.Clear();
			COlpUtilRobot robot = (COlpUtilRobot)m_robotSystem;
			foreach(TxHostProgram program in m_programs)
			{
				m_programName = program.Name;
				if(!PerformPreDownloadActions())
				{
					return false;
				}
				foreach(TxHostOperation hostOp in program.Operations)
				{
					COlpUtilRoboticOperation op = new COlpUtilRoboticOperation(hostOp);
					robot.WrapRoboticOperation(ref op);
					DownloadPathInformation(op);
					COlpUtilLocationList locList = new COlpUtilLocationList(op.Operation.Locations, this);
					robot.WrapLocationList(ref locList);
					foreach(COlpUtilLocation listLoc in locList)
					{
						COlpUtilLocation loc = listLoc;
						robot.WrapLocation(ref loc);
						DownloadLocationInformation(loc);
					}
				}
				if(!PerformPostDownloadActions())
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Loads the robot's program type and location name limit from its settings; fails on an unknown program type.
		/// </summary>
		protected virtual bool PerformPreDownloadActions()
		{
			CApAbbRapidLibRobot robot = (CApAbbRapidLibRobot)m_robotSystem;
			if(!Enum.TryParse(robot.Robot.ProgramType, out EnumAbbRapidLibDownloadProgramType programType))
			{
				return false;
			}
			robot.ProgramType = programType;
			robot.RrsXmlInfo.LocationNameMaxLength = robot.Robot.LocationNameMaxLength ?? CAbbRapidLibConst.C_NO_VALUE_DEFINED;
			return true;
		}

		protected virtual void DownloadPathInformation(COlpUtilRoboticOperation op)
		{
			m_progFileWriter.AddLine("! " + op.Operation.Name);
		}

		protected virtual void DownloadLocationInformation(COlpUtilLocation loc)
		{
			m_progFileWriter.AddLine("MoveL " + loc.Name + ", v100, fine, tool0;");
		}

		protected virtual bool PerformPostDownloadActions()
		{
			if(m_errors.Count > 0)
			{
				return false;
			}
			m_files.Add(m_progFileWriter.Write(m_programName));
			return true;
		}

		public void ReportFatalError(string errorId)
		{
			m_errors.Add(errorId);
		}

		public CApAbbRapidLibProgramTemplate GetActiveProgramTemplate(int programType, string extension, string defaultTemplate)
		{
			string folder = Path.Combine(Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath), "Templates");
			return new CApAbbRapidLibProgramTemplate { Text = File.ReadAllText(Path.Combine(folder, defaultTemplate)), Extension = extension };
		}

		public override Form OpenForm()
		{
			Form form = new Form { Text = "Download" };
			ListBox list = new ListBox { Dock = DockStyle.Fill };
			foreach(TxHostProgram program in m_programs)
			{
				list.Items.Add(program.Name);
			}
			Button button = new Button { Text = "Download", Dock = DockStyle.Bottom };
			button.Click += delegate
			{
				list.Items.Clear();
				if(Download())
				{
					list.Items.AddRange(m_files.ToArray());
				}
				else
				{
					list.Items.Add("Download failed");
					list.Items.AddRange(m_errors.ToArray());
				}
			};
			form.Controls.Add(list);
			form.Controls.Add(button);
			return form;
		}
	}

	public class CApAbbRapidLibProgramTemplate
	{
		public string Text { get; set; }
		public string Extension { get; set; }
	}

	public class CApAbbRapidLibProgramFileWriter
	{
		protected CApAbbRapidLibDownload m_app;
		protected CApAbbRapidLibProgramTemplate m_programTemplate;
		private string m_folder;
		private List<string> m_lines = new List<string>();

		public CApAbbRapidLibProgramFileWriter(CApAbbRapidLibDownload app)
		{
			m_app = app;
			m_folder = ((COlpUtilRobot)app.RobotSystem).Robot.OutputFolder;
			if(!Directory.Exists(m_folder))
			{
				throw new DirectoryNotFoundException(m_folder);
			}
		}

		public virtual void Init()
		{
		}

		public void AddLine(string line)
		{
			m_lines.Add(line);
		}

		public string Write(string programName)
		{
			string file = Path.Combine(m_folder, programName + "." + m_programTemplate.Extension);
			string lines = string.Join(Environment.NewLine, m_lines);
			File.WriteAllText(file, m_programTemplate.Text.Replace("%PROGRAM%", programName).Replace("%LINES%", lines));
			return file;
		}
	}
}
