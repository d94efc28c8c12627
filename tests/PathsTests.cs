/*
 * Checks Paths. MelraniaDirectory must be the parent of a WinService application base.
 * GetFirstExistingDirectory must return the first candidate folder that exists, or "".
 */
using System;
using System.IO;
using EasyDisplay8Utilities;
using Xunit;

namespace Tests
{
    public class PathsTests
    {
        [Fact]
        public void MelraniaDirectoryIsTheParentOfAWinServiceBaseFolder()
        {
            string melraniaDirectory = TestFolder.Create();
            string winService = Directory.CreateDirectory(Path.Combine(melraniaDirectory, "WinService")).FullName;
            foreach (string assembly in new[] { "EasyDisplay8Utilities.dll", "Tests.dll" })
            {
                // Both assemblies are copied so that the new AppDomain can load Paths and the
                // callback from its own base folder.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assembly), Path.Combine(winService, assembly));
            }

            // The trailing separator makes the base folder end the way an application base
            // normally does.
            AppDomain domain = AppDomain.CreateDomain("WinService", null, new AppDomainSetup { ApplicationBase = winService + Path.DirectorySeparatorChar });
            try
            {
                // DoCallBack runs the static method inside the other domain. The result comes back
                // through SetData and GetData because a local variable cannot cross the domain
                // boundary.
                domain.DoCallBack(ReadMelraniaDirectory);
                Assert.Equal(melraniaDirectory, domain.GetData("MelraniaDirectory"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void ReadMelraniaDirectory()
        {
            AppDomain.CurrentDomain.SetData("MelraniaDirectory", new Paths().MelraniaDirectory);
        }

        [Fact]
        public void GetFirstExistingDirectoryGivesTheFirstThatExists()
        {
            string baseDir = TestFolder.Create();
            Directory.CreateDirectory(Path.Combine(baseDir, "Images"));
            Directory.CreateDirectory(Path.Combine(baseDir, "Bilder"));
            Paths paths = new Paths();

            // The blanks around " Images " are trimmed and relative names are joined to baseDir.
            // "Pictures" does not exist, so "Images" is returned.
            Assert.Equal(Path.Combine(baseDir, "Images"), paths.GetFirstExistingDirectory(new[] { "Pictures", " Images ", "Bilder" }, baseDir));
            // Without a base folder, the candidates are used as given.
            Assert.Equal(Path.Combine(baseDir, "Bilder"), paths.GetFirstExistingDirectory(new[] { Path.Combine(baseDir, "Pictures"), Path.Combine(baseDir, "Bilder") }));
            // Returns "" when no candidate exists.
            Assert.Equal("", paths.GetFirstExistingDirectory(new[] { "Pictures", "Foton" }, baseDir));
        }
    }
}
