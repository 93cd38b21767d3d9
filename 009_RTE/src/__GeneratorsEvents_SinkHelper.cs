/*
 * Forwards callbacks from a COM event source to managed delegates. When one of the three callbacks
 * arrives, it invokes the matching delegate field if that field has been set, and does nothing
 * otherwise. m_dwCookie holds the connection cookie that the subscribing provider records, so the
 * sink can later be disconnected.
 */
namespace RTE {
  using System.Runtime.InteropServices;

  // __GeneratorsEvents_SinkHelper is a sink object that implements pieces of the 
  // source interface not handled by the client.
  [ClassInterface(ClassInterfaceType.None)]
  internal sealed class __GeneratorsEvents_SinkHelper : __GeneratorsEvents
  {
    public __GeneratorsEvents_RemovedEventHandler m_RemovedDelegate = null;
    public __GeneratorsEvents_AddedEventHandler m_AddedDelegate = null;
    public __GeneratorsEvents_GettingGeneratorEventHandler m_GettingGeneratorDelegate = null;
    public int m_dwCookie = 0;

    public void Removed(IGenerator generator)
    {
      if (m_RemovedDelegate != null)
      {
        m_RemovedDelegate(generator);
        return;
      }
    }
    public void Added(IGenerator newGenerator)
    {
      if (m_AddedDelegate != null)
      {
        m_AddedDelegate(newGenerator);
        return;
      }
    }
    /// <summary>
    /// The ref arguments are passed straight through, so any values the delegate assigns to
    /// newGenerator, replyError or cancel reach the caller. If no delegate is set, the caller's
    /// values stay unchanged.
    /// </summary>
    public void GettingGenerator(ISyncPair pair, ref IGenerator newGenerator, ref int replyError, ref bool cancel)
    {
      if (m_GettingGeneratorDelegate != null)
      {
        m_GettingGeneratorDelegate(pair, ref newGenerator, ref replyError, ref cancel);
        return;
      }
    }
  }
}
