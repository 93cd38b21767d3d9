/*
 * Runs the host's VB jobs (parse-vb, write-vb, resolve-vb, select-vb, browse-vb) and compares the
 * code model they print. Each printed element shows its kind, signature, access, modifiers and a
 * [line:column-line:column] span. The jobs run either on the checked-in data solution or on a
 * one-project solution that Run builds in a temporary folder and deletes afterwards. The grammar's
 * table is built by reflection. PreProcess calls the parser's non-public PreProcess method on a
 * Project and SourceFile that live only in memory, so no host run is needed for it.
 */
namespace Tests
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser;
    using SSVParseLib;
    using Xunit;

    // The VB parser's jobs through the host (parse a file into the code model, edit it, resolve a
    // name from it, the element at a caret and browsing to one), then the grammar's rules that the
    // parser's actions rest on, and its preprocessing step (conditional compilation).
    public class VBParserTests
    {
        // Two projects: Geometry (Shapes.vb, with CR LF line ends as the IDE writes them) references
        // Units and System.Xml.
        private static string Data => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(VBParserTests).Assembly.Location), "../../../data/vbparser"));

        /// <summary>
        /// "--solution" and the folder go before the job's own arguments; CR is stripped again so
        /// expected text can use "\n".
        /// </summary>
        private static string Host(out int exitCode, string solution, params string[] args) =>
            TypeServicesTests.Run(out exitCode, new[] { "--solution", solution }.Concat(args).ToArray()).Replace("\r", "");

        // A job of the host on a file of its own, Code.vb, in a VB project of its own, beside Other.vb
        // when it is given: write-vb takes its changes as the arguments and gives its output, then the
        // file's new code.
        private static string Run(out int exitCode, string code, string other, string job, params string[] args)
        {
            string folder = Path.Combine(Path.GetTempPath(), "vbparser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "App"));
            // The project always lists Other.vb and defines DEBUG for the Debug|AnyCPU
            // configuration; Other.vb is only written when it is given.
            File.WriteAllText(Path.Combine(folder, "App", "App.vbproj"),
                "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><PropertyGroup Condition=\"'$(Configuration)|$(Platform)' == 'Debug|AnyCPU'\">"
                + "<DefineDebug>true</DefineDebug></PropertyGroup><ItemGroup><Compile Include=\"Code.vb\" /><Compile Include=\"Other.vb\" /></ItemGroup></Project>");
            File.WriteAllText(Path.Combine(folder, "App", "Code.vb"), code);
            if (other != null)
                File.WriteAllText(Path.Combine(folder, "App", "Other.vb"), other);
            // write-vb reads its changes from a file, one per line, so the arguments are swapped
            // for that file's path.
            if (job == "write-vb")
            {
                File.WriteAllLines(Path.Combine(folder, "changes"), args);
                args = new[] { Path.Combine(folder, "changes") };
            }
            try
            {
                string output = Host(out exitCode, folder, new[] { job, "App", "Code.vb" }.Concat(args).ToArray());
                // For write-vb the new text of Code.vb is appended, so one assertion checks both
                // the report and the edited file.
                return job == "write-vb" ? output + File.ReadAllText(Path.Combine(folder, "App", "Code.vb")).Replace("\r", "") : output;
            }
            finally
            {
                // The folder is deleted even when the host or an assertion throws.
                Directory.Delete(folder, true);
            }
        }

        private static string Parse(out int exitCode, string code) => Run(out exitCode, code, null, "parse-vb");

        private static string Parse(string code)
        {
            string output = Parse(out int exitCode, code);
            // The output becomes the failure message, so a parse error shows up in the test
            // result.
            Assert.True(exitCode == 0, output);
            return output;
        }

        [Fact]
        public void ParseVBGivesTheCodeModelOfAFileWithItsKindsAccessTypesParametersAndLines()
        {
            // The data solution is read, not copied, because parse-vb changes nothing.
            string output = Host(out int exitCode, Data, "parse-vb", "Geometry", "Shapes.vb");

            Assert.Equal(0, exitCode);
            // Columns are 1-based and the end is inclusive: "Option Strict On" is 16 characters,
            // so its span is 2:1-2:16. Declarators of one statement, such as _x and _y, share that
            // statement's span.
            Assert.StartsWith("Shapes.vb: Success\n  option Strict On  [2:1-2:16]\n  imports System.Collections  [4:9-4:26]\n"
                + "  imports Sizes = Acme.Units.Measures  [5:9-5:35]\n  imports System.Xml  [6:9-6:18]\n"
                + "  attribute Assembly: CLSCompliant(True)  [8:2-8:29]\n  namespace Drawing  [10:1-90:13]\n"
                + "    enum Kind As Byte public 'What a shape is.  [13:5-16:12]\n      member Round = 1 public  [14:9-14:17]\n"
                + "      member Square public 'four sides  [15:9-15:27]\n    interface IShape public  [18:5-22:17]\n"
                + "      inherits IComparable  [19:18-19:28]\n      property Area() As Double public ReadOnly  [20:9-20:42]\n", output);
            Assert.Contains("    delegate Filter(ByVal s As IShape) As Boolean public  [24:5-24:65]\n"
                + "    class <Serializable()> Shape public MustInherit  [26:5-74:13]\n      implements IShape  [28:20-28:25]\n"
                + "      field _x As Integer private  [30:9-30:33]\n      field _y As Integer private  [30:9-30:33]\n"
                + "      field Names As String() = New String() {\"a\", \"b\"} protected  [31:9-31:61]\n"
                + "      field _timer As System.Timers.Timer private WithEvents  [32:9-32:56]\n"
                + "      constant Sides As Integer = 0 public  [33:9-33:65]\n      constant Corners As Integer = 0 public  [33:9-33:65]\n"
                + "      event Moved(ByVal dx As Integer) public Implements IShape.Moved  [35:9-35:71]\n"
                + "      declare GetTickCount() As Integer private  [36:9-36:79]\n      constructor New() public  [38:9-40:15]\n"
                + "      property Area() As Double public MustOverride ReadOnly Implements IShape.Area  [42:9-42:85]\n"
                + "      property Item(ByVal index As Integer, Optional ByVal last As Boolean = False) As String public Default  [44:9-51:20]\n"
                + "        get  [45:13-47:19]\n        set (ByVal Value As String)  [48:13-50:19]\n"
                + "      method CompareTo(ByVal other As Object) As Integer public Implements IComparable.CompareTo  [53:9-62:20]\n"
                + "      method OnTick(ByVal sender As Object, ByVal e As EventArgs) private Handles _timer.Elapsed  [64:9-69:15]\n"
                + "      class Corner public  [71:9-73:17]\n        field At As Sizes.Length public  [72:13-72:37]\n"
                + "    class Circle public  [77:5-88:13]\n      inherits Shape  [81:18-81:22]\n", output);
        }

        [Fact]
        public void ParseVBGivesWhereAFileStopsOnASyntaxError()
        {
            string output = Parse(out int exitCode, "Public Class A\n    Public Sub F(\n    End Sub\nEnd Class\n");

            Assert.Equal(1, exitCode);
            Assert.Equal("Code.vb: FailedInParse: syntax error at line 2, column 18: end of line\n", output);
        }

        [Fact]
        public void WriteVBEditsAParsedFileAndLeavesTheTextNoChangeTouches()
        {
            string folder = Path.Combine(Path.GetTempPath(), "vbparser-" + Guid.NewGuid().ToString("N"));
            // The whole data tree is copied, so write-vb never touches the checked-in files.
            foreach (string file in Directory.GetFiles(Data, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(folder, file.Substring(Data.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // Change paths name the namespace, type and member with "/". The retype uses the name
            // the rename gave, so changes are applied in the order they are listed.
            File.WriteAllLines(Path.Combine(folder, "changes"), new[]
            {
                "rename Drawing/Circle/Radius Diameter", "retype Drawing/Circle/Diameter Single", "value Drawing/Shape/Names Nothing",
            });
            try
            {
                string output = Host(out int exitCode, folder, "write-vb", "Geometry", "Shapes.vb", Path.Combine(folder, "changes"));

                Assert.Equal(0, exitCode);
                Assert.Equal("Shapes.vb: 3 changes written\n", output);
                string before = File.ReadAllText(Path.Combine(Data, "Geometry", "Shapes.vb"));
                // The expected file is the original with just those two replacements, so its CR LF
                // line ends and every other character must stay as they were.
                Assert.Equal(before.Replace("Public Radius As Double", "Public Diameter As Single").Replace("= New String() {\"a\", \"b\"}", "= Nothing"),
                    File.ReadAllText(Path.Combine(folder, "Geometry", "Shapes.vb")));
            }
            finally
            {
                // The copied tree is removed even if the host or an assertion fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AnAccessChangeOnParsedCodeReplacesTheKeywordWithNoSpaceLeftOver()
        {
            // "Private" is replaced where it stands. "Public Shared" loses "Public", and "Friend"
            // then comes after "Shared", with no space left over.
            string output = Run(out int exitCode, "Class C\n    Private Sub M()\n    End Sub\n    Public Shared Sub O()\n    End Sub\nEnd Class\n",
                null, "write-vb", "access C/M public", "access C/O friend");

            Assert.True(exitCode == 0, output);
            Assert.Equal("Code.vb: 2 changes written\nClass C\n    Public Sub M()\n    End Sub\n    Shared Friend Sub O()\n    End Sub\nEnd Class\n", output);
        }

        [Fact]
        public void RemovingTheLastParameterOfADelegateEventOrSetBlockTakesTheCommaBeforeIt()
        {
            // Each removed parameter is the last in its list, so the ", " before it goes with it.
            string output = Run(out int exitCode, "Class C\n    Delegate Sub D(ByVal a As Integer, ByVal b As Integer)\n    Event E(ByVal a As Integer, ByVal b As Integer)\n"
                + "    Property P(ByVal i As Integer) As Integer\n        Set(ByVal i As Integer, ByVal Value As Integer)\n        End Set\n    End Property\nEnd Class\n",
                null, "write-vb", "remove C/D/b", "remove C/E/b", "remove C/P/set/Value");

            Assert.True(exitCode == 0, output);
            Assert.Equal("Code.vb: 3 changes written\nClass C\n    Delegate Sub D(ByVal a As Integer)\n    Event E(ByVal a As Integer)\n"
                + "    Property P(ByVal i As Integer) As Integer\n        Set(ByVal i As Integer)\n        End Set\n    End Property\nEnd Class\n", output);
        }

        [Fact]
        public void RemovingBothInterfacesOfAClauseInEitherOrderRemovesTheClause()
        {
            // The order of the removals differs between C and I, and each clause still disappears
            // once its second interface is gone.
            string output = Run(out int exitCode, "Class C\n    Implements IA, IB\nEnd Class\nInterface I\n    Inherits IA, IB\nEnd Interface\n"
                + "Structure S\n    Implements IA, IB\n    Dim x As Integer\nEnd Structure\n",
                null, "write-vb", "remove C/IB", "remove C/IA", "remove I/IB", "remove I/IA", "remove S/IA", "remove S/IB");

            Assert.True(exitCode == 0, output);
            Assert.Equal("Code.vb: 6 changes written\nClass C\n    End Class\nInterface I\n    End Interface\nStructure S\n        Dim x As Integer\nEnd Structure\n", output);
        }

        [Fact]
        public void ATypeAddedToAParsedNamespaceGoesBeforeItsEnd()
        {
            // The new class goes at the start of the line before "End Namespace", with a one-space
            // "End Class", as the expected text fixes it.
            string output = Run(out int exitCode, "Namespace Shop\n    Class A\n    End Class\nEnd Namespace\n", null, "write-vb", "add class Shop/B");

            Assert.True(exitCode == 0, output);
            Assert.Equal("Code.vb: 1 changes written\nNamespace Shop\n    Class A\n    End Class\nClass B\n End Class\nEnd Namespace\n", output);
        }

        [Fact]
        public void ResolveVBFindsTypesOfTheProjectItsReferencesAndImportsAndNotAnUnknownName()
        {
            // "Drawing/Circle" is the context the names are resolved in. One name, Nope, is not
            // found, which makes the exit code 1.
            string output = Host(out int exitCode, Data, "resolve-vb", "Geometry", "Shapes.vb", "Drawing/Circle",
                "Shape", "Sizes.Length", "XmlDocument", "System.Collections", "Nope");

            Assert.Equal(1, exitCode);
            // The project's own types come out as LangType with their project, types from
            // referenced assemblies as CLRType with their assembly, and namespaces as Namespace.
            Assert.Equal("Shapes.vb: Success\nShape: LangType Acme.Geometry.Drawing.Shape (project Geometry)\n"
                + "Sizes.Length: LangType Acme.Units.Measures.Length (project Units)\n"
                + "XmlDocument: CLRType System.Xml.XmlDocument (assembly System.Xml)\n"
                + "System.Collections: Namespace System.Collections\nNope: not found\n", output);
        }

        [Fact]
        public void ResolveVBFindsTheProjectsTypesWhenAnotherFileFailsToParse()
        {
            // Other.vb has a syntax error. "A" here is the context and "B" the name, so only B is
            // reported, and the exit code stays 0.
            string output = Run(out int exitCode, "Public Class A\nEnd Class\nPublic Class B\nEnd Class\n",
                "Public Class C\n    Public Sub F(\nEnd Class\n", "resolve-vb", "A", "B");

            Assert.True(exitCode == 0, output);
            Assert.Equal("Code.vb: Success\nB: LangType App.B (project App)\n", output);
        }

        [Fact]
        public void SelectVBGivesTheElementAtTheCaretAndBrowseVBSelectsAnElementsLine()
        {
            string output = Host(out int exitCode, Data, "select-vb", "Geometry", "Shapes.vb", "59", "17");

            Assert.Equal(0, exitCode);
            Assert.Equal("Acme.Geometry.Drawing.Shape.CompareTo(:Object)\n", output);

            output = Host(out exitCode, Data, "browse-vb", "Geometry", "Shapes.vb", "Drawing/Circle/Area");
            Assert.Equal(0, exitCode);
            // Browsing prints the element's line number and the text of that line.
            Assert.Equal("Shapes.vb: Success\nShapes.vb line 83:         Public Overrides ReadOnly Property Area() As Double\n", output);
        }

        [Fact]
        public void TheGrammarIsLalrWithoutConflicts()
        {
            // VBYaccTable is looked up by name, and Activator's nonPublic flag lets a non-public
            // constructor build it.
            var table = (SSYaccTable)Activator.CreateInstance(typeof(VBParser).Assembly.GetType("Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.VBYaccTable"), true);

            Assert.Empty(table.Conflicts);
        }

        [Fact]
        public void DeclarationsGiveTheCodeModelThePartsWhereTheActionsReadThem()
        {
            // Each declaration form here feeds a part of the code model: array bounds, "As New",
            // several interfaces, Handles, Declare with Lib and Alias, and parameter attributes
            // and defaults.
            string output = Parse(
                "Class A\n" +
                "    Inherits B\n" +
                "    Implements I1, I2\n" +
                "    Private x(3) As Integer, y As New Foo(1, 2), z As New Bar()\n" +
                "    Public Function F() Implements I1.F, I2.F\n" +
                "    End Function\n" +
                "    Private Sub H() Handles MyBase.Load, b.Click\n" +
                "    End Sub\n" +
                "    Public Event E As EventHandler\n" +
                "    Public Declare Function G Lib \"k\" Alias \"GA\" (ByVal s As String) As Integer\n" +
                "    Public Sub S(<Out()> ByRef a As Integer, Optional ByVal b() As Object = Nothing)\n" +
                "    End Sub\n" +
                "End Class\n");

            // "x(3) As Integer" becomes an array type with a "new Integer(3){}" value, and "As New
            // Bar()" keeps its constructor as the value; y, with "As New Foo(1, 2)", is expected
            // with no value at all. Each interface of the Implements clause is its own element,
            // and 3:16-3:17 is "I1".
            Assert.Equal("Code.vb: Success\n  class A friend  [1:1-13:9]\n    inherits B  [2:14-2:14]\n"
                + "    implements I1  [3:16-3:17]\n    implements I2  [3:20-3:21]\n"
                + "    field x As Integer() = new Integer(3){} private  [4:5-4:63]\n    field y As Foo private  [4:5-4:63]\n"
                + "    field z As Bar = new Bar() private  [4:5-4:63]\n    method F() public Implements I1.F, I2.F  [5:5-6:16]\n"
                + "    method H() private Handles MyBase.Load, b.Click  [7:5-8:11]\n    event E As EventHandler public  [9:5-9:34]\n"
                + "    declare G(ByVal s As String) As Integer public  [10:5-10:79]\n"
                + "    method S(ByRef a As Integer, Optional ByVal b As Object() = Nothing) public  [11:5-12:11]\n", output);
        }

        [Fact]
        public void AnElementWithNoAccessKeywordTakesVBsDefaultForItsContainer()
        {
            string output = Parse("Module Mo\n    Sub M()\n    End Sub\n    Event E()\n    Const K = 1\n"
                + "    Declare Sub Beep Lib \"k\" ()\n    Enum NE\n        A\n    End Enum\n    Delegate Sub ND()\nEnd Module\n"
                + "Structure S\n    Const K = 1\n    Dim f As Integer\nEnd Structure\nInterface I\n    Sub M()\nEnd Interface\nEnum E1\n    A\nEnd Enum\nDelegate Sub D()\n");

            // The expected defaults: module members and nested types public, except a module's
            // Const, which is private; a structure's Const and Dim public; top-level types friend.
            Assert.Equal("Code.vb: Success\n  module Mo friend  [1:1-11:10]\n    method M() public  [2:5-3:11]\n    event E() public  [4:5-4:13]\n"
                + "    constant K = 1 private  [5:5-5:15]\n    declare Beep() public  [6:5-6:31]\n    enum NE public  [7:5-9:12]\n"
                + "      member A public  [8:9-8:9]\n    delegate ND() public  [10:5-10:21]\n  structure S friend  [12:1-15:13]\n"
                + "    constant K = 1 public  [13:5-13:15]\n    field f As Integer public  [14:5-14:20]\n  interface I friend  [16:1-18:13]\n"
                + "    method M() public  [17:5-17:11]\n  enum E1 friend  [19:1-21:8]\n    member A public  [20:5-20:5]\n  delegate D() friend  [22:1-22:16]\n", output);
        }

        [Fact]
        public void ABodyIsATokenRunThatEndsAtItsOwnEndLine()
        {
            string output = Parse(
                "Class A\n" +
                "    Public Sub F(ByVal x As Integer)\n" +
                "        Dim grid(,) As Integer = New Integer(1, 1) {}, s As String = \"End Sub\" ' End Sub\n" +
                "        If x > 0 Then : Exit Sub : End If\n" +
                "        Select Case x : Case 1 : End Select\n" +
                "        With Me : .G(a:=1, b:=New Object() {2}) : End With\n" +
                "        Try : Throw New Exception(\"x\") _\n" +
                "          : Catch e As Exception When x = 1 : End Try\n" +
                "        End\n" +
                "    End Sub\n" +
                "    Public Property P() As Integer\n" +
                "        Get : Exit Property : End Get\n" +
                "        Set(ByVal v As Integer) : End Set\n" +
                "    End Property\n" +
                "    Private Sub G()\n" +
                "    End Sub\n" +
                "End Class");

            Assert.Equal("Code.vb: Success\n  class A friend  [1:1-17:9]\n    method F(ByVal x As Integer) public  [2:5-10:11]\n"
                + "    property P() As Integer public  [11:5-14:16]\n      get  [12:9-12:37]\n      set (ByVal v As Integer)  [13:9-13:41]\n"
                + "    method G() private  [15:5-16:11]\n", output);
        }

        [Fact]
        public void AnElementTakesTheCommentLinesRightAboveItOrElseTheCommentAfterItOnItsLine()
        {
            string output = Parse(
                "' the first type\n" +
                "Class A\n" +
                "    ' not the field's: a blank line follows\n" +
                "\n" +
                "    ' the field,\n" +
                "    REM in two lines\n" +
                "    Dim a As Integer ' after a\n" +
                "    Dim b As String = \"'\" ' after b\n" +
                "    Dim c, d As Integer : Dim e As Integer\n" +
                "End Class");

            // Comment lines right above an element are joined with " / ", and a blank line breaks
            // the link. The comment after an element is used only when none is above it. The "'"
            // inside a string starts no comment. "Dim c, d" shares one span, and "Dim e" after ":"
            // gets its own span from column 27.
            Assert.Equal("Code.vb: Success\n  class A friend 'the first type  [2:1-10:9]\n"
                + "    field a As Integer private 'the field, / in two lines  [7:5-7:30]\n"
                + "    field b As String = \"'\" private 'after b  [8:5-8:35]\n"
                + "    field c As Integer private  [9:5-9:25]\n    field d As Integer private  [9:5-9:25]\n"
                + "    field e As Integer private  [9:27-9:42]\n", output);
        }
        // Lines marked "off" must come out blank, every other line unchanged.
        private const string Nested =
            "#Const LEVEL = 2\n" +
            "Module M\n" +
            "#If DEBUG Then\n" +
            "    Sub Debugging()\n" +
            "#If LEVEL > 2 Then ' a comment on a directive\n" +
            "        Trace(3) ' off\n" +
            "#ElseIf LEVEL = 2 And Not UNDEFINED Then\n" +
            "        Trace(2)\n" +
            "#Else\n" +
            "        Trace(1) ' off\n" +
            "#End If\n" +
            "    End Sub\n" +
            "#ElseIf STAGE = \"dev\" Then\n" +
            "    Sub Dev() ' off\n" +
            "#If LEVEL = 2 Then ' off\n" +
            "    Sub Nested() ' off\n" +
            "#End If ' off\n" +
            "#Else\n" +
            "    Sub Release() ' off\n" +
            "#End If\n" +
            "End Module\n";

        [Fact]
        public void PreProcessBlanksTheInactiveBranchesAndKeepsEveryOffset()
        {
            // DEBUG is on through DefineDebug, LEVEL is 2 from #Const, and STAGE is "dev" from
            // DefineConstants. So the outer #If and the inner #ElseIf are taken, and the STAGE
            // branch is not, since an earlier branch already won.
            string output = PreProcess(Nested, "STAGE=\"dev\"", out ParseResult result);

            // The parser's error message is the failure text if preprocessing fails.
            Assert.True(result.IsInputValid, result.ErrorMessage);
            AssertBlanked(Nested, output);
        }

        [Fact]
        public void PreProcessTakesVBsRulesForUndefinedConstantsCaseLiteralsAndEmptyBranches()
        {
            // "debug" matches DEBUG, so constant names ignore case. TRACE is off, so the empty
            // Then branch is dropped and C kept. BARE, named without a value, counts as true, and
            // &H10 equals 16.
            string text =
                "#If Not UNDEFINED Then\nA\n#End If\n" +
                "#If debug Then\nB\n#End If\n" +
                "#If TRACE Then\n#Else\nC\n#End If\n" +
                "#If BARE AndAlso &H10 = 16 Then\nD\n#End If\n";

            string output = PreProcess(text, "STAGE=\"dev\", BARE", out ParseResult result);

            Assert.True(result.IsInputValid, result.ErrorMessage);
            // Every branch here is taken, so nothing may be blanked.
            Assert.Equal(text, output);
        }

        [Fact]
        public void PreProcessFailsOnAMalformedDirective()
        {
            // "DEBUG = Then" has no right operand, so the directive can't be evaluated.
            PreProcess("Module M\n#If DEBUG = Then\nEnd Module\n#End If\n", "", out ParseResult result);

            Assert.False(result.IsInputValid);
        }

        private static string PreProcess(string text, string defineConstants, out ParseResult result)
        {
            var project = new Project();
            // The parser reads these three keys from the project's configuration properties. The
            // Project below returns this same table for any configuration name.
            project.Properties["DefineDebug"] = true;
            project.Properties["DefineTrace"] = false;
            project.Properties["DefineConstants"] = defineConstants;
            var file = new SourceFile(text);
            project.AddChild(file);
            // PreProcess edits the StringBuilder in place and returns only the ParseResult.
            var output = new StringBuilder(text);
            MethodInfo preProcess = typeof(VBParser).GetMethod("PreProcess", BindingFlags.NonPublic | BindingFlags.Instance);
            // Reflection's Invoke wraps anything the method throws in a TargetInvocationException.
            result = (ParseResult)preProcess.Invoke(new VBParser(), new object[] { output, file });
            return output.ToString();
        }

        private static void AssertBlanked(string input, string output)
        {
            // Equal length is the rule that every offset is kept, since blanking only swaps
            // characters for spaces.
            Assert.Equal(input.Length, output.Length);
            string[] inLines = input.Split('\n'), outLines = output.Split('\n');
            for (int i = 0; i < inLines.Length; i++)
            {
                // Lines marked "off" must become spaces of the same length; all other lines,
                // directives included, must stay unchanged.
                if (inLines[i].EndsWith("' off"))
                    Assert.Equal(new string(' ', inLines[i].Length), outLines[i]);
                else
                    Assert.Equal(inLines[i], outLines[i]);
            }
        }

        /// <summary>
        /// A minimal project: fixed configuration "Debug", root namespace App, no imports.
        /// </summary>
        private class Project : ProjectElement
        {
            public readonly Hashtable Properties = new Hashtable();
            public Project() : base(new CodeServicesManager(), "App") { }
            public override string ModelProjectConfigurationName => "Debug";
            public override string RootNamespace => "App";
            public override string[] Imports => new string[0];
            public override Hashtable GetConfigurationProperties(string configurationName) => Properties;
        }

        private class SourceFile : SourceFileElement
        {
            private readonly TextManager _text;
            /// <summary>
            /// The file holds its text in a TextManager in memory; GenerateCode and Flush do
            /// nothing, so nothing reaches disk.
            /// </summary>
            public SourceFile(string text) : base("Module1.vb") { _text = new TextManager(text); }
            public override TextManager TextManager => _text;
            public override void GenerateCode() { }
            public override void Flush() { }
        }
    }
}
