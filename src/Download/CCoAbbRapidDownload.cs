/*
 * Registers the download entry point for this controller through attributes and creates the
 * download application object that it delegates to.
 */
using System.Windows.Forms;
using Tecnomatix.Engineering;
using TxEuOlpUtil;

namespace AbbRapid.Download
{
	[TxController("Abb-Rapid")]
	[TxRoboticProgramDownloader("Abb-Rapid")]
	public class CCoAbbRapidDownload : CCoOlpUtilDownload
	{
		public CCoAbbRapidDownload()
		{
			m_app = new CApAbbRapidDownload();
		}

		private CApAbbRapidDownload App
		{
			get
			{
				return m_app as CApAbbRapidDownload;
			}
		}

		public override Form OpenForm()
		{
			// Once the download is canceled, no form is opened and null is returned.
			if(App.Canceled)
			{
				return null;
			}

			return m_app.OpenForm();
		}
	}
}
