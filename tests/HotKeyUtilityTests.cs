/*
 * Checks HotKeyUtility in both directions. Text such as "AltControl + F1", or a bare name, maps to
 * the enums, and unknown names fall back to None. Formatting leaves out the modifier part when
 * there is no modifier, and gives an empty string when the key is None.
 */
using Xunit;
using Zalbemex.Windows;

namespace Zalbemex.Tools.IDBank.Tests
{
	public class HotKeyUtilityTests
	{
		[Fact]
		public void HotKeyTextIsParsedAndFormatted()
		{
			Assert.Equal(HotKeyModifiers.AltControl, HotKeyUtility.GetHotKeyModifiers("AltControl + F1"));
			Assert.Equal(HotKeys.F1, HotKeyUtility.GetHotKeys("AltControl + F1"));
			Assert.Equal(HotKeyModifiers.Shift, HotKeyUtility.GetHotKeyModifiers("Shift"));
			Assert.Equal(HotKeys.D5, HotKeyUtility.GetHotKeys("D5"));
			Assert.Equal(HotKeyModifiers.None, HotKeyUtility.GetHotKeyModifiers("Hyper + F1"));
			Assert.Equal(HotKeys.None, HotKeyUtility.GetHotKeys("Control + F13"));
			Assert.Equal(HotKeys.None, HotKeyUtility.GetHotKeys(""));

			Assert.Equal("ControlShift + P", HotKeyUtility.GetHotKeyText(HotKeyModifiers.ControlShift, HotKeys.P));
			Assert.Equal("F12", HotKeyUtility.GetHotKeyText(HotKeyModifiers.None, HotKeys.F12));
			Assert.Equal("", HotKeyUtility.GetHotKeyText(HotKeyModifiers.Alt, HotKeys.None));
			// Pins the numeric value of HotKeys.V, so the enum value stays fixed.
			Assert.Equal(0x56, (int)HotKeys.V);
		}
	}
}
