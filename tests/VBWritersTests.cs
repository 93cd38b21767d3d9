/*
 * Checks the host's write-vb command, which applies a file of change lines to a new VB file of a
 * project and writes that file's VB code. The tests cover access, modifiers, parameter lists,
 * untyped members and refused changes. Each test builds a throwaway solution through Write and
 * compares the file's text with line feeds only.
 */
namespace Tests
{
    using System;
    using System.IO;
    using Xunit;

    // The VB writers' job (005) through the host: the model's changes to the code model of a new VB
    // file, written as its VB code when the RTE operation ends; then the writers' rules it rests on.
    public class VBWritersTests
    {
        // Runs write-vb with the changes on a new file of a VB project of its own; the file's code, or
        // null when none was written.
        static string Write(out string output, out int exitCode, params string[] changes)
        {
            string folder = Path.Combine(Path.GetTempPath(), "vbwriters-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Sales"));
            // The project file sets only the root namespace; Model/Customer.vb doesn't exist yet,
            // so any code read back was written by the run.
            File.WriteAllText(Path.Combine(folder, "Sales", "Sales.vbproj"),
                "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><PropertyGroup><RootNamespace>Sales</RootNamespace></PropertyGroup></Project>");
            // One change per line, and the host's errors number these lines from the first.
            File.WriteAllLines(Path.Combine(folder, "changes"), changes);
            try
            {
                output = TypeServicesTests.Run(out exitCode, "--solution", folder, "write-vb", "Sales", "Model/Customer.vb", Path.Combine(folder, "changes")).Replace("\r", "");
                string file = Path.Combine(folder, "Sales", "Model", "Customer.vb");
                return File.Exists(file) ? File.ReadAllText(file).Replace("\r", "") : null;
            }
            finally
            {
                // The folder is removed even when the run throws.
                Directory.Delete(folder, true);
            }
        }

        static string Write(params string[] changes)
        {
            string code = Write(out string output, out int exitCode, changes);
            // The short form is used only where every change must be accepted.
            Assert.Equal(0, exitCode);
            return code;
        }

        [Fact]
        public void TheChangesToTheCodeModelOfANewFileAreWrittenAsItsVBCode()
        {
            string code = Write(out string output, out int exitCode,
                "# a class with a field, a function and an enum",
                "add namespace Shop",
                "add class Shop/Customer",
                "access Shop/Customer public",
                "add field Shop/Customer/id As Integer = 0",
                "add method Shop/Customer/Greet As String",
                "add parameter Shop/Customer/Greet/other As Customer",
                "add parameter Shop/Customer/Greet/times As Integer",
                "add enum Shop/Level",
                "add member Shop/Level/Low = 1",
                "add member Shop/Level/High",
                "rename Shop/Customer/id customerId",
                "retype Shop/Customer/customerId Long",
                "remove Shop/Customer/Greet/times");
            Assert.Equal(0, exitCode);
            // There are fourteen lines but only 13 changes, because the line starting with # is
            // not counted.
            Assert.Equal("Model/Customer.vb: 13 changes written\n", output);
            // The field shows only its final name and type, Greet has lost its times parameter,
            // and Greet is a Function because it has a return type.
            Assert.Equal("\nNamespace Shop\nPublic Class Customer\n Dim customerId As Long = 0\nFunction Greet(other As Customer) As String\nEnd Function\n"
                + "End Class\nEnum Level\nLow = 1\nHigh\nEnd Enum\nEnd Namespace\n", code);
        }

        [Fact]
        public void AccessIsWrittenAsItsVBKeywordsAndAChangeReplacesThem()
        {
            string code = Write(
                "add class A", "access A friend",
                "add field A/f As Integer", "access A/f private", "access A/f protected friend",
                "add method A/M", "access A/M protected friend", "access A/M public",
                "add interface I", "add method I/M", "access I/M public");
            Assert.Contains("Friend Class A\n", code);
            // The later access is the one written, so no Private is left, and a field with an
            // access keyword takes no Dim.
            Assert.Contains(" Protected Friend f As Integer\n", code);
            Assert.Contains("Public Sub M\n", code);
            Assert.DoesNotContain("Private", code);
            // An interface's members take no access keyword.
            Assert.Contains("Interface I\n Sub M\nEnd Interface\n", code);
        }

