/*
 * Runs the host in process on the test solution to check its find-type and assembly-types
 * commands; Solution and Run also serve the code services and VB writer tests.
 */
namespace Tests
{
    using System.IO;
    using Xunit;

    // The type service's jobs through the host: a type among a project's referenced assemblies, and
    // the types of one of them.
    public class TypeServicesTests
    {
        /// <summary>
        /// The data/solution folder, three levels above the test assembly's folder, made absolute.
        /// </summary>
        internal static string Solution => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TypeServicesTests).Assembly.Location), "../../../data/solution"));

        internal static string Run(out int exitCode, params string[] args)
        {
            var output = new StringWriter();
            // The error writer is never read, so only standard output comes back, with the exit
            // code through exitCode.
            exitCode = Host.Host.Run(args, output, new StringWriter());
            return output.ToString();
        }

        [Fact]
        public void FindTypeGivesTheReferencedAssemblyThatHoldsANestedType()
        {
            string output = Run(out int exitCode, "--solution", Solution, "find-type", "App", "System.Windows.Forms.ListView.ListViewItemCollection");
            Assert.Equal(0, exitCode);
            // The nested type, named with dots, resolves to System.Windows.Forms, which is given
            // by a full name with its version.
            Assert.Contains("System.Windows.Forms.ListView.ListViewItemCollection: class in System.Windows.Forms, Version=", output);
        }

        [Fact]
        public void FindTypeLooksOnlyInMscorlibAndTheProjectsReferences()
        {
            Assert.Contains("System.Environment.SpecialFolder: value type in mscorlib,", Run(out int exitCode, "--solution", Solution, "find-type", "App", "System.Environment.SpecialFolder"));
            Assert.Contains("System.Data.DataSet: not found", Run(out exitCode, "--solution", Solution, "find-type", "App", "System.Data.DataSet"));
            // The second run overwrites exitCode, so only the not-found lookup's code of 1 is
            // checked.
            Assert.Equal(1, exitCode);
        }

        [Fact]
        public void AssemblyTypesListsThePublicTopLevelTypesOfAReferencedAssembly()
        {
            string output = Run(out int exitCode, "--solution", Solution, "assembly-types", "App", "System.Xml");
            Assert.Equal(0, exitCode);
            Assert.Contains("System.Xml.XmlDocument: class\n", output.Replace("\r", ""));
            Assert.Contains("System.Xml.IXmlLineInfo: interface\n", output.Replace("\r", ""));
            Assert.Contains("System.Xml.XmlNodeType: value type\n", output.Replace("\r", ""));
            // A type nested in XmlDocument would be listed after its container's name and a dot.
            Assert.DoesNotContain("XmlDocument.", output);
        }
    }
}
