// Stand-in for the model server (can't be had here). One session opens models from files in the
// stand-in's own text format (ModelServerModel.cs), hands out clients and keeps the journal of the
// clients' undo intervals. It tells its listeners, as the server's admin events, when an interval is
// closed, undone or redone and when the journal is flushed, each to the listeners whose admin event
// filter asks for it.
namespace Host
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using RMSLib;

    public partial class Host
    {
        ModelServer modelServer;

        public ModelServer ModelServer => modelServer ?? (modelServer = new ModelServer(this));
    }

    public partial class ModelServer
    {
        readonly Host host;
        Model model;

        public ModelServer(Host host)
        {
            this.host = host;
            Session = new Session();
        }

        public Session Session { get; }

        // The model named by --model, opened on first use.
        public Model Model => model ?? (model = Session.Open(host.Require(host.ModelFile, "--model <file>")));
    }

    // The server's session (RMSSession): its clients, models, listeners and undo journal.
    public partial class Session
    {
        readonly List<Listener> listeners = new List<Listener>();
        int nextCookie = 1, nextInterval = 1;

        public Session() { Object = StandIn.For<RMSSession>(this); }

        public RMSSession Object { get; }

        public List<Model> Opened { get; } = new List<Model>();

        // The journal: closed intervals that can be undone (last is undone first) and undone ones
        // that can be redone (last is redone first).
        public List<int> Undoable { get; } = new List<int>();
        public List<int> Redoable { get; } = new List<int>();

        internal Client OpenedBy { get; set; }

        public Model Open(string fileName)
        {
            var opened = new Model(this, fileName);
            Opened.Add(opened);
            return opened;
        }

        public RMSModel OpenModel(string fileName) { return Open(fileName).Object; }

        public RMSClient CreateClient(string theClientName, string theClientDescription, string theLicenseKey, int theClientOptions)
        {
            return new Client(this).Object;
        }

        public int AddListener(object pUnkListener, string listenerDescription)
        {
            listeners.Add(new Listener { Cookie = nextCookie, Sink = (IRMSListener)pUnkListener });
            return nextCookie++;
        }

        public void RemoveListener(int theListenerCookie) { listeners.Remove(Find(theListenerCookie)); }

        public int AddAdminEventFilter(int theListenerCookie, int theAdminEventOptions, object pUnkListenerData)
        {
            Find(theListenerCookie).Filters[nextCookie] = Tuple.Create(theAdminEventOptions, pUnkListenerData);
            return nextCookie++;
        }

        public void ListenToAllEvents(int theListenerCookie) { Find(theListenerCookie).All = true; }

        public void RemoveFilterForListener(int theListenerCookie, int theFilterCookie)
        {
            if (!Find(theListenerCookie).Filters.Remove(theFilterCookie))
                throw new ArgumentException("no filter " + theFilterCookie + " for listener " + theListenerCookie);
        }

        internal int Close()
        {
            int id = nextInterval++;
            Undoable.Add(id);
            Redoable.Clear();
            Fire(RMSBaseEventOrdinalEnumeration.RMSClosedUndoIntervalEventLiteral, RMSAdminEventFilterOption.RMS_CLIENTADMIN_CLOSE_UNDO_OPTION, id);
            return id;
        }

        public void UndoThroughInterval(int theUndoIntervalId)
        {
            Move(theUndoIntervalId, Undoable, Redoable, RMSBaseEventOrdinalEnumeration.RMSUndidUndoIntervalEventLiteral, RMSAdminEventFilterOption.RMS_CLIENTADMIN_UNDID_UNDO_OPTION);
        }

        public void RedoThroughInterval(int theUndoIntervalId)
        {
            Move(theUndoIntervalId, Redoable, Undoable, RMSBaseEventOrdinalEnumeration.RMSRedidUndoIntervalEventLiteral, RMSAdminEventFilterOption.RMS_CLIENTADMIN_REDID_UNDO_OPTION);
        }

        // Empties the journal; the event carries -1, as no interval is left.
        public void FlushUndoStack()
        {
            Undoable.Clear();
            Redoable.Clear();
            Fire(RMSBaseEventOrdinalEnumeration.RMSFlushedJournalEventLiteral, RMSAdminEventFilterOption.RMS_SESSIONADMIN_FLUSHED_JOURNAL_OPTION, -1);
        }

        // Drops the intervals up to the given one, and what can be redone after them; the event
        // carries that interval as the high water mark.
        public void FlushUndoIntervalId(int theUndoIntervalId)
        {
            InJournal(theUndoIntervalId, Undoable);
            Undoable.RemoveAll(id => id <= theUndoIntervalId);
            Redoable.Clear();
            Fire(RMSBaseEventOrdinalEnumeration.RMSFlushedJournalEventLiteral, RMSAdminEventFilterOption.RMS_SESSIONADMIN_FLUSHED_JOURNAL_OPTION, theUndoIntervalId);
        }

        // Undoes or redoes interval by interval, from the last one through the given one.
        void Move(int through, List<int> from, List<int> to, RMSBaseEventOrdinalEnumeration ordinal, RMSAdminEventFilterOption option)
        {
            InJournal(through, from);
            int id;
            do
            {
                id = from[from.Count - 1];
                from.RemoveAt(from.Count - 1);
                to.Add(id);
                Fire(ordinal, option, id);
            } while (id != through);
        }

        static void InJournal(int id, List<int> journal)
        {
            if (!journal.Contains(id)) throw new ArgumentException("undo interval " + id + " is not in the journal");
        }

        Listener Find(int cookie)
        {
            return listeners.FirstOrDefault(l => l.Cookie == cookie) ?? throw new ArgumentException("no listener " + cookie);
        }

        // Hands one event to each listener that listens to all events or has a filter for it.
        void Fire(RMSBaseEventOrdinalEnumeration ordinal, RMSAdminEventFilterOption option, int data)
        {
            var raised = new ServerEvent { Ordinal = ordinal, EventData = data };
            IRMSBaseEvent e = option == RMSAdminEventFilterOption.RMS_SESSIONADMIN_FLUSHED_JOURNAL_OPTION
                ? StandIn.For<IRMSAdminSessionEvent>(raised) : (IRMSBaseEvent)StandIn.For<IRMSAdminClientEvent>(raised);
            var events = StandIn.For<RMSEvents>(new EventList { e });
            foreach (var listener in listeners.ToArray())
            {
                var filter = listener.Filters.Values.FirstOrDefault(f => (f.Item1 & (int)option) != 0);
                if (listener.All || filter != null) listener.Sink.OnEvent(events, 1, e, filter?.Item2);
            }
        }

        class Listener
        {
            public int Cookie;
            public IRMSListener Sink;
            public bool All;
            public Dictionary<int, Tuple<int, object>> Filters = new Dictionary<int, Tuple<int, object>>();
        }
    }

    // A client of the session (RMSClient): opens and closes undo intervals.
    public class Client
    {
        readonly Session session;

        public Client(Session session)
        {
            this.session = session;
            Object = StandIn.For<RMSClient>(this);
        }

        public RMSClient Object { get; }

        public RMSSession Session => session.Object;

        public void OpenUndoInterval(string theUndoIntervalTitle, string theUndoIntervalDescription, int theUndoIntervalKey)
        {
            if (session.OpenedBy != null) throw new InvalidOperationException("an undo interval is already open");
            session.OpenedBy = this;
        }

        public int CloseUndoInterval()
        {
            if (session.OpenedBy != this) throw new InvalidOperationException("this client has no open undo interval");
            session.OpenedBy = null;
            return session.Close();
        }

        public void UndoThroughInterval(int theUndoIntervalId) { session.UndoThroughInterval(theUndoIntervalId); }

        public void RedoThroughInterval(int theUndoIntervalId) { session.RedoThroughInterval(theUndoIntervalId); }
    }

    // An admin event (IRMSAdminClientEvent for intervals, IRMSAdminSessionEvent for the journal).
    public class ServerEvent
    {
        public RMSBaseEventOrdinalEnumeration Ordinal;

        public object EventData { get; set; }

        public RMSClientEventSequence EventSequence => RMSClientEventSequence.RMS_CLIENTSEQUENCE_ONLY_EVENT;

        public int get_Ordinal(ref bool theFlag) { return (int)Ordinal; }
    }

    // The events of one notification (RMSEvents), 1-based.
    public class EventList : IEnumerable
    {
        readonly List<IRMSBaseEvent> events = new List<IRMSBaseEvent>();

        public void Add(IRMSBaseEvent e) { events.Add(e); }

        public IRMSBaseEvent Item(int theIndex) { return events[theIndex - 1]; }

        public IEnumerator GetEnumerator() { return events.GetEnumerator(); }
    }
}
