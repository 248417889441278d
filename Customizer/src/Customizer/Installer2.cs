/*
 * Runs as an install-time step that rewrites paths in a fixed list of batch, project-user and
 * config files under the chosen install folder. Install first lets the base installer run, then
 * reads the "targetdir" parameter and sets up one PathChanger with a root path, a fixed old path
 * and a new path. It then calls Change once per file, in order. Any exception from that work is
 * shown in a message box and then rethrown.
 */
namespace Customizer
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// RunInstaller(true) lets installer tools that scan the assembly find and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class Installer2 : Installer
    {
        /// <summary>
        /// Holds designer-created components so that Dispose can release them. It is set only by
        /// InitializeComponent.
        /// </summary>
        private IContainer components;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, and only if InitializeComponent
            // has run.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
        }

        public Installer2()
        {
            this.InitializeComponent();
        }

        [SecurityPermission(SecurityAction.Demand)]
        public override void Install(IDictionary stateSaver)
        {
            // The base call sits outside the try block, so if it fails no file is edited and no
            // message box appears.
            base.Install(stateSaver);
            try
            {
                // A missing parameter yields null here. The Substring call below then throws, and
                // the catch block reports it.
                string rootPath = Context.Parameters["targetdir"];
                PathChanger changer = new PathChanger();
                changer.RootPath = rootPath;
                // This fixed folder is the text being replaced. For example, a targetdir of
                // "D:\App\" gives a NewPath of "D:\App".
                changer.OldPath = @"C:\devel\Hanbai8nCs";
                // Drops the last character of the install folder, which is expected to be a
                // trailing backslash, so replacement text joins like the old path. A one-character
                // folder gives an empty path; an empty or missing value throws.
                changer.NewPath = rootPath.Substring(0, rootPath.Length - 1);
                // The calls run one after another. If any of them throws, the files before it keep
                // their changes and the files after it are never visited.
                changer.Change("To1Piece.bat");
                changer.Change("To2Piece.bat");
                changer.Change("AppMenu\\AppMenu.csproj.user");
                changer.Change("AppMenu\\AppMenuLcl.csproj.user");
                changer.Change("ShoMasterMnt\\ShoMasterMnt.csproj.user");
                changer.Change("ShoMasterMnt\\ShoMasterMntCnt.csproj.user");
                changer.Change("ShoMasterMnt\\ShoMasterMntLcl.csproj.user");
                changer.Change("TanMasterMnt\\TanMasterMnt.csproj.user");
                changer.Change("TanMasterMnt\\TanMasterMntCnt.csproj.user");
                changer.Change("TanMasterMnt\\TanMasterMntLcl.csproj.user");
                changer.Change("TokMasterMnt\\TokMasterMnt.csproj.user");
                changer.Change("TokMasterMnt\\TokMasterMntCnt.csproj.user");
                changer.Change("TokMasterMnt\\TokMasterMntLcl.csproj.user");
                changer.Change("Uriage\\Uriage.csproj.user");
                changer.Change("Uriage\\UriageCnt.csproj.user");
                changer.Change("Uriage\\UriageLcl.csproj.user");
                // Unlike the other entries, this one has no subfolder, so it names a file directly
                // under the root path.
                changer.Change("app.config");
                changer.Change("Uriage\\bin\\Release\\Uriage.exe.config");
                changer.Change("Uriage\\bin\\Release\\UriageLcl.exe.config");
                changer.Change("Uriage\\bin\\Release\\TokMasterMnt.exe.config");
                changer.Change("Uriage\\bin\\Release\\TokMasterMntLcl.exe.config");
                changer.Change("Uriage\\bin\\Release\\ShoMasterMnt.exe.config");
                changer.Change("Uriage\\bin\\Release\\ShoMasterMntLcl.exe.config");
                changer.Change("Uriage\\bin\\Release\\TanMasterMnt.exe.config");
                changer.Change("Uriage\\bin\\Release\\TanMasterMntLcl.exe.config");
                changer.Change("Uriage\\bin\\Release\\CentralMain.exe.config");
                changer.Change("TokMasterMnt\\bin\\Release\\TokMasterMnt.exe.config");
                changer.Change("TokMasterMnt\\bin\\Release\\TokMasterMntLcl.exe.config");
                changer.Change("TokMasterMnt\\bin\\Release\\TanMasterMnt.exe.config");
                changer.Change("TokMasterMnt\\bin\\Release\\TanMasterMntLcl.exe.config");
                changer.Change("TokMasterMnt\\bin\\Release\\CentralMain.exe.config");
                changer.Change("ShoMasterMnt\\bin\\Release\\ShoMasterMnt.exe.config");
                changer.Change("ShoMasterMnt\\bin\\Release\\ShoMasterMntLcl.exe.config");
                changer.Change("ShoMasterMnt\\bin\\Release\\CentralMain.exe.config");
                changer.Change("TanMasterMnt\\bin\\Release\\TanMasterMnt.exe.config");
                changer.Change("TanMasterMnt\\bin\\Release\\TanMasterMntLcl.exe.config");
                changer.Change("TanMasterMnt\\bin\\Release\\CentralMain.exe.config");
                changer.Change("CentralMain\\bin\\Release\\CentralMain.exe.config");
                changer.Change("AppMenu\\bin\\Release\\ShoMasterMnt.exe.config");
                changer.Change("AppMenu\\bin\\Release\\ShoMasterMntLcl.exe.config");
                changer.Change("AppMenu\\bin\\Release\\TanMasterMnt.exe.config");
                changer.Change("AppMenu\\bin\\Release\\TanMasterMntLcl.exe.config");
                changer.Change("AppMenu\\bin\\Release\\TokMasterMnt.exe.config");
                changer.Change("AppMenu\\bin\\Release\\TokMasterMntLcl.exe.config");
                changer.Change("AppMenu\\bin\\Release\\Uriage.exe.config");
                changer.Change("AppMenu\\bin\\Release\\UriageLcl.exe.config");
            }
            catch (Exception exception)
            {
                // Records the exception as the Visual Basic project error before it is shown and
                // rethrown.
                ProjectData.SetProjectError(exception);
                MessageBox.Show(exception.ToString(), "インストール エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Rethrowing makes Install fail, so the installer framework treats the whole
                // install as failed instead of continuing.
                throw exception;
            }
        }
    }
}
