/*
 * Wraps a robotic command, built either from an existing command or from command text plus the
 * application layer.
 */
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidRoboticCommand : CApAbbRapidLibRoboticCommand
	{
		public CApAbbRapidRoboticCommand(COlpUtilRoboticCommand command) : base(command)
		{
		}

		public CApAbbRapidRoboticCommand(string command, COlpUtilApplicationLayer app) : base(command, app)
		{
		}

		/// <summary>
		/// Reads the application layer's robot system, and is null unless that system is a
		/// CApAbbRapidRobot.
		/// </summary>
		private CApAbbRapidRobot Robot
		{
			get
			{
				return m_app.RobotSystem as CApAbbRapidRobot;
			}
		}
	}
}
