/*
 * Checks that the page named by StartupUri in the project's App.xaml was compiled into the built
 * program, by reading that attribute and searching the assembly's resource keys.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace ProjectorNetworkSetupSoftware.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartupUriPageIsBuiltIntoTheProgram()
		{
			string src = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../src/"));
			string page = XDocument.Load(src + "App.xaml").Root.Attribute("StartupUri").Value;
			Assembly program = Assembly.LoadFile(src + "bin/Debug/net48/ProjectorNetworkSetupSoftware.exe");
			using ( ResourceReader reader = new ResourceReader(program.GetManifestResourceStream("ProjectorNetworkSetupSoftware.g.resources")) )
			{
				// Compiled pages are stored as lowercased .baml keys, so a page such as
				// Views/Main.xaml is looked for as views/main.baml.
				Assert.Contains(Path.ChangeExtension(page, ".baml").ToLowerInvariant(), reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
			}
		}
	}
}
