// Stand-in for the round-trip engine (can't be had here): the Irte that the host hands to the
// project's start classes, its services (Irte.Services) and its reporter. Each part adds the members
// that its code calls, in a partial file of its own.
namespace Host
{
    using System;
    using System.Collections.Generic;

    public partial class Host
    {
        RTE.Irte rte;

        // The engine object that the host hands to the project's classes.
        public RTE.Irte Rte => rte ?? (rte = StandIn.For<RTE.Irte>(Engine));

        public Engine Engine => engine ?? (engine = new Engine(this));
        Engine engine;
    }

    public partial class Engine
    {
        readonly Host host;
        RTE.IServices services;
        RTE.IReporter reporter;

        public Engine(Host host) { this.host = host; }

        public RTE.IServices Services => services ?? (services = StandIn.For<RTE.IServices>(new EngineServices(host)));

        public RTE.IReporter Reporter => reporter ?? (reporter = StandIn.For<RTE.IReporter>(new Reporter(host)));
    }

    public partial class EngineServices
    {
        readonly Host host;

        public EngineServices(Host host) { this.host = host; }
    }

    // The engine's reporter: each entry is printed as "kind: text" and kept in Entries; bugs (the
    // code's reports of its own faults) go to the error stream.
    public class Reporter
    {
        readonly Host host;

        public Reporter(Host host) { this.host = host; }

        public List<string> Entries { get; } = new List<string>();

        // The reporter is started with the engine.
        public bool Started => true;

        public RTE.LogEntry Trace(string description, string category, object context) { return Add("trace", description); }
        public RTE.LogEntry Log(string description, string category, object context) { return Add("log", description); }
        public RTE.LogEntry Warning(string description, string category, object context) { return Add("warning", description); }
        public RTE.LogEntry Error(string description, string category, object context) { return Add("error", description); }
        public RTE.LogEntry Bug(string description, string category, object context) { return Add("bug", description); }

        RTE.LogEntry Add(string kind, string description)
        {
            Entries.Add(kind + ": " + description);
            if (kind != "trace" || Environment.GetEnvironmentVariable("HOST_TRACE") != null)
                (kind == "bug" ? host.Error : host.Out).WriteLine(kind + ": " + description);
            return null;
        }
    }
}
