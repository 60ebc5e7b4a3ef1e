using System.IO;
namespace csSetup
{
	public class ClsReadWriteTxt
	{
		public ClsReadWriteTxt()
		{
		}
		public bool CreateTextFile(string pStrPathFileName)
		{
			bool ini_CreateTextFile = true;
			// A failed delete is ignored here; File.Create then truncates the existing file,
			// returning false only if that also fails.
			if (File.Exists(pStrPathFileName))
			{
				try
				{
					File.Delete(pStrPathFileName);
				}
				catch
				{
				}
			}
			try
			{
				FileStream fs = File.Create(pStrPathFileName);
				fs.Close();
			}
			catch
			{
				ini_CreateTextFile = false;
			}

			return ini_CreateTextFile;
		}

		public void AppendTextToFile(string pStrPathFileName, string AppendText)
		{
			if (!File.Exists(pStrPathFileName))
			{
				CreateTextFile(pStrPathFileName);
			}

			// Unlike the other methods, this open is outside the try, so an unreadable or locked
			// path throws to the caller. A failed WriteLine is rethrown after closing.
			StreamWriter sWriter = File.AppendText(pStrPathFileName);
			try
			{
				sWriter.WriteLine(AppendText);
				sWriter.Close();
			}
			catch
			{
				sWriter.Close();
				throw;
			}
		}

		public bool DeleteTextFile(string pStrPathFileName)
		{
			bool ini_DeleteTextFile = true;
			// A missing file counts as deleted and returns true.
			if (File.Exists(pStrPathFileName))
			{
				try
				{
					File.Delete(pStrPathFileName);
				}
				catch
				{
					ini_DeleteTextFile = false;
				}
			}
			return ini_DeleteTextFile;
		}
	}
}
