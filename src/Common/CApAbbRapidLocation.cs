/*
 * Wraps a robotic location in this controller's type. It is built either from an already wrapped
 * location or from a raw operation plus the application layer, and it exposes the owning robot as
 * this controller's robot type.
 */
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidLocation : CApAbbRapidLibLocation, IApAbbRapidMotionParametrizableObjectWithCommands
	{
		private const string C_STR_EXTERNALS_VALUES_PRECISION = "f1";

		// wrap a location for which the robot system is already created
		public CApAbbRapidLocation(COlpUtilLocation loc) : base(loc)
		{
		}

		public CApAbbRapidLocation(ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app) : base(loc, app)
		{
		}

		/// <summary>
		/// The override keeps the base reference frame unchanged.
		/// </summary>
		protected override COlpUtilWorkToolOrFrame ReframeForCoords
		{
			get
			{
				return base.ReframeForCoords;
			}
		}

		/// <summary>
		/// This is null when GetRobot returns anything other than a CApAbbRapidRobot, because the
		/// as cast yields null.
		/// </summary>
		private CApAbbRapidRobot Robot
		{
			get
			{
				return GetRobot() as CApAbbRapidRobot;
			}
		}
	}
}
