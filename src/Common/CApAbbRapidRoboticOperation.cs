/*
 * Wraps a robotic operation in this controller's type and shares the interface that the location
 * wrappers implement, adding nothing beyond the base.
 */
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidRoboticOperation : CApAbbRapidLibRoboticOperation, IApAbbRapidMotionParametrizableObjectWithCommands
	{
		public CApAbbRapidRoboticOperation(COlpUtilRoboticOperation op) : base(op)
		{
		}

	} // CApAbbRapidRoboticOperation
	
} // namespace AbbRapid.Common
