using System;
using System.IO;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank.Tests
{
	/// <summary>
	/// テストを動かす exe (testhost) のフォルダを IDBank.exe のフォルダと同じように整える
	/// </summary>
	static class AppFolder
	{
		public static void Prepare()
		{
			string icons = Environments.AppPath() + "icons";
			Directory.CreateDirectory(icons);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icons", "blank.png"), Path.Combine(icons, "blank.png"), true);
			File.Delete(Environments.AppPath() + "IDBank.dat");
			File.Delete(Environments.AppPath() + "Settings.xml");
		}
	}
}
