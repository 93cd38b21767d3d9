/*
 * Checks the code services through the host's code-project command on the shared test solution,
 * and the trace switches that the manager reads from the ROSE_VS7RTE_TRACE environment variable.
 * The host runs in process through TypeServicesTests.Run, and the tests compare its text output.
 */
namespace Tests
{
    using System;
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Xunit;

    // The code services' view of a project through the host, and the trace switches it reads.
    public class CodeServicesTests
    {
        [Fact]
        public void CodeProjectOfAKindWithNoParserIsNotSupported()
        {
            // App's listing names Lib as a C# project; asking for Lib itself gives exit code 1 and
            // a line that starts with its name.
            string output = TypeServicesTests.Run(out int exitCode, "--solution", TypeServicesTests.Solution, "code-project", "Lib");
            Assert.Equal(1, exitCode);
            Assert.StartsWith("Lib: not supported", output);
        }

        [Fact]
        public void CodeProjectShowsAVBProjectAsTheCodeServicesSeeIt()
        {
            // Carriage returns are removed so the expected text can use bare line feeds whatever
            // the platform's newline is.
            string output = TypeServicesTests.Run(out int exitCode, "--solution", TypeServicesTests.Solution, "code-project", "App").Replace("\r", "");
            Assert.Equal(0, exitCode);
            Assert.Contains("root namespace: Acme.App\nimports: System, System.Collections\nactive configuration: Debug\n"
                + "  DefineConstants = STAGE=\"dev\"\n  DefineDebug = True\n  DefineTrace = True\n", output);
            Assert.Contains("assembly: System.Xml\n", output);
            Assert.Contains("C# project: Lib\nsource file: Module1.vb\n", output);
        }

        [Fact]
        public void TraceSwitchesAreOnByNameAndOffAfterACaret()
        {
            // The variable belongs to the whole process, so it is saved here and restored in
            // finally; a null saved value removes it again.
            string saved = Environment.GetEnvironmentVariable("ROSE_VS7RTE_TRACE");
            try
            {
                // The manager exists before either value is set, yet SOURCEFILES is on only under
                // the second value, so the switches are read on each call; VERBOSE, listed in
                // neither, is off.
                var manager = new CodeServicesManager();
                Environment.SetEnvironmentVariable("ROSE_VS7RTE_TRACE", "CODESERVICES ^Browse");
                Assert.True(manager.IsTraceEnabledFor("CODESERVICES"));
                Assert.False(manager.IsTraceEnabledFor("Browse"));
                Environment.SetEnvironmentVariable("ROSE_VS7RTE_TRACE", "^Browse SOURCEFILES");
                Assert.False(manager.IsTraceEnabledFor("Browse"));
                Assert.True(manager.IsTraceEnabledFor("SOURCEFILES"));
                Assert.False(manager.IsTraceEnabledFor("VERBOSE"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ROSE_VS7RTE_TRACE", saved);
            }
        }
    }
}
