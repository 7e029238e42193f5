// Plays the part of the Windows installer (msiexec running InstallUtil-style custom actions): creates the
// InstallHelper of ZalroVex.dll with the installer's parameters and runs its install and uninstall actions.
// .NET Framework's Installer.Install/Uninstall raise AfterInstall/AfterUninstall; Mono's are empty, so the
// example raises them itself, as the framework does.
// Usage: mono ZalroVexExample.exe <installerdir> <destinationdir> [isworkstation true|false] [removecondition]
using System;
using System.Collections;
using System.Configuration.Install;

public static class InstallExample
{
    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: ZalroVexExample.exe <installerdir> <destinationdir> [isworkstation] [removecondition]");
            return 2;
        }
        var state = new Hashtable();

        var install = new Host { Context = Parameters(args) };
        install.RunInstall(state);
        Console.WriteLine("installed into " + args[1]);

        var uninstall = new Host { Context = Parameters(args) };
        uninstall.RunUninstall(state);
        Console.WriteLine("uninstalled from " + args[1]);
        return 0;
    }

    /// <summary>The custom action data the setup passes (/installerdir=[SourceDir] /destinationdir=[TARGETDIR] ...).</summary>
    private static InstallContext Parameters(string[] args)
    {
        var context = new InstallContext();
        context.Parameters["installerdir"] = args[0];
        context.Parameters["destinationdir"] = args[1];
        context.Parameters["isworkstation"] = args.Length > 2 ? args[2] : "false";
        if (args.Length > 3) context.Parameters["removecondition"] = args[3];
        return context;
    }

    /// <summary>The installer framework's part: install, then the AfterInstall event; likewise for uninstall.</summary>
    public class Host : InstallHelper
    {
        public void RunInstall(IDictionary state)
        {
            Install(state);
            OnAfterInstall(state);
            Commit(state);
        }

        public void RunUninstall(IDictionary state)
        {
            Uninstall(state);
            OnAfterUninstall(state);
        }
    }
}
