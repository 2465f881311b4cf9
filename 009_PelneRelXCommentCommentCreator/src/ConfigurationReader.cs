/*
 * Static accessors over the application's appSettings: each named property reads one key through
 * ReadKey, which returns null when the key is missing, empty, or the read throws.
 */
using System.Configuration;

namespace PelneRel.XComment.CommentCreator
{
	public class ConfigurationReader
	{
		public static string ReadKey(string key)
		{
			string res = null;
			try
			{
				res = ConfigurationManager.AppSettings [key];
				if (res == "")
				{
					res = null;
				}
			}
			catch{}
			
			return res;		
		}

		public static string WorkspacePath
		{
			get
			{
				return ReadKey("WorkspacePath");
			}
		}

		public static string XslStyleSheetFile
		{
			get
			{
				return ReadKey("XslStyleSheetFile");
			}
		}

		public static string DefaultFolder
		{
			get
			{
				return ReadKey("DefaultFolder");
			}
		}

		public static string ExportFile
		{
			get
			{							
				return ReadKey("ExportFile");			
			}
		}

		public static float FontSize
		{
			get
			{
				string s = ReadKey("FontSize");
				float res;

				if(float.TryParse (s, out res))
				{
					return res;
				}

				// Fallback used when FontSize is absent or not a number; TryParse also fails on
				// the null that ReadKey returns.
				return 8.25f;
			}
		}

	}
}
