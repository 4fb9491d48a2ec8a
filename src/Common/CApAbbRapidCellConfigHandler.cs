/*
 * Adds no behavior and only passes the application layer to the library base handler.
 */
using Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidCellConfigHandler : CApAbbRapidLibCellConfigHandler
	{
		public CApAbbRapidCellConfigHandler(COlpUtilApplicationLayer app) : base(app)
		{
		}

	}
}
