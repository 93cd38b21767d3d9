/*
 * Runs the host in process, with its output and error streams caught in string writers, and checks
 * the text for two areas: the undo journal over the files of a temporary solution folder, and the
 * scripting utilities. The undo job reads its argument list in order: "open" starts an interval,
 * "change" and "create" write a file in it, "close" ends it, and "undo", "redo" and "flush" act on
 * the closed intervals. Later tests call SemanticUtilities, RuleValidatorFactory, CodeGUID and
 * RteRegExp directly. SemanticCheckTests sits in a collection that runs alone, because it changes
 * a process-wide environment variable.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.Services.Semantic;
    using Privaro.CYSARIO.VSRTE.Services.Utils;
    using Xunit;

    // The services' (001) jobs through the host: undo in step with the model's undo intervals and the
    // scripting utilities; then the rules and error paths they rest on.
    public class ServicesTests
    {
        // Runs the host; its output, with "\n" line ends.
        internal static string Run(out int exitCode, params string[] args)
        {
            // The same as the overload below, with the error stream discarded.
            return Run(out exitCode, out string error, args);
        }

        internal static string Run(out int exitCode, out string error, params string[] args)
        {
            StringWriter output = new StringWriter(), errors = new StringWriter();
            // The host writes to the given writers, not to the console, and returns its exit code.
            exitCode = Host.Host.Run(args, output, errors);
            error = errors.ToString().Replace("\r", "");
            // CR characters are dropped, so expected strings can use "\n" on any platform.
            return output.ToString().Replace("\r", "");
        }

        // A new folder with a file of the given text; name is the file's name, unique to the test.
        static string Folder(string text, out string name)
        {
            // The Guid makes each folder and file name unique, so parallel tests never touch the
            // same files.
            string folder = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            name = "f" + Guid.NewGuid().ToString("N") + ".vb";
            File.WriteAllText(Path.Combine(folder, name), text);
            return folder;
        }

        [Fact]
        public void UndoAndRedoRestoreTheFilesOfAnIntervalAndAFlushDropsTheirImages()
        {
            string folder = Folder("old", out string changed);
            // The name of the created file comes from the changed one with a "c" prefix, so it is
            // unique too and does not exist before the run.
            string created = "c" + changed;
            string output = Run(out int exitCode, "--solution", folder, "undo", "open", "change", changed, "new", "create", created, "born",
                "close", "undo", "redo", "flush");
            Assert.Equal(0, exitCode);
            // At close, the host reports interval 1 and how many file images it keeps for undo and
            // redo.
            Assert.Contains("close: interval 1, images kept: 3\n", output);
            // Undo gives the changed file its old text back; the created file shows "(none)"
            // because it did not exist before the interval.
            Assert.Contains("undo: interval 1\n  " + changed + ": old\n  " + created + ": (none)\n", output);
            Assert.Contains("redo: interval 1\n  " + changed + ": new\n  " + created + ": born\n", output);
            // A flush with no interval number reports "through -1" and drops every image.
            Assert.Contains("flush: journal through -1, images kept: 0\n", output);
            // A file that the interval empties is undone and redone the same way.
            folder = Folder("old", out changed);
            // The empty string is the file's new text, so the interval empties the file.
            output = Run(out exitCode, "--solution", folder, "undo", "open", "change", changed, "", "close", "undo", "redo");
            // Redo writes the empty text again, which prints as ": " with nothing after it.
            Assert.Contains("undo: interval 1\n  " + changed + ": old\nredo: interval 1\n  " + changed + ": \n", output);
        }

        [Fact]
        public void UtilitiesComputeCrcsMakeCodeGuidsAndMatchRegularExpressions()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "123456789");
            // The text and a file of the same bytes must give the same value, and it is printed
            // twice in each case.
            Assert.Equal("873187033 873187033\n", Run(out int exitCode, "crc32", "text", "123456789"));
            Assert.Equal("873187033 873187033\n", Run(out exitCode, "crc32", "file", file));
            Assert.Equal("{8d5e0c2a-2f45-4b8a-9b1e-3c2d1a0f9e77} equal to itself: True\n", Run(out exitCode, "codeguid", "from", "{8d5e0c2a-2f45-4b8a-9b1e-3c2d1a0f9e77}"));
            // The comparison ignores braces and letter case.
            Assert.Equal("equal: True\n", Run(out exitCode, "codeguid", "compare", "8d5e0c2a-2f45-4b8a-9b1e-3c2d1a0f9e77", "{8D5E0C2A-2F45-4B8A-9B1E-3C2D1A0F9E77}"));
            // With "-g" every match is printed as start, length and text, counted from 0. In
            // "xabbyab", "abb" starts at 1 with length 3 and "ab" starts at 5 with length 2.
            Assert.Equal("2 match(es)\n  1 3 abb\n  5 2 ab\n", Run(out exitCode, "regexp", "-g", "a(b+)", "execute", "xabbyab"));
            // "$1" stands for the first group, so each run of b's is wrapped and the "a" is
            // dropped.
            Assert.Equal("x<bb>y<b>\n", Run(out exitCode, "regexp", "-g", "a(b+)", "replace", "xabbyab", "<$1>"));
            Assert.Equal("True\n", Run(out exitCode, "regexp", "-i", "^A", "test", "abc"));
            // Only the exit code of the last run is checked.
            Assert.Equal(0, exitCode);
        }

        [Fact]
        public void UndoIsRefusedForAFileChangedSinceTheIntervalClosed()
        {
            string folder = Folder("old", out string name);
            // "edit" writes the file after close and outside any interval, so the journal's last
            // image no longer matches the disk.
            string output = Run(out int exitCode, "--solution", folder, "undo", "open", "change", name, "new", "close", "edit", name, "by hand", "undo");
            Assert.Contains("warning: Resource " + name + " has changed since last sync. Can't undo\n", output);
            // The undo is refused, so the file keeps the hand-written text.
            Assert.Contains("undo: interval 1\n  " + name + ": by hand\n", output);
        }

        [Fact]
        public void AFlushThroughAnIntervalDropsItsImagesAndWhatCouldBeRedone()
        {
            string folder = Folder("v0", out string name);
            // Undo takes back interval 2, which puts v1 back. "flush 1" then drops interval 1
            // together with the redo of interval 2, so the last undo finds nothing.
            string output = Run(out int exitCode, "--solution", folder, "undo", "open", "change", name, "v1", "close", "open", "change", name, "v2", "close",
                "undo", "flush", "1", "undo");
            Assert.Contains("close: interval 2, images kept: 4\n", output);
            Assert.Contains("flush: journal through 1, images kept: 0\nundo: nothing to undo\n", output);
            // v1 stays on disk because nothing after the first undo changes the file.
            Assert.Equal("v1", File.ReadAllText(Path.Combine(folder, name)));
        }

        [Fact]
        public void UndoWithUnclosedChangesIsRefusedAndTheirImagesGoAtStop()
        {
            string folder = Folder("v0", out string name);
            // The second interval is still open when undo is asked, so undo is refused.
            string output = Run(out int exitCode, "--solution", folder, "undo", "open", "change", name, "v1", "close", "open", "change", name, "v2", "undo");
            Assert.Contains("error: Pending frame not frozen at undo/redo\n", output);
            Assert.Equal("v2", File.ReadAllText(Path.Combine(folder, name)));
            // The images of the unclosed changes are stored under the temp folder's "vsrte"
            // directory, and none is left for this file once the host has stopped.
            Assert.Empty(Directory.GetFiles(Path.Combine(Path.GetTempPath(), "vsrte"), name + ".*"));
        }

        [Fact]
        public void AFileThatNoUndoerManagesIsNotTracked()
        {
            string folder = Folder("v0", out string name);
            Directory.CreateDirectory(Path.Combine(folder, "inner"));
            // The solution is the inner folder and the file sits one level above it, so no undoer
            // takes the file on.
            string output = Run(out int exitCode, out string error, "--solution", Path.Combine(folder, "inner"), "undo", "open", "change", "../" + name, "v1", "close");
            // The complaint goes to the error stream, not the output.
            Assert.Contains("bug: UndoManager: No undoer takes responsibility for resource of type String\n", error);
            Assert.Contains("close: interval 1, images kept: 0\n", output);
        }

        [Fact]
        public void IdentifiersAndKeywordsFollowTheCSharpRules()
        {
            // Surrounding spaces are allowed, but a space inside, a leading digit or spaces alone
            // make a name invalid.
            Assert.True(SemanticUtilities.IsValidDotNetIdentifier(" _Order2 "));
            Assert.False(SemanticUtilities.IsValidDotNetIdentifier("2ndTry"));
            Assert.False(SemanticUtilities.IsValidDotNetIdentifier("Order Line"));
            Assert.False(SemanticUtilities.IsValidDotNetIdentifier(" "));
            Assert.True(SemanticUtilities.IsCSharpKeyword("while"));
            Assert.True(SemanticUtilities.IsCSharpKeyword("abstract"));
            // Keywords match case-sensitively, and the contextual "var" is not counted as one.
            Assert.False(SemanticUtilities.IsCSharpKeyword("While"));
            Assert.False(SemanticUtilities.IsCSharpKeyword("var"));
        }

        [Fact]
        public void ValidatorsExistForClassesAndOperationsOnlyAndRefuseAnUnknownRule()
        {
            // Rule 2 has no validator, so the factory gives null; rule 1 has one, which throws on
            // subordinal 2.
            Assert.Null(RuleValidatorFactory.CreateRuleValidator(2));
            var e = Assert.Throws<ApplicationException>(() => RuleValidatorFactory.CreateRuleValidator(1).Check(2, 0, null, null, 0, null, null));
            Assert.Contains("Invalid Rule Subordinal: 2", e.Message);
        }

        [Fact]
        public void ACodeGuidIsEqualOnlyOnceSetAndKeepsItsFirstValue()
        {
            RTE.ICodeGUID unset = new CodeGUID();
            // A CodeGUID that was never set is not equal even to itself.
            Assert.False(unset.IsEqual(unset));
            RTE.ICodeGUID guid = new CodeGUID("8d5e0c2a-2f45-4b8a-9b1e-3c2d1a0f9e77");
            // Setting the string after the constructor gave a value does not change it; the first
            // value stays.
            guid.String = "{00000000-2f45-4b8a-9b1e-3c2d1a0f9e77}";
            Assert.Equal("{8d5e0c2a-2f45-4b8a-9b1e-3c2d1a0f9e77}", guid.String);
            // Renew gives a new value, so the guid no longer equals one made from its old value.
            guid.Renew();
            Assert.False(guid.IsEqual(new CodeGUID("8d5e0c2a-2f45-4b8a-9b1e-3c2d1a0f9e77")));
        }

        [Fact]
        public void ARegExpReplacesTheFirstMatchUnlessGlobalAndKeepsItsPatternOnABadOne()
        {
            var re = new RteRegExp { Pattern = "a" };
            // Global is off by default, so only the first match is replaced.
            Assert.Equal("bXa", re.Replace("aXa", "b"));
            // The bad pattern throws ArgumentException, and the replace below shows the pattern is
            // still "a".
            Assert.Throws<ArgumentException>(() => re.Pattern = "(");
            re.Global = true;
            Assert.Equal("bXb", re.Replace("aXa", "b"));
            // Matching is case-sensitive by default.
            Assert.False(re.Test("A"));
        }
    }

    /// <summary>
    /// DisableParallelization keeps the tests of this collection from running beside any other
    /// tests.
    /// </summary>
    [CollectionDefinition("ROSE_VS7RTE_TRACE", DisableParallelization = true)]
    public class TraceSwitchCollection { }

    // The semantic check through the host. The checker reports only through the engine's trace, which
    // ROSE_VS7RTE_TRACE switches on when the semantic manager is first loaded; this runs apart from
    // the tests that set that variable.
    [Collection("ROSE_VS7RTE_TRACE")]
    public class SemanticCheckTests
    {
        [Fact]
        public void SemanticCheckReportsABadNameAndRefusesAnEmptySelection()
        {
            // The variable's value is saved so it can be restored once the static constructor has
            // read it.
            string saved = Environment.GetEnvironmentVariable("ROSE_VS7RTE_TRACE");
            Environment.SetEnvironmentVariable("ROSE_VS7RTE_TRACE", "SemanticChecker");
            // RunClassConstructor runs SemanticManager's static constructor at most once per
            // process. If it already ran, the variable is not read again.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SemanticManager).TypeHandle);
            Environment.SetEnvironmentVariable("ROSE_VS7RTE_TRACE", saved);
            string model = Path.GetTempFileName();
            // Each level of the model text is indented two more spaces: model, package, class,
            // operations.
            File.WriteAllLines(model, new[] { "Model M", "  Package P", "    Class Good", "      Operation 2nd", "      Operation Fine" });
            // The three selected elements are the class and its two operations.
            string output = ServicesTests.Run(out int exitCode, "--model", model, "semantic-check", "P::Good", "P::Good::2nd", "P::Good::Fine");
            Assert.Equal(0, exitCode);
            Assert.Contains("trace: Semantic Checker: '2nd' is NOT a valid identifier name.\n"
                + "trace: Semantic Checker: ------ START of the dump of the RAR for ValidName ------\n", output);
            Assert.Contains("trace: Semantic Checker: RAR.TargetName: P::Good::2nd\n", output);
            // Only "2nd" fails, so Good and Fine pass without a report.
            Assert.Single(output.Split('\n'), l => l.Contains("NOT a valid identifier"));
            Assert.EndsWith("checked 3 element(s)\n", output);
            // With no element selected, the job prints one error line and exits with 1.
            Assert.Equal("error: [Semantic.SemanticChecker.EvaluateSelection]: Empty element collection\n", ServicesTests.Run(out exitCode, "--model", model, "semantic-check"));
            Assert.Equal(1, exitCode);
        }
    }
}
