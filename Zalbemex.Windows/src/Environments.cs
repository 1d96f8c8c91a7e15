/*
 * Returns the directory holding the running executable, always ending in a separator, so callers
 * can append file names to it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Zalbemex.Windows
{
	/// <summary>
	/// アプリケーションの環境を扱います。
	/// </summary>
	public class Environments
	{
		/// <summary>
		/// アプリケーションのパスを返します。
		/// </summary>
		public static string AppPath()
		{
			string PathString = Path.GetDirectoryName(
				System.Windows.Forms.Application.ExecutablePath );
			// A drive root already ends with a separator, so the check avoids doubling it.
			if( PathString.EndsWith( Path.DirectorySeparatorChar.ToString() ) == false )
			{
				PathString += Path.DirectorySeparatorChar;
			}
			return PathString;
		}
	}
}
