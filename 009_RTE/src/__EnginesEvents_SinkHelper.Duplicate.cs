// Left out of the build: these lines are a second copy of types that RoseAddIn.cs declares more fully
// (see README, "Files left out of the build"). They were moved here from __EnginesEvents_SinkHelper.cs.
namespace RTE
{
    using System;
    using System.Runtime.InteropServices;

	// Define the delegate signatures required by the interface
	public delegate void __EnginesEvents_RemovedEventHandler(RTE.IEngine engine);
	public delegate void __EnginesEvents_AddedEventHandler(RTE.IEngine engine);
	/// <summary>
	/// engine, instanceCount and duplicate are ref, so a handler can set them for the caller.
	/// </summary>
	public delegate void __EnginesEvents_GettingEngineEventHandler(RTE.ISyncPair syncPair,ref RTE.IEngine engine,ref int instanceCount,ref bool duplicate);
}
