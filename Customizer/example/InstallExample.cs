// Does the part of the setup host (the Windows setup that runs custom actions), which is not here:
// gives Installer2 an InstallContext with targetdir (the install folder, ending with a separator)
// and calls Install. Usage: mono CustomizerInstall.exe <folder>/
namespace Customizer
{
    using System.Collections;
    using System.Configuration.Install;

    internal static class InstallExample
    {
        private static void Main(string[] args)
        {
            Installer2 installer = new Installer2();
            installer.Context = new InstallContext();
            // Set directly: Mono's command-line parsing keeps the "/" and lower-cases the value.
            installer.Context.Parameters["targetdir"] = args[0];
            installer.Install(new Hashtable());
        }
    }
}
