// Host command for the profile upgrade job of 001 (Services): the engine brings the --model's profiles
// to their current versions with 001's ProfileConverter, which converts one version at a time and
// checks each step against that version's copy in the master profile model, and saves the model.
namespace Host
{
    using System;
    using System.IO;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.Services.Profile;
    using RTE;
    using UML70INTERFACELib;

    static class ProfileCommands
    {
        // The profiles that the engine keeps current, with their current versions.
        static readonly string[,] Current =
        {
            { RTEProfileConstants.rte_profile_DotNet, RTEProfileConstants.rte_profile_DotNet_version },
            { RTEProfileConstants.rte_profile_UserPreferences, RTEProfileConstants.rte_profile_UserPreferences_version },
        };

        [Command("upgrade-profiles", "[--profiles <folder>] [<saved model file>]  the --model's .Net and RTEUserPreferences profiles to their current versions, checked against the master profile model in the profile folder (default: the one installed with the services); saves the model (to the file given, or to its own)")]
        static int UpgradeProfiles(Host host, string[] args)
        {
            string folder = Path.GetDirectoryName(typeof(ProfileConverter).Assembly.Location), saveAs = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--profiles" && i + 1 < args.Length) folder = args[++i];
                else if (saveAs == null && !args[i].StartsWith("--")) saveAs = args[i];
                else throw new UsageException("upgrade-profiles takes [--profiles <folder>] [<saved model file>]");
            }
            if (!File.Exists(Path.Combine(folder, MasterProfileModel.MasterProfileFileName)))
                throw new UsageException("no " + MasterProfileModel.MasterProfileFileName + " in " + folder);
            var model = host.ModelServer.Model;
            host.Out.WriteLine("opened " + model.FileName);
            var converter = new ProfileConverter();
            converter.Initialize(host.ModelServer.Client, folder, host.Rte);
            var master = host.ModelServer.Session.Opened.Last();
            host.Out.WriteLine("master profile model " + master.FileName);
            try
            {
                for (int p = 0; p < Current.GetLength(0); p++)
                {
                    string name = Current[p, 0], to = Current[p, 1];
                    var profile = model.FindProfile(name);
                    if (profile == null) { host.Out.WriteLine(name + ": not in the model"); continue; }
                    string from = profile.Version;
                    if (from == to) { host.Out.WriteLine(name + ": at '" + to + "'"); continue; }
                    host.Out.WriteLine(name + ": from '" + from + "'");
                    int seen = master.ProfileLookups.Count;
                    try
                    {
                        converter.ConvertProfile((IUMLProfile)profile.Object, from, to, false);
                    }
                    catch (Exception e)
                    {
                        Steps(host, master, seen, name);
                        host.Out.WriteLine("error: " + e.Message.Split('\n')[0]);
                        return 1;
                    }
                    Steps(host, master, seen, name);
                    // The engine records the version that the profile's content now has.
                    profile.Slots["Version"] = to;
                    host.Out.WriteLine(name + ": at '" + to + "'");
                }
            }
            finally
            {
                try { converter.Shutdown(); }
                catch (ArgumentException e) { host.Error.WriteLine("shutdown: " + e.Message.Split('\n')[0] + " (the stand-in engine is no COM object)"); }
            }
            if (saveAs == null) model.Save(null); else model.SaveAs(saveAs, null);
            host.Out.WriteLine("saved " + model.FileName);
            return 0;
        }

        // Each step takes the master's copy of the step's version, looked up as the profile's name and
        // that version.
        static void Steps(Host host, Model master, int seen, string name)
        {
            foreach (var lookup in master.ProfileLookups.Skip(seen).Where(l => l.Item1.StartsWith(name)))
                host.Out.WriteLine("  step to '" + lookup.Item1.Substring(name.Length) + "': " + (lookup.Item2 ? "" : "no ") + "master copy " + lookup.Item1);
        }
    }
}
