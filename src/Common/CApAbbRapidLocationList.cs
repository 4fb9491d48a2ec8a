using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	/// <summary>
	/// Location list wrapper; the second constructor keeps the robot system of the list it wraps.
	/// </summary>
	public class CApAbbRapidLocationList : CApAbbRapidLibLocationList, IApAbbRapidMotionParametrizableObjectWithCommands
	{
		public CApAbbRapidLocationList(TxObjectList locList, COlpUtilApplicationLayer app) : base(locList, app)
		{
		}

		// wrap an object that is already a location list, the robotSystem is already defined
		public CApAbbRapidLocationList(COlpUtilLocationList locList) : base(locList)
		{
		}

	} // CApAbbRapidLocationList
}
