/*
 * Starts the program's main window on Ui's thread and checks that it stays open after the licence
 * prompt, and calls every parameterless static string accessor of StringDecoder.
 */
using System.Linq;
using System.Reflection;
using Xunit;

namespace Terminal.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartOpensMainWindowAndUnlicensedAsksForLicenceThenKeepsRunning()
		{
			Ui.Modals.Clear();
			var form = Ui.NewMainForm();
			Ui.Pump(300);
			Assert.Contains("LicenseDialog", Ui.Modals);
			Assert.True(Ui.Run(() => form.Visible && !form.IsDisposed && form.MainMenuStrip != null));
			Ui.Run(form.Close);
		}

		[Fact]
		public void EveryHiddenTextAccessorReadsWithoutThrowing()
		{
			var accessors = typeof(Resources.StringDecoder).GetMethods(BindingFlags.Public | BindingFlags.Static)
				.Where(m => m.ReturnType == typeof(string) && m.GetParameters().Length == 0).ToList();
			// Without a lower bound, a filter that matched nothing would let the loop pass.
			Assert.True(accessors.Count >= 825);
			foreach (var m in accessors)
				Assert.NotNull(m.Invoke(null, null));
		}
	}
}
