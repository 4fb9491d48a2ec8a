/*
 * Wraps a robot so that the locations, location lists and robotic operations it hands out become
 * this controller's wrapper types. Each method replaces the reference that was passed in.
 */
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidRobot : CApAbbRapidLibRobot
	{
		public CApAbbRapidRobot(COlpUtilRobot robot) : base(robot)
		{
		}

		public override void WrapLocation(ref COlpUtilLocation loc)
		{
			// A location that is already wrapped is kept as it is, so it never gets a wrapper
			// around a wrapper.
			if(loc is CApAbbRapidLocation)
			{
				return;
			}

			loc = new CApAbbRapidLocation(loc);
		}

		public override void WrapLocationList(ref COlpUtilLocationList locList)
		{
			locList = new CApAbbRapidLocationList(locList);
		}

		public override void WrapRoboticOperation(ref COlpUtilRoboticOperation robOp)
		{
			robOp = new CApAbbRapidRoboticOperation(robOp);
		}
	}
}
