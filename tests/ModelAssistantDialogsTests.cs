/*
 * Tests that drive the model assistant's Add dialogs through the host, for C# and VB, and check
 * the model file each command saves. Run copies an example model to a fresh temporary file, runs
 * one model-command on it, checks the exit code and gives back the host's output and the saved
 * text. Add builds on Run and cuts the saved text down to the lines that differ from the example,
 * so each test can assert on just the new element. The tests share the examples folder and the
 * process, so their collection runs them one at a time.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    // The dialogs' windows and the user who plays them are the process's: no other test runs meanwhile.
    [CollectionDefinition("Model assistant dialogs", DisableParallelization = true)]
    public class ModelAssistantDialogsCollection { }

    // The model assistant's (006) Add dialogs through the host, for C# and VB: a command opens its dialog
    // on a model element, the host fills it as a user would and presses OK, and the new element stands
    // in the saved model with what the dialog wrote; a bad name gets the dialog's message.
    [Collection("Model assistant dialogs")]
    public class ModelAssistantDialogsTests
    {
        /// <summary>
        /// The examples folder is found four levels up from the folder of the test assembly.
        /// </summary>
        static readonly string Examples = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ModelAssistantDialogsTests).Assembly.Location), "../../../../examples"));

        // Runs a command of the model assistant on a copy of an example model (zoo or zoo-vb) and gives
        // its output; the copy is saved to, and its text is given as saved.
        static string Run(string example, int expectedExitCode, out string saved, params string[] args)
        {
            // A new GUID in each name keeps the example untouched and keeps runs apart, since
            // File.Copy throws when its target already exists.
            string model = Path.Combine(Path.GetTempPath(), "zoo-" + Guid.NewGuid().ToString("N") + ".model");
            File.Copy(Path.Combine(Examples, example + ".model"), model);
            // The command works on the copy given after --model; the exit code comes back through
            // the out parameter.
            string output = ServicesTests.Run(out int exitCode, new[] { "--model", model, "model-command" }.Concat(args).ToArray());
            Assert.Equal(expectedExitCode, exitCode);
            // Carriage returns are removed so the expected strings, written with bare \n, match on
            // any platform.
            saved = File.ReadAllText(model).Replace("\r", "");
            return output;
        }

        // The lines that the saved model adds to the model file: the new element and what came with it.
        static string Add(string example, params string[] args)
        {
            // The model must be saved with exit code 0; a failing command fails the assertion
            // inside Run.
            Run(example, 0, out string saved, args);
            // Lines starting with # in the example are left out of the comparison, and an empty
            // line is appended to match the empty last piece that Split gives when the saved text
            // ends in a line break.
            string[] original = File.ReadAllLines(Path.Combine(Examples, example + ".model")).Where(l => !l.StartsWith("#")).Concat(new[] { "" }).ToArray();
            string[] lines = saved.Split('\n');
            // first is the first line index where the saved text and the example differ.
            int first = Enumerable.Range(0, lines.Length).First(i => lines[i] != original[i]);
            // same counts the equal lines at the end: n grows until the n-th line from each end
            // differs. With example A,B,C,"" and saved A,X,Y,B,C,"", first is 1, n reaches 4 (A
            // against Y), so same is 3.
            int same = Enumerable.Range(1, original.Length).First(n => lines[lines.Length - n] != original[original.Length - n]) - 1;
            // Takes lines first up to before the common tail (6 - 3 - 1 = 2 lines, X and Y, in
            // that example) and ends them with \n so assertions can match whole lines.
            return string.Join("\n", lines.Skip(first).Take(lines.Length - same - first)) + "\n";
        }

        [Fact]
        public void AddClassImplementsTheChosenInterfaces()
        {
            // access=internal becomes Visibility Implementation, and each comma-separated
            // interface becomes a Realization whose target has its dots turned into ::.
            string cs = Add("zoo", "csharpclass", "Animals", "name=Dog", "access=internal", "abstract", "interfaces=Animals.IFeedable,Animals.INamed");
            Assert.StartsWith("    Class Dog\n      .Visibility = Implementation\n      [RTE] Class Abstract = True\n      [RTE] ClassIsSealed = False\n", cs);
            Assert.Contains("      Realization \n        .To = Animals::IFeedable\n      Operation Feed\n", cs);
            Assert.Contains("      Realization \n        .To = Animals::INamed\n      Attribute Name\n", cs);
            // Protected Friend is written both as Visibility Protected and as the modifiers
            // protected internal; a VB class records its sourcefile as Class Source.
            string vb = Add("zoo-vb", "vbclass", "Animals", "name=Cat", "access=Protected Friend", "notinheritable", "interfaces=Animals.IFeedable", "sourcefile=Cat.vb");
            Assert.StartsWith("    Class Cat\n      .Visibility = Protected\n      [.Net] LanguageModifiers = protected internal\n      [RTE] Class Abstract = False\n"
                + "      [RTE] ClassIsSealed = True\n      [RTE] ClassIsNew = False\n      [RTE] Class Source = Cat.vb\n      Realization \n        .To = Animals::IFeedable\n"
                + "      Operation Feed\n        .Visibility = Private\n", vb);
            // The base class becomes the class's generalization.
            Assert.EndsWith("      Generalization \n        .To = Animals::Animal\n", Add("zoo", "csharpclass", "Animals", "name=Dog", "baseclass=Animals.Animal"));
            // The same base class gives the same Generalization in both languages.
            Assert.EndsWith("      Generalization \n        .To = Animals::Animal\n", Add("zoo-vb", "vbclass", "Animals", "name=Cat", "baseclass=Animals.Animal"));
        }

        [Fact]
        public void AddStructOrStructure()
        {
            // A C# struct records its sourcefile as ImplementationFile, unlike a VB class, and
            // unsafe sets ClassIsUnsafe.
            Assert.Equal("    Class Point\n      .Stereotype = struct\n      .Visibility = Public\n      [RTE] ClassIsNew = False\n      [RTE] ClassIsUnsafe = True\n"
                + "      [.Net] ImplementationFile = Point.cs\n", Add("zoo", "csharpstruct", "Animals", "name=Point", "access=public", "unsafe", "sourcefile=Point.cs"));
            // Shadows sets ClassIsNew; the VB structure has no ClassIsUnsafe line at all.
            Assert.Equal("    Class Point\n      .Stereotype = struct\n      .Visibility = Private\n      [RTE] ClassIsNew = True\n",
                Add("zoo-vb", "vbstruct", "Animals", "name=Point", "access=Private", "shadows"));
        }

        [Fact]
        public void AddInterface()
        {
            // The C# new keyword sets ClassIsNew to True.
            Assert.Equal("    Interface IWalker\n      .Visibility = Protected\n      [RTE] ClassIsNew = True\n      [RTE] ClassIsUnsafe = False\n",
                Add("zoo", "csharpinterface", "Animals", "name=IWalker", "access=protected", "new"));
            // Friend maps to Visibility Implementation, and the attributes text is kept verbatim
            // as LanguageAttributes.
            Assert.Equal("    Interface IWalker\n      .Visibility = Implementation\n      [RTE] ClassIsNew = False\n      [.Net] LanguageAttributes = <Serializable()>\n",
                Add("zoo-vb", "vbinterface", "Animals", "name=IWalker", "access=Friend", "attributes=<Serializable()>"));
            // The base interfaces become its generalizations.
            Assert.EndsWith("      Generalization \n        .To = Animals::INamed\n", Add("zoo", "csharpinterface", "Animals", "name=IPet", "interfaces=Animals.INamed"));
            // A base interface gives a Generalization, where for a class it gave a Realization.
            Assert.EndsWith("      Generalization \n        .To = Animals::INamed\n", Add("zoo-vb", "vbinterface", "Animals", "name=IPet", "interfaces=Animals.INamed"));
        }

        [Fact]
        public void AddEnumWithMembersAndItsBaseType()
        {
            // members lists name=value pairs separated by commas; each becomes an
            // EnumerationLiteral with its value, in order, and the enum generalizes System::Enum.
            Assert.Equal("    Enumeration Color\n      .Visibility = Public\n      [.Net] LanguageModifiers = new\n      [.Net] CSEnumType = byte\n"
                + "      EnumerationLiteral Red\n        .value = 1\n      EnumerationLiteral Blue\n        .value = 4\n      Generalization \n        .To = System::Enum\n",
                Add("zoo", "csharpenum", "Animals", "name=Color", "access=public", "new", "underlyingtype=byte", "members=Red=1,Blue=4"));
            // The VB underlying type Long is written in C# spelling, long.
            Assert.Equal("    Enumeration Size\n      .Visibility = Implementation\n      [.Net] CSEnumType = long\n      EnumerationLiteral Large\n        .value = 100\n"
                + "      Generalization \n        .To = System::Enum\n",
                Add("zoo-vb", "vbenum", "Animals", "name=Size", "access=Friend", "underlyingtype=Long", "members=Large=100"));
        }

        [Fact]
        public void AddDelegateWithParametersAndAReturnType()
        {
            // params separates parameters by semicolons; ref gives Parameter Kind Reference, no
            // keyword gives Value, and the return type is written on both the delegate and its
            // Invoke operation.
            Assert.Equal("    Class FeedHandler\n      .Stereotype = delegate\n      [RTE] Class Access = internal\n      [RTE] ClassIsNew = False\n      [RTE] ClassIsUnsafe = False\n"
                + "      [RTE] Delegate type = bool\n      Operation Invoke\n        [RTE] Operation Return Type = bool\n"
                + "        Parameter animal\n          [RTE] Parameter Kind = Value\n          [RTE] Parameter Type = Animal\n"
                + "        Parameter amount\n          [RTE] Parameter Kind = Reference\n          [RTE] Parameter Type = int\n",
                Add("zoo", "csharpdelegate", "Animals", "name=FeedHandler", "access=internal", "type=bool", "params=Animal animal;ref int amount"));
            // ByRef is kept as a VB Parameter Kind, and unlike the C# expectation the VB delegate
            // also generalizes System::MulticastDelegate.
            Assert.Equal("    Class FeedHandler\n      .Stereotype = delegate\n      [RTE] Class Access = Public\n      [RTE] ClassIsNew = False\n"
                + "      Operation Invoke\n        [RTE] Operation Return Type = Long\n        Parameter count\n          [RTE] VB Parameter Kind = ByRef\n"
                + "          [RTE] Parameter Type = Integer\n      Generalization \n        .To = System::MulticastDelegate\n",
                Add("zoo-vb", "vbdelegate", "Animals", "name=FeedHandler", "type=Long", "params=ByRef count As Integer"));
        }

        [Fact]
        public void AddEventAsAnAssociationToItsDelegateOrAsAnAttribute()
        {
            // The event is added inside the class Animals::Animal, so its lines sit one level
            // deeper; it becomes an Association to its delegate with the event's name on end 1.
            Assert.StartsWith("      Association \n        .To = Animals::FedHandler\n        .Stereotype = event\n        .End1Stereotype = event\n        .End1IsNavigable = true\n"
                + "        .End1Name = Fed\n        [RTE] Event Access = public\n        [RTE] AssociationIsStatic = False\n        [RTE] AssociationIsAbstract = False\n"
                + "        [RTE] AssociationIsVirtual = True\n",
                Add("zoo", "csharpevent", "Animals::Animal", "name=Fed", "access=public", "delegate=Animals.FedHandler", "virtual"));
            // Add and remove accessors make the event an attribute.
            Assert.StartsWith("      Attribute Fed\n        .Stereotype = event\n        [RTE] Event Access = protected\n        [RTE] Event type = Animals.FedHandler\n"
                + "        [RTE] PropertyIsStatic = True\n",
                Add("zoo", "csharpevent", "Animals::Animal", "name=Fed", "access=protected", "delegate=Animals.FedHandler", "addremove", "static"));
            // A VB event declared by a parameter list gets a delegate of its own.
            Assert.Equal("      Class BornEventHandler\n        .Stereotype = delegate\n        Operation Invoke\n          Parameter name\n"
                + "            [RTE] VB Parameter Kind = ByVal\n            [RTE] Parameter Type = String\n      Association \n"
                + "        .To = Animals::Animal::BornEventHandler\n        .Stereotype = event\n        .End1Stereotype = event\n        .End1IsNavigable = true\n"
                + "        .End1Name = Born\n        [RTE] Event Access = Public\n        [RTE] AssociationIsStatic = True\n        [RTE] AssociationIsNew = False\n",
                Add("zoo-vb", "vbevent", "Animals::Animal", "name=Born", "shared", "parameterlist", "params=ByVal name As String"));
        }

        [Fact]
        public void AddPropertyWithItsAccessors()
        {
            // get alone with createfield and fieldname gives a get-only property tied to the named
            // field.
            string cs = Add("zoo", "csharpproperty", "Animals::Animal", "name=Age", "access=public", "type=int", "get", "createfield", "fieldname=age");
            Assert.StartsWith("      Attribute Age\n        .Stereotype = property\n        [RTE] PropertyAccess = public\n        [RTE] Attribute Type = int\n"
                + "        [RTE] PropertyAccessors = Get only\n", cs);
            // The field link closes the attribute, followed by a single get accessor operation.
            Assert.EndsWith("        [RTE] PropertyAssocField = age\n      Operation Age\n        .Stereotype = get\n", cs);
            // A VB property with parameters: the accessors take them, the name shows their types.
            Assert.Equal("      Attribute Item(Integer)\n        .Stereotype = property\n        [RTE] PropertyAccess = Public\n        [RTE] Attribute Type = String\n"
                + "        [RTE] PropertyAccessors = Get and Set\n        [RTE] PropertyIsAbstract = False\n        [RTE] PropertyIsSealed = False\n"
                + "        [RTE] PropertyIsVirtual = False\n        [RTE] PropertyIsOverride = False\n        [RTE] PropertyIsNew = False\n        [RTE] PropertyIsStatic = False\n"
                + "        [RTE] PropertyIsDefault = True\n      Operation Item\n        .Stereotype = get\n        Parameter index\n          [RTE] VB Parameter Kind = ByVal\n"
                + "          [RTE] Parameter Type = Integer\n      Operation Item\n        .Stereotype = set\n        Parameter index\n          [RTE] VB Parameter Kind = ByVal\n"
                + "          [RTE] Parameter Type = Integer\n",
                Add("zoo-vb", "vbproperty", "Animals::Animal", "name=Item", "type=String", "default", "params=ByVal index As Integer"));
        }

        [Fact]
        public void ARootedSourceFileMustLieInTheFolderOfTheModelsProject()
        {
            // A rooted path outside the project folder keeps the dialog open with a message; the
            // host then cancels it and the command exits with 1.
            string output = Run("zoo-vb", 1, out string saved, "vbclass", "Animals", "name=Cat", "sourcefile=/tmp/elsewhere/Cat.vb");
            Assert.Equal("message: The source file must be in the folder of the project.\nthe dialog stays open: cancel\n", output);
            // A solution folder holding one project folder, Zoo, so the project's folder can be
            // told apart from a sibling.
            string solution = Path.Combine(Path.GetTempPath(), "zoo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(solution, "Zoo"));
            // A project file with just the MSBuild namespace is enough for the project to be
            // found.
            File.WriteAllText(Path.Combine(solution, "Zoo", "Zoo.vbproj"), "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\" />");
            string model = Path.Combine(solution, "zoo.model");
            File.Copy(Path.Combine(Examples, "zoo.model"), model);
            // A file in the sibling folder Zoo2 lies outside the project's folder and is refused.
            output = ServicesTests.Run(out int exitCode, "--solution", solution, "--model", model, "model-command", "csharpclass", "Animals", "name=Dog",
                "sourcefile=" + Path.Combine(solution, "Zoo2", "Dog.cs"));
            Assert.Equal(1, exitCode);
            Assert.Equal("message: The source file must be in the folder of the project.\nthe dialog stays open: cancel\n", output);
            // A file inside Zoo is accepted and recorded relative to the project folder, as
            // Dog.cs.
            output = ServicesTests.Run(out exitCode, "--solution", solution, "--model", model, "model-command", "csharpclass", "Animals", "name=Dog",
                "sourcefile=" + Path.Combine(solution, "Zoo", "Dog.cs"));
            Assert.Equal(0, exitCode);
            Assert.Contains("      [RTE] Class Source = Dog.cs\n", File.ReadAllText(model).Replace("\r", ""));
            Directory.Delete(solution, true);
        }

        [Fact]
        public void AnEmptyOrInvalidNameGetsTheDialogsMessageAndCreatesNothing()
        {
            // A name starting with a digit is refused with the dialog's message quoting the name.
            string output = Run("zoo", 1, out string saved, "csharpclass", "Animals", "name=2Dogs");
            Assert.Equal("message: \"2Dogs\" is not a valid Name:.\nthe dialog stays open: cancel\n", output);
            // The saved text equals the example exactly, so the cancelled dialog wrote nothing.
            Assert.Equal(File.ReadAllText(Path.Combine(Examples, "zoo.model")).Replace("\r", ""), saved);
            // With no name argument at all the dialog asks for a value instead.
            output = Run("zoo-vb", 1, out saved, "vbenum", "Animals", "members=Red=1");
            Assert.Equal("message: Enter a value for Name:.\nthe dialog stays open: cancel\n", output);
        }
    }
}
