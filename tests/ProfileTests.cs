/*
 * Runs the profile upgrade through the host on a copy of an example model, then drives
 * ProfileConverter directly against a user model and a master profile model, both written from
 * text. Convert opens the user model, initializes the converter on a master folder, and returns
 * the converter's error line and the master copies it looked up. The theories check which version
 * chains exist and which differences between a converted profile and its master copy fail
 * validation.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.Services.Profile;
    using UML70INTERFACELib;
    using Xunit;

    // The profile upgrade (001) through the host, then the chain of converters that a conversion takes
    // and the validator's checks of each step against the master profile model.
    public class ProfileTests
    {
        /// <summary>
        /// The folder of the test assembly; the example models and the master profile model are
        /// found from it.
        /// </summary>
        static string Bin => Path.GetDirectoryName(typeof(ProfileTests).Assembly.Location);

        // A new folder holding the given files, each a name and its lines.
        static string Folder(params string[] nameAndText)
        {
            string folder = Path.Combine(Path.GetTempPath(), "profile-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Arguments come in pairs, a file name and then its whole text, so with none the new
            // folder is empty.
            for (int i = 0; i < nameAndText.Length; i += 2) File.WriteAllText(Path.Combine(folder, nameAndText[i]), nameAndText[i + 1]);
            return folder;
        }

        [Fact]
        public void UpgradeBringsTheProfilesToTheirCurrentVersionsAndKeepsTheUsersValues()
        {
            // The example is copied first because the upgrade saves the model in place, as the
            // final saved line shows.
            string model = Path.Combine(Folder(), "orders.model");
            File.Copy(Path.Combine(Bin, "../../../../examples/profiles-1.0.model"), model);
            string output = ServicesTests.Run(out int exitCode, "--model", model, "upgrade-profiles");
            Assert.Equal(0, exitCode);
            // The Select turns each letter into one step line; for example, 'a' gives "  step to
            // '1.1a': master copy .Net1.1a". So six steps take .Net from an empty version to 1.1f,
            // while RTEUserPreferences needs one.
            Assert.Contains(".Net: from ''\n" + string.Concat("abcdef".Select(v => "  step to '1.1" + v + "': master copy .Net1.1" + v + "\n")) + ".Net: at '1.1f'\n"
                + "RTEUserPreferences: from ''\n  step to '1.1a': master copy RTEUserPreferences1.1a\nRTEUserPreferences: at '1.1a'\nsaved " + model + "\n", output);
            string saved = File.ReadAllText(model);
            Assert.Contains("  Profile .Net\n    .Version = 1.1f\n", saved);
            Assert.Contains("    Class Customer\n      .TaggedValueSets = .Net Attributes - Classifier\n", saved);
            Assert.Contains("      Attribute Count\n        .Stereotype = property\n        .OwnerScope = ukScopeClassifier\n        [.Net] LanguageModifiers = readonly\n", saved);
            Assert.Contains("        [.Net] LanguageModifiers = Overloads Shadows\n", saved);
            Assert.Contains("        [.Net] Ancestor = 19 Name:Sales.Document\n", saved);
            Assert.Contains("  [.Net] C#AttributeTypes = System.Int32 System.String Orders.Money System.DateTime\n", saved);
        }

        [Fact]
        public void AStepWhoseVersionTheMasterModelLacksGetsTheConvertersErrorAndNothingIsSaved()
        {
            string model = Path.Combine(Folder(), "billing.model");
            File.Copy(Path.Combine(Bin, "../../../../examples/profiles-1.1d.model"), model);
            string before = File.ReadAllText(model);
            // The --profiles folder holds a master model with no profiles, so no step can find its
            // master copy.
            string output = ServicesTests.Run(out int exitCode, "--model", model, "upgrade-profiles", "--profiles", Folder("rteMaster.prx", "Model rteMaster\n"));
            Assert.Equal(1, exitCode);
            Assert.EndsWith(".Net: from '1.1d'\n  step to '1.1e': no master copy .Net1.1e\n"
                + "error: ConvertProfile exception: Could not find profile in master profile model, profile = .Net version=1.1e\n", output);
            // The file is compared with its text from before the run, so the failed step must
            // leave nothing saved.
            Assert.Equal(before, File.ReadAllText(model));
        }

        // Converts the profile of the model from one version to another against the master model in
        // the folder; the steps are the master's copies that it looked up.
        static string Convert(string modelText, string masterFolder, string profile, string from, string to, out string[] steps)
        {
            var host = new Host.Host { Out = new StringWriter(), Error = new StringWriter() };
            var model = host.ModelServer.Session.Open(Path.Combine(Folder("user.model", modelText), "user.model"));
            var converter = new ProfileConverter();
            converter.Initialize(host.ModelServer.Client, masterFolder, null);
            // Initialize opens the master model, and the helper takes it as the last model the
            // session opened, so this line must follow Initialize.
            var master = host.ModelServer.Session.Opened.Last();
            try
            {
                converter.ConvertProfile((IUMLProfile)model.FindProfile(profile).Object, from, to, false);
                return null;
            }
            catch (Exception e)
            {
                // Only the first line of the message is kept, so the theories can compare it whole
                // or by its prefix.
                return e.Message.Split('\n')[0];
            }
            finally
            {
                // Filled in finally, so a failed conversion still reports its lookups; each
                // entry's first item is a copy's name, such as .Net1.1c.
                steps = master.ProfileLookups.Select(l => l.Item1).ToArray();
            }
        }

        [Fact]
        public void AChainRunsFromTheProfilesVersionThroughTheTargetOnly()
        {
            // The user's profile is the master's copy of 1.1b.
            var master = File.ReadAllLines(Path.Combine(Bin, MasterProfileModel.MasterProfileFileName))
                .SkipWhile(l => l != "  Profile .Net1.1b").Skip(1).TakeWhile(l => !l.StartsWith("  Profile "));
            // The body taken above comes from SkipWhile to the 1.1b header, Skip(1) past it and
            // TakeWhile up to the next profile; it is placed under a plain Profile .Net line.
            string model = "Model Billing\n  .Stereotype = C#\n  Profile .Net\n" + string.Join("\n", master) + "\n";
            // An installed master model is read-only: checking a copy out makes its storage unit modifiable.
            string folder = Folder(), copy = Path.Combine(folder, MasterProfileModel.MasterProfileFileName);
            File.Copy(Path.Combine(Bin, MasterProfileModel.MasterProfileFileName), copy);
            File.SetAttributes(copy, FileAttributes.ReadOnly);
            Assert.Null(Convert(model, folder, ".Net", "1.1b", "1.1d", out string[] steps));
            // From 1.1b to 1.1d only the later versions are looked up: 1.1c and then 1.1d, with
            // neither the starting copy nor any version past the target.
            Assert.Equal(new[] { ".Net1.1c", ".Net1.1d" }, steps);
        }

        [Theory]
        [InlineData(".Net", "1.1b", "1.1z")]
        [InlineData(".Net", "1.1d", "1.1b")]
        [InlineData(".Net", "1.0", "1.1f")]
        [InlineData("Java", "", "1.1a")]
        public void NoConverterChainIsAnErrorBeforeAnyStep(string profile, string from, string to)
        {
            // Each row names a chain the converter lacks: a target past the known versions, a step
            // backwards, a start at 1.0, and a profile named Java.
            string model = "Model M\n  Profile " + profile + "\n";
            Assert.Equal("Could not find profile converter for profile=" + profile + " from version=" + from + " to version=" + to,
                Convert(model, Bin, profile, from, to, out string[] steps));
            // No lookup is made, so the missing chain is found before any step runs.
            Assert.Empty(steps);
        }

        // The user preferences' one step copies ExpandSelection into the user's set, then checks the
        // profile against the master's copy of 1.1a; each side may get more lines.
        [Theory]
        [InlineData("", "", null)]
        [InlineData("", "    TaggedValueSet Other\n      .elementKind = Model\n", "Missing TaggedValueSet: Name: Other Kind: Model")]
        [InlineData("    TaggedValueSet Other\n      .elementKind = Model\n", "", "Wrong TVS count. Expected 1. Actual 2")]
        [InlineData("    TaggedValueSet Other\n      .elementKind = Model\n", "    TaggedValueSet Other\n      .elementKind = Class\n", "Missing TaggedValueSet: Name: Other Kind: Class")]
        [InlineData("", "      TagDefinition Synchronization\n", "TVS Name: RTE User Preferences Kind: Model. Missing TVD: Synchronization")]
        [InlineData("      TagDefinition Synchronization\n", "", "Wrong TVD count in TVS Name: RTE User Preferences Kind: Model. Expected 2. Actual 3")]
        [InlineData("    TaggedValueSet RTE User Preferences\n      .elementKind = Model\n", "", "")]
        public void EachStepIsCheckedAgainstTheMastersSetsAndTagDefinitions(string userLines, string masterLines, string error)
        {
            // Both models hold this set; only the master also has ExpandSelection, which the step
            // copies into the user's set.
            string sets = "    TaggedValueSet RTE User Preferences\n      .elementKind = Model\n      TagDefinition Conflict\n";
            // masterLines follows the ExpandSelection line, so a TagDefinition line in it joins
            // the RTE User Preferences set, while a TaggedValueSet line starts a set of its own.
            string master = Folder("rteMaster.prx", "Model rteMaster\n  Profile RTEUserPreferences1.1a\n    .Version = 1.1a\n" + sets + "      TagDefinition ExpandSelection\n" + masterLines);
            // After the single step, the user's set holds Conflict and ExpandSelection; an extra
            // user Synchronization makes three against the master's two, which is the row's
            // "Expected 2. Actual 3".
            string message = Convert("Model M\n  Profile RTEUserPreferences\n" + sets + userLines, master, "RTEUserPreferences", "", "1.1a", out string[] steps);
            // The master copy is looked up whether validation passes or fails; the empty error of
            // the last row checks only the message's prefix.
            Assert.Equal(new[] { "RTEUserPreferences1.1a" }, steps);
            // A set twice with the same name and kind fails the check too, with the table's own message.
            if (error == null) Assert.Null(message);
            else Assert.StartsWith("ConvertProfile exception: Profile validation failed: " + error, message);
        }
    }
}
