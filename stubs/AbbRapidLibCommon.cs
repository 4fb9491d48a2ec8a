// Stand-in for the common part of the host maker's RAPID library, which can't be had.
using TxEuOlpUtil;
using Tecnomatix.Engineering;

namespace TxEuAbbRapidLib.Common
{
	public class CAbbRapidLibConst
	{
		public const int C_NO_VALUE_DEFINED = -99999;
	}

	public enum EnumAbbRapidLibDownloadProgramType
	{
		Module,
		Procedure
	}

	public interface IApAbbRapidMotionParametrizableObjectWithCommands
	{
	}

	public class CApAbbRapidLibRrsXmlInfo
	{
		public int LocationNameMaxLength { get; set; }
	}

	public class CApAbbRapidLibRobot : COlpUtilRobot
	{
		public CApAbbRapidLibRobot(COlpUtilRobot robot) : base(robot.Robot)
		{
		}

		public CApAbbRapidLibRrsXmlInfo RrsXmlInfo { get; } = new CApAbbRapidLibRrsXmlInfo();

		public EnumAbbRapidLibDownloadProgramType ProgramType { get; set; }
	}

	public class CApAbbRapidLibLocation : COlpUtilLocation
	{
		public CApAbbRapidLibLocation(COlpUtilLocation loc) : base(loc)
		{
		}

		public CApAbbRapidLibLocation(ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app) : base(loc, app)
		{
		}
	}

	public class CApAbbRapidLibLocationList : COlpUtilLocationList
	{
		public CApAbbRapidLibLocationList(TxObjectList locList, COlpUtilApplicationLayer app) : base(locList, app)
		{
		}

		public CApAbbRapidLibLocationList(COlpUtilLocationList locList) : base(locList)
		{
		}
	}

	public class CApAbbRapidLibRoboticOperation : COlpUtilRoboticOperation
	{
		public CApAbbRapidLibRoboticOperation(COlpUtilRoboticOperation op) : base(op)
		{
		}
	}

	public class CApAbbRapidLibRoboticCommand : COlpUtilRoboticCommand
	{
		protected COlpUtilApplicationLayer m_app;

		public CApAbbRapidLibRoboticCommand(COlpUtilRoboticCommand command)
		{
		}

		public CApAbbRapidLibRoboticCommand(string command, COlpUtilApplicationLayer app)
		{
			m_app = app;
		}
	}

	public class CApAbbRapidLibCellConfigHandler
	{
		public CApAbbRapidLibCellConfigHandler(COlpUtilApplicationLayer app)
		{
		}
	}
}
