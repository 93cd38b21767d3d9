/*
 * Listens to model session events and turns undo-interval events into IntervalEvent calls carrying
 * a reason and an interval id. The constructor gets the Rose application from the DTE, registers
 * itself on the model session and adds an admin event filter. Finalize removes both, using the
 * cookies saved then. OnEvent maps closed, undone and redone intervals and journal flushes to
 * Reasons values, and reports any failure through the reporter instead of throwing.
 */
using System;
using EnvDTE;
using RosePackage;
using RMSLib;
using RTE;
using Privaro.CYSARIO.VSRTE.Services.Undo;

namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
	/// <summary>
	/// Determine when interval spans are opened, undone or redone.
	/// </summary>
	internal class ModelEventListener : IRMSListener
	{
		/// <summary>
		/// handler delegate for reasons
		/// </summary>
		public delegate void IntervalDelegate(Reasons reason, int intervalId);

		/// <summary>
		/// Reasons
		/// </summary>
		public enum Reasons 
		{
			// intervals
			Ignore,
			UndidInterval,
			RedidInterval,
			FlushedInterval, // commit
			ClosedInterval,  // start
		}

		/// <summary>
		/// intervals opened, undone, redone or committed.
		/// </summary>
		public event IntervalDelegate IntervalEvent;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ModelEventListener(Irte rte, bool trace) 
		{
			// Set up for the listening ...
			DTE dte = rte.DTE; mRTE = rte; mTrace = trace;
			IRoseApp app = (IRoseApp)dte.GetObject("Rose");
			mSession = ((IRoseModelHandler)app.ModelHandler).ModelSession;
			// The returned cookie identifies this listener. It is needed for adding the filter and
			// for removal in Finalize.
			mListenerCookie = mSession.AddListener(this,
				"VSRTE Undo Service");
			mFilterCookie = mSession.AddAdminEventFilter(mListenerCookie,
				57408, null);
		}

		public void Finalize() 
		{
			// Must be called explicitly to unregister. The filter is removed before the listener
			// it is attached to.
			mSession.RemoveFilterForListener(mListenerCookie, mFilterCookie);
			mSession.RemoveListener(mListenerCookie);
		}

		#region IRMSListener interface

		void IRMSListener.OnEvent(RMSEvents events,
			int numEvents, IRMSBaseEvent firstEvent, Object userData) 
		{ // RMSLib.IRMSListener
			// With no subscriber, events are dropped.
			if (IntervalEvent == null) {
				return;
			}
			foreach (IRMSBaseEvent baseEvent in events) {
				RMSBaseEventOrdinalEnumeration ordinal;
				IRMSAdminClientEvent clientEvent;
				bool ordinalFlag = false;
				switch(ordinal = (RMSBaseEventOrdinalEnumeration) baseEvent.get_Ordinal(ref ordinalFlag)) {
					case RMSBaseEventOrdinalEnumeration.RMSRedidUndoIntervalEventLiteral:
					case RMSBaseEventOrdinalEnumeration.RMSClosedUndoIntervalEventLiteral:
					case RMSBaseEventOrdinalEnumeration.RMSUndidUndoIntervalEventLiteral:
						clientEvent = baseEvent as IRMSAdminClientEvent;
						// Only events that form a whole sequence on their own are handled. Other
						// members of a sequence are skipped.
						if (clientEvent.EventSequence == RMSClientEventSequence.RMS_CLIENTSEQUENCE_ONLY_EVENT) {
							// Undo operation
							string where = "decoding event";
							try {
								int intervalId = (int) clientEvent.EventData;
								Reasons why = Reasons.Ignore;
								// Ids -1 and -2 are traced whether or not tracing is on, and are
								// not forwarded to subscribers.
								if (intervalId == -1) {
									mRTE.Reporter.Trace("undo MEL: got special interval id RMSNotAnUndoInterval", "", null);
								} else if (intervalId == -2) {
									mRTE.Reporter.Trace("undo MEL: got special interval id RMSEmptyUndoInterval", "", null);
								} else {
									switch(ordinal) {
										case RMSBaseEventOrdinalEnumeration.RMSClosedUndoIntervalEventLiteral:
											if (mTrace)
												mRTE.Reporter.Trace("undo MEL: closing interval #"+intervalId, "", null);
											why = Reasons.ClosedInterval; break;
										case RMSBaseEventOrdinalEnumeration.RMSUndidUndoIntervalEventLiteral:
											if (mTrace)
												mRTE.Reporter.Trace("undo MEL: undoing interval #"+intervalId, "", null);
											why = Reasons.UndidInterval; break;
										case RMSBaseEventOrdinalEnumeration.RMSRedidUndoIntervalEventLiteral:
											if (mTrace)
												mRTE.Reporter.Trace("undo MEL: redoing interval #"+intervalId, "", null);
											why = Reasons.RedidInterval; break;
									}
									where = "handling decoded "+ why + " event";
									// The where text records the stage, so a failure message tells
									// whether decoding or the subscriber failed.
									IntervalEvent(why, intervalId);
								}
							} catch (System.Exception ex) {
								mRTE.Reporter.Bug("undo MEL: unexpected error \"" + ex.Message + "\" while " + where, "", null);
							}
						}
						break;

					case RMSBaseEventOrdinalEnumeration.RMSFlushedJournalEventLiteral:
						// the undo journal has been cleared out
						IRMSAdminSessionEvent adminSessionEvent = baseEvent as IRMSAdminSessionEvent;
						try {
							// The event data is the highest interval id flushed, and it is
							// forwarded as is with FlushedInterval.
							int hiwaterMarkInterval = (int) adminSessionEvent.EventData;
							if (mTrace)
								mRTE.Reporter.Trace("undo MEL: flushed through interval #"+hiwaterMarkInterval, "", null);
							IntervalEvent(Reasons.FlushedInterval, hiwaterMarkInterval);
						} catch(System.Exception ex) {
							mRTE.Reporter.Bug("undo MEL: unexpected error \"" + ex.Message +
								"\" while handling RMSFlushedJournalEventLiteral", "", null);
						}
						break;
				}
			}
		}

		void IRMSListener.OnHeartbeat(int whatever) {} // RMSLib.IRMSListener

		#endregion IRMSListener interface

		#region data

		Irte mRTE = null;
		IRMSSession mSession = null;
		/// <summary>
		/// A value of -1 means the cookie has not been assigned.
		/// </summary>
		int mListenerCookie = -1, mFilterCookie = -1;
		bool mTrace = false;

		#endregion data

	}
}
