namespace Hanbai.Tests
{
    using System.Collections;
    using System.Configuration.Install;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using Customizer;
    using Xunit;

    public class CustomizerTests
    {
        private static string ThisFile([CallerFilePath] string path = null) => path;

        // Installer2.Install on a temporary folder holding every listed file rewrites the old path in
        // each to the folder, without its trailing separator, and keeps the byte order mark.
        [Fact]
        public void InstallRewritesEveryListedFile()
        {
            string source = Path.Combine(Path.GetDirectoryName(ThisFile()), "..", "..", "Customizer", "src", "Customizer", "Installer2.cs");
            string[] names = Regex.Matches(File.ReadAllText(source), @"changer\.Change\(""([^""]+)""\)")
                .Cast<Match>().Select(m => m.Groups[1].Value.Replace(@"\\", @"\")).ToArray();
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            try
            {
                // Each file is written at RootPath + name, the very path Installer2 reads; with the
                // subfolders made too, this resolves with or without MONO_IOMAP (and on Windows).
                foreach (string name in names)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(root + name.Replace('\\', Path.DirectorySeparatorChar)));
                    File.WriteAllText(root + name, @"<x p=""C:\devel\Hanbai8nCs\bin""/>", Encoding.UTF8);
                }
                Installer2 installer = new Installer2();
                installer.Context = new InstallContext();
                installer.Context.Parameters["targetdir"] = root;
                installer.Install(new Hashtable());

                Assert.Equal(46, names.Length);
                byte[] expected = Encoding.UTF8.GetPreamble()
                    .Concat(Encoding.UTF8.GetBytes(@"<x p=""" + root.Substring(0, root.Length - 1) + @"\bin""/>")).ToArray();
                foreach (string name in names)
                {
                    Assert.Equal(expected, File.ReadAllBytes(root + name));
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
