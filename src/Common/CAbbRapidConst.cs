/*
 * Defines the controller name constant, which matches the attribute strings on the download entry
 * class.
 */
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CAbbRapidConst : CAbbRapidLibConst
	{
		public const string C_STR_CONTROLLER_NAME = "Abb-Rapid";
		public CAbbRapidConst()
		{
		}
	}
}
