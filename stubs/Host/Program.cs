// Stand-in host. The project's classes are created by a host that can't be had here: an IDE with a
// round-trip engine and a model server. This console program plays that host in memory: it opens a
// solution folder as IDE projects and a model file as the model server's model, starts the project's
// classes as the host would, runs one command (one job) and shuts them down again.
namespace Host
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    // Marks a static method `int Name(Host host, string[] args)` as a command of the host.
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandAttribute : Attribute
    {
        public CommandAttribute(string name, string usage) { Name = name; Usage = usage; }
        public string Name { get; }
        public string Usage { get; }
    }

    // Marks a static method `void Name(Host host)` that runs when the host starts (Order ascending)
    // or, with Stop set, when it shuts down (Order descending).
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class StartAttribute : Attribute
    {
        public StartAttribute(int order) { Order = order; }
        public int Order { get; }
        public bool Stop { get; set; }
    }

    // A bad argument: the host prints the message and exits with 2.
    public sealed class UsageException : Exception
    {
        public UsageException(string message) : base(message) { }
    }

    public partial class Host
    {
        public string SolutionFolder { get; private set; }
        public string ModelFile { get; private set; }
        public System.IO.TextWriter Out { get; set; } = Console.Out;
        public System.IO.TextWriter Error { get; set; } = Console.Error;

        public static int Main(string[] args)
        {
            return Run(args, Console.Out, Console.Error);
        }

        // Parses the options, starts the host, runs the command and stops the host.
        public static int Run(string[] args, System.IO.TextWriter output, System.IO.TextWriter error)
        {
            var commands = Methods<CommandAttribute>().ToDictionary(m => m.Item2.Name, m => m);
            var host = new Host { Out = output, Error = error };
            var rest = new List<string>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] == "--solution") host.SolutionFolder = Value(args, ++i, "--solution");
                    else if (args[i] == "--model") host.ModelFile = Value(args, ++i, "--model");
                    else rest.Add(args[i]);
                }
                if (rest.Count == 0 || !commands.ContainsKey(rest[0]))
                    throw new UsageException(rest.Count == 0 ? "no command given" : "unknown command: " + rest[0]);
                var command = commands[rest[0]];
                foreach (var start in Methods<StartAttribute>().Where(m => !m.Item2.Stop).OrderBy(m => m.Item2.Order))
                    Invoke(start.Item1, host);
                try
                {
                    return (int)Invoke(command.Item1, host, rest.Skip(1).ToArray());
                }
                finally
                {
                    foreach (var stop in Methods<StartAttribute>().Where(m => m.Item2.Stop).OrderByDescending(m => m.Item2.Order))
                        Invoke(stop.Item1, host);
                }
            }
            catch (UsageException e)
            {
                error.WriteLine("error: " + e.Message);
                error.WriteLine("usage: host [--solution <folder>] [--model <file>] <command> [args]");
                foreach (var c in commands.Values.OrderBy(c => c.Item2.Name))
                    error.WriteLine("  " + c.Item2.Name + " " + c.Item2.Usage);
                return 2;
            }
        }

        static string Value(string[] args, int i, string option)
        {
            if (i >= args.Length) throw new UsageException(option + " needs a value");
            return args[i];
        }

        static object Invoke(MethodInfo method, params object[] arguments)
        {
            try { return method.Invoke(null, arguments); }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static IEnumerable<Tuple<MethodInfo, T>> Methods<T>() where T : Attribute
        {
            return typeof(Host).Assembly.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                .Select(m => Tuple.Create(m, m.GetCustomAttribute<T>()))
                .Where(p => p.Item2 != null);
        }

        // Throws a UsageException unless the option was given.
        public string Require(string value, string option)
        {
            if (string.IsNullOrEmpty(value)) throw new UsageException("this command needs " + option);
            return value;
        }
    }
}
