/*
 * Records before-images and after-images of project resources into intervals and replays them when
 * the model reports an undo or redo. AboutToChange, AboutToDelete and JustCreated add a Version to
 * the pending interval. A closed-interval event freezes that interval under its id and pushes it
 * onto the undo stack. Undo and redo events move the top frame between the two stacks and restore
 * each version in it. Start must run before the other members, because it creates the stacks, the
 * undoer registry and the pending interval, and it attaches the interval event handler.
 */
using EnvDTE;
using RTE;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
    [Guid("11134A48-4CAB-4dd6-91FC-591A7C3FB69D")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class UndoManager : IServicesManager, IUndoManager
    {
        /// <summary>
        /// These fields are static so that Version can reach the resource registry, the
        /// environment, its reporter and the trace flag; every instance shares them.
        /// </summary>
        internal static NamedResources gResources = null;
        internal static DTE gDTE = null;
        internal static RTE.Irte gRTE = null;
        internal static bool gTrace = false;
        /// <summary>
        /// Collects the versions recorded since the last closed interval; it is replaced by a new
        /// interval each time one is closed.
        /// </summary>
        private Interval mPending = null;
        private Undoers mUndoers = null;
        private ModelEventListener mMEL = null;
        private IntervalStack mRedoStack = null;
        private IntervalStack mUndoStack = null;

        public UndoManager() { }

        static UndoManager()
        {
            gTrace = Trace.IsEnabled("UndoManager");
            gResources = new NamedResources();
        }

        public void AddUndoer(IUndoer undoer)
        {
            mUndoers.Add(undoer);
        }

        public void AboutToChange(Project project, object resource)
        {
            AddToPending(project, resource, Version.Reasons.Changed);
        }

        public void AboutToDelete(Project project, object resource)
        {
            AddToPending(project, resource, Version.Reasons.Deleted);
        }


        public void JustCreated(Project project, object resource)
        {
            AddToPending(project, resource, Version.Reasons.Created);
        }

        /// <summary>
        /// no-op if 'resource' already in mPending.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="resource"></param>
        /// <param name="reason"></param>
        private void AddToPending(Project project, object resource, Version.Reasons reason)
        {
            // A resource is recorded only once per interval, so its first pre-image is the one
            // kept. Resources with no registered undoer are skipped.
            if (! mPending.IsAdded(resource))
            {
                IUndoer undoer = mUndoers.Undoer(project, resource);
                if (undoer != null)
                {
                    mPending.Add(new Version(project, resource, undoer, reason));
                }
            }
        }

        void IServicesManager.Start(Irte rte)
        {
            gRTE = rte;
            gDTE = rte.DTE;
            mMEL = new ModelEventListener(rte, gTrace);
            mRedoStack = new IntervalStack();
            mUndoStack = new IntervalStack();
            mUndoers = new Undoers();
            mPending = new Interval();
            // Interval events drive all stack movement, so nothing reaches the undo stack until
            // this handler is attached.
            mMEL.IntervalEvent += new ModelEventListener.IntervalDelegate(IntervalEventSink);
        }

        void IServicesManager.Stop()
        {
            // Stop expects Start to have run, because the stacks and the pending interval are only
            // created there.
            if (mMEL != null) { mMEL.Finalize(); }
            mRedoStack.Clear();
            mUndoStack.Clear();
            mPending.Flush();
        }

        void IServicesManager.ShowDebugSettingsDialog()
        {
        }

        private void IntervalEventSink(ModelEventListener.Reasons reason, int intervalId)
        {
            switch (reason)
            {
                case ModelEventListener.Reasons.ClosedInterval:
                    // A newly closed interval makes any redo history stale, so the redo stack is
                    // cleared before the frame is pushed.
                    mRedoStack.Clear();
                    mPending.Freeze(intervalId);
                    mUndoStack.Push(mPending);
                    mPending = new Interval();
                    break;
                case ModelEventListener.Reasons.UndidInterval:
                    MoveAndRestoreFrame(true, intervalId, mUndoStack, mRedoStack);
                    break;
                case ModelEventListener.Reasons.RedidInterval:
                    MoveAndRestoreFrame(false, intervalId, mRedoStack, mUndoStack);
                    break;
                case ModelEventListener.Reasons.FlushedInterval:
                    // An id of -1 flushes all history; any other id is the high water mark: redo
                    // and the frames up to that interval are discarded.
                    if (intervalId == -1)
                    {
                        mRedoStack.Clear();
                        mUndoStack.Clear();
                    }
                    else
                    {
                        mRedoStack.Clear();
                        mUndoStack.FlushThrough(intervalId);
                    }
                    break;
            }
        }

        private void MoveAndRestoreFrame(bool undoing, int intervalId, IntervalStack fromStack, IntervalStack toStack)
        {
            // The frame is restored only when the top of the source stack carries the interval id
            // named by the event and nothing is pending. Otherwise an error is reported and both
            // stacks stay as they are.
            if (fromStack.Count < 1 || fromStack.Top().IntervalId != intervalId)
            {
                gRTE.Reporter.Error("Undo stacks out of sync w.r.t. interval id at undo/redo", "", null);
                return;
            }
            if (mPending.Count > 0)
            {
                gRTE.Reporter.Error("Pending frame not frozen at undo/redo", "", null);
                return;
            }
            // The frame moves to the other stack before any restore is tried, so it moves even if
            // some of its versions fail to restore.
            Interval frame = fromStack.Pop();
            toStack.Push(frame);
            // Code events are paused across the restores. Each version's exception is caught and
            // reported, so the loop still reaches the resume call.
            gRTE.Services.CodeEventListener.Stop();
            foreach (Version version in frame)
            {
                try
                {
                    version.Restore(undoing);
                    if (gTrace)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat("Restored version of {0}", version.NamedResource.Name);
                        gRTE.Reporter.Trace(sb.ToString(), "", null);
                    }
                }
                catch (Exception e)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("Cannot restore version of {0}: {1}", version.NamedResource.Name, e.Message);
                    gRTE.Reporter.Error(sb.ToString(), "", null);
                }
            }
            gRTE.Services.CodeEventListener.Resume();
        }
    }
}