        [Fact]
        public void ModifiersThatExcludeEachOtherReplaceEachOther()
        {
            string code = Write(
                "add class A", "set A sealed", "set A abstract",
                "add method A/M", "set A/M overridable", "set A/M shared",
                "add property A/P As Integer", "set A/P readonly", "set A/P writeonly", "add set A/P",
                "add method A/N", "add parameter A/N/p As Integer", "set A/N/p byval", "set A/N/p byref",
                "add field A/f As Integer", "add field A/g As Integer", "set A/g shared", "clear A/g shared");
            // Each pair sets modifiers that exclude each other, such as sealed then abstract, and
            // the later one must be written.
            Assert.Contains("MustInherit Class A\n", code);
            Assert.Contains("Shared Sub M\n", code);
            Assert.Contains("WriteOnly Property P As Integer\nSet\nEnd Set\nEnd Property\n", code);
            Assert.Contains("Sub N(ByRef p As Integer)\n", code);
            // A field with no modifier is declared with Dim.
            Assert.Contains("Dim f As Integer\nDim g As Integer\n", code);
        }

        [Fact]
        public void ParameterListsAreSeparatedByCommasAndKeepTheirParamArrayAndDefault()
        {
            string code = Write(
                "add class C",
                "add method C/M", "add parameter C/M/a As Integer", "add parameter C/M/b As String = \"\"", "set C/M/b optional",
                "add parameter C/M/c As Integer", "set C/M/c paramarray", "remove C/M/a",
                "add method C/N",
                "add event C/E", "add event C/F", "add parameter C/F/x As Object", "add parameter C/F/y As Integer",
                "add delegate D As Integer", "add parameter D/s As String");
            // Because a is removed, b comes first; b keeps its default, and paramarray c is
            // written ByVal with () after its name.
            Assert.Contains("Sub M(Optional b As String = \"\", ByVal ParamArray c() As Integer)\n", code);
            Assert.Contains("Sub N\n", code);
            // A method with no parameters gets no parentheses, but an event with none gets empty
            // ones.
            Assert.Contains("Event E()\nEvent F(x As Object, y As Integer)\n", code);
            Assert.Contains("Delegate Function D(s As String) As Integer\n", code);
        }

        [Fact]
        public void AnUntypedMemberGetsNoAsClause()
        {
            string code = Write("add class C", "add field C/f", "add constant C/K = 1", "add property C/P", "add get C/P");
            // Each member is added without a type, so none gets an As clause; the constant keeps
            // its value.
            Assert.Contains("Dim f\nConst K = 1\nProperty P\nGet\n", code);
            Assert.DoesNotContain(" As ", code);
        }

        [Fact]
        public void ARefusedChangeGetsItsErrorAndTheOthersAreWritten()
        {
            string code = Write(out string output, out int exitCode,
                "add class C", "add event C/E", "add parameter C/E/x As Integer", "retype C/E EventHandler", "rename C/Nothing Something", "add field C/f As Integer");
            Assert.Equal(1, exitCode);
            Assert.Equal("line 4: LangEvent.Type: Type EventHandler cannot be set because the event 'E' has parameters.\n"
                + "line 5: the class C holds no Nothing\nModel/Customer.vb: 4 changes written, 2 refused\n", output);
            // The refused retype leaves E with its parameter.
            Assert.Equal("\nClass C\n Event E(x As Integer)\nDim f As Integer\nEnd Class\n", code);

            // A change line with the word make gives exit code 2, not the 1 of a refused change.
            Write(out output, out exitCode, "add class C", "make C public");
            Assert.Equal(2, exitCode);
        }
    }
}
