/*
 * Builds a static table of indentation strings once, when the type is first used.
 */
using System.Collections.Specialized;
using TxEuOlpUtil;

namespace AbbRapid.Common
{
	public class CAbbRapidUtils
	{
		private const int C_MAX_INDENT_LEVEL = 5;
		private const string C_STR_INDENT = "   ";
		private static StringCollection m_strIndent;

		static CAbbRapidUtils()
		{
			m_strIndent = new StringCollection();
			string indent = "";
			// Entry i holds i copies of the three-space unit, so index 0 is empty and index 4 is
			// twelve spaces.
			for (int i = 0; i < C_MAX_INDENT_LEVEL; ++i)
			{
				m_strIndent.Add(indent);
				indent += C_STR_INDENT;
			}
		}
	}
}
