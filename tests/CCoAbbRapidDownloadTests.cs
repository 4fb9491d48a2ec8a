using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tecnomatix.Engineering;
using Xunit;
using AbbRapid.Common;
using AbbRapid.Download;

namespace AbbRapid.Tests
{
	public class CCoAbbRapidDownloadTests
	{
		/// <summary>
		/// xUnit creates a new instance of the class for each test, so each test starts with its
		/// own new, empty folder under the temp path.
		/// </summary>
		private string m_folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		/// <summary>
		/// The argument order is the one TxHost.Open reads: plug-in assembly, controller name,
		/// program type, name length limit, output folder, then one entry per program shaped like
		/// "P1:Path1=p10,p20;Path2=x". A limit that is not an integer, such as "none", leaves the
		/// robot's limit unset.
		/// </summary>
		private string[] Args(string programType, string limit, string[] programs)
		{
			string[] args = { typeof(CCoAbbRapidDownload).Assembly.Location, CAbbRapidConst.C_STR_CONTROLLER_NAME, programType, limit, m_folder };
			return args.Concat(programs).ToArray();
		}

		// Opens the form as the host does, clicks Download and gives what the form lists.
		private string[] Download(string programType, string limit, params string[] programs)
		{
			Form form = TxHost.Open(Args(programType, limit, programs));
			// The form is shown first because PerformClick raises Click only when the button can
			// be selected, which needs it to be visible.
			form.Show();
			form.Controls.OfType<Button>().Single().PerformClick();
			return form.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
		}

		[Fact]
		public void HostFindsTheDownloaderByItsControllerName()
		{
			Type type = typeof(CCoAbbRapidDownload);
			// GetCustomAttributes<TxControllerAttribute> also returns derived attributes such as
			// TxRoboticProgramDownloaderAttribute, so the expected count of two can be met by both
			// kinds together. FindDownloader matches only the downloader attribute.
			Assert.Equal(2, type.GetCustomAttributes<TxControllerAttribute>().Count(a => a.Name == CAbbRapidConst.C_STR_CONTROLLER_NAME));
			Assert.Equal(type, TxHost.FindDownloader(type.Assembly, CAbbRapidConst.C_STR_CONTROLLER_NAME));
			Assert.Null(TxHost.FindDownloader(type.Assembly, "Other"));
		}

		[Fact]
		public void EmptySelectionOpensNoForm()
		{
			// With no programs selected, the plug-in is expected to open no form, so Open returns
			// null.
			Assert.Null(TxHost.Open(Args("Module", "none", new string[0])));
		}

		[Fact]
		public void ModuleRobotWritesModFilePerProgram()
		{
			// P1 has two paths and P2 has one. Files are expected in program order, and each is
			// named after its program with the .mod extension.
			string[] listed = Download("Module", "none", "P1:Path1=p10,p20;Path2=a_long_name", "P2:Path3=p30");
			Assert.Equal(new[] { Path.Combine(m_folder, "P1.mod"), Path.Combine(m_folder, "P2.mod") }, listed);
			Assert.Equal("MODULE P1\n\tPROC main()\n! Path1\nMoveL p10, v100, fine, tool0;\nMoveL p20, v100, fine, tool0;\n" +
				"! Path2\nMoveL a_long_name, v100, fine, tool0;\n\tENDPROC\nENDMODULE\n", File.ReadAllText(listed[0]));
		}

		[Fact]
		public void ProcedureRobotWritesPrgFile()
		{
			Download("Procedure", "none", "P1:Path1=p10");
			Assert.Equal("PROC P1()\n! Path1\nMoveL p10, v100, fine, tool0;\nENDPROC\n", File.ReadAllText(Path.Combine(m_folder, "P1.prg")));
			// "Function" is neither Module nor Procedure, so this download is expected to fail
			// without listing any error id.
			Assert.Equal(new[] { "Download failed" }, Download("Function", "none", "P1:Path1=p10"));
		}

		[Fact]
		public void LocationNameOverTheLimitFailsAndWritesNoFile()
		{
			// With a limit of 3, "p10" (3 characters) fits but "p100" (4 characters) does not. The
			// whole download fails with that error id, and no file is written, not even for the
			// valid location.
			Assert.Equal(new[] { "Download failed", "DOWN_LOCATION_NAME_EXCEEDS_MAX_LENGTH" }, Download("Module", "3", "P1:Path1=p10,p100"));
			Assert.Empty(Directory.GetFiles(m_folder));
			Download("Module", "4", "P1:Path1=p100");
			Assert.True(File.Exists(Path.Combine(m_folder, "P1.mod")));
		}

		[Fact]
		public void MissingOutputFolderStopsTheDownload()
		{
			Directory.Delete(m_folder);
			// Without the output folder, the download is expected to fail with no error id listed
			// and without creating the folder.
			Assert.Equal(new[] { "Download failed" }, Download("Module", "none", "P1:Path1=p10"));
			Assert.False(Directory.Exists(m_folder));
		}
	}
}
