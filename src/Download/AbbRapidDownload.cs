/*
 * Drives program download for this controller. The robot system is replaced by this controller's
 * robot wrapper, a program file writer is created before download, and each path and location is
 * rewrapped in this controller's types before the library base handles it. Pre-download work runs
 * in a fixed order: create the writer, run the base actions, then initialise the writer. The
 * writer's Init picks the active program template from the robot's program type, either module or
 * procedure.
 */
using System.Windows.Forms;
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Download;
using TxEuAbbRapidLib.Common;
using AbbRapid.Common;

namespace AbbRapid.Download
{
	public class CApAbbRapidDownload : CApAbbRapidLibDownload
	{
		/// <summary>
		/// This sentinel means the robot information sets no limit on location name length.
		/// </summary>
		private const int C_NO_VALUE_DEFINED = -99999;

		public CApAbbRapidDownload()
		{
		}

		public CApAbbRapidRobot Robot
		{
			get
			{
				return m_robotSystem as CApAbbRapidRobot;
			}
		}

		public override void Init(TxObjectList roboticPrograms)
		{
			base.Init(roboticPrograms);
		}

		protected override void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
		{
			if(robotSystem is COlpUtilRobot)
			{
				robotSystem = new CApAbbRapidRobot(robotSystem as COlpUtilRobot);
			}
		}

		protected override bool PerformPreDownloadActions()
		{
			try
			{
				// Any exception while creating the writer aborts the download by returning false.
				m_progFileWriter = new CApAbbRapidProgramFileWriter(this);
			}
			catch
			{
				return false;
			}

			if(!base.PerformPreDownloadActions())
			{
				return false;
			}

			// The writer is initialised only after the base pre-download actions succeed.
			m_progFileWriter.Init();

			return true;
		}

		protected override void DownloadPathInformation(COlpUtilRoboticOperation op)
		{
			base.DownloadPathInformation(new CApAbbRapidRoboticOperation(op));
		}

		protected override void DownloadLocationInformation(COlpUtilLocation loc)
		{
			// For example, with a limit of 8, a 9-character name reports a fatal error, while with
			// the sentinel no length check is made.
			if(Robot.RrsXmlInfo.LocationNameMaxLength != C_NO_VALUE_DEFINED &&
				loc.Name.Length > Robot.RrsXmlInfo.LocationNameMaxLength)
			{
				ReportFatalError("DOWN_LOCATION_NAME_EXCEEDS_MAX_LENGTH");
			}

			base.DownloadLocationInformation(new CApAbbRapidLocation(loc));
		}

		protected override bool PerformPostDownloadActions()
		{
			return base.PerformPostDownloadActions();
		}
	}

	public class CApAbbRapidProgramFileWriter : CApAbbRapidLibProgramFileWriter
	{
		public CApAbbRapidProgramFileWriter(CApAbbRapidDownload app) : base(app)
		{
		}

		public override void Init()
		{
			base.Init();

			// If the program type is neither module nor procedure, the template stays as base Init
			// left it.
			if(App.Robot.ProgramType == EnumAbbRapidLibDownloadProgramType.Module)
			{
				m_programTemplate = m_app.GetActiveProgramTemplate((int)EnumAbbRapidLibDownloadProgramType.Module, "mod", "default.tmod");
			}
			else if(App.Robot.ProgramType == EnumAbbRapidLibDownloadProgramType.Procedure)
			{
				m_programTemplate = m_app.GetActiveProgramTemplate((int)EnumAbbRapidLibDownloadProgramType.Procedure, "prg", "default.tprg");
			}
		}

		protected CApAbbRapidDownload App
		{
			get
			{
				return m_app as CApAbbRapidDownload;
			}
		}
	}
}
